/*
 * Drives a dialog for sending SMS and LMS text messages to phone numbers gathered from a customer
 * search or typed in by hand. The constructor loads the web id and default sender number from the
 * database and registry, then sms_reflash fills the sender combo through CallApiService and shows
 * the point balance. Recipients live in two index-aligned list boxes, List_sms for numbers and the
 * hidden List_sms_name for names, which every add and remove path keeps in step.
 * btn_sms_send_Click checks content, recipients and balance, calls SendSms once or twice, and
 * deducts points by the returned success count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace selvalin
{
    public partial class Form_sms : DevExpress.XtraEditors.XtraForm
    {
        MAIN Main;
        /// <summary>
        /// Account id sent with every CallApiService call; sms_reflash aborts the dialog when it is
        /// empty.
        /// </summary>
        string web_id;
        /// <summary>
        /// Default sender number from the database, used when neither the registry nor the combo
        /// supplies one.
        /// </summary>
        string send_number;
        DBCONN Dbconn;
        /// <summary>
        /// Makes Form_sms_Load set the "loading ok" status text only on its first run.
        /// </summary>
        bool first = true;
        public Form_sms(MAIN mainform, DBCONN dbconn)
        {
            // Controls must exist before the try block writes to Txt_c_name and tb_sms_sender.
            InitializeComponent();
            try
            {
                Dbconn = dbconn;
                Dbconn.dbConnectionCheck(false);
                Main = mainform;

                // Index 1 of the returned array is read as the web id and index 2 as the default
                // sender number.
                string[] serial = Dbconn.Db_load_admin_serial();
                web_id = serial[1];
                send_number = serial[2];
                Txt_c_name.Text = web_id;
                tb_sms_sender.Text = serial[2];
                // Mode 0 restores the last saved sender number; it must run after send_number is
                // set, because it falls back to that value.
                Registry_savephone(0);
                sms_reflash();
                SelvaLin_Common.Set_Form_Icon(this, "문자발송");
            }
            catch (Exception e) { Dbconn.exception(e.ToString()); }
        }
        /// <summary>
        /// Fills the sender combo from the registered caller numbers. A blank web id or a null
        /// result leaves the combo unchanged, and an empty result clears it and warns the user.
        /// </summary>
        private void LoadSendNumberList() {
            if (web_id.Trim() == "")
            {
                return;
            }
            var list = CallApiService.LoadSendNumberList(web_id);
            if (list == null)
            {
                return;
            }
            // Clearing first lets a reload after sender registration replace the old entries
            // rather than append to them.
            if (tb_sms_sender.Items.Count > 0) tb_sms_sender.Items.Clear();
            foreach (var item in list) {
                tb_sms_sender.Items.Add(item.call_no);
            }
            if (list.Length != 0)
            {
                tb_sms_sender.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("발신자 번호가 등록되어 있지 않습니다. \n등록후 사용해 주십시요.");
            }

        }


        /// <summary>
        /// Column names must match the customer table. Subitems 1 to 3 line up with the code, name
        /// and phone columns. Subitem 3 is the phone that add_cell_user reads. The two extra
        /// subitems have no column to display in.
        /// </summary>
        public void add_list(DataRow dr)
        {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            item.Tag = dr["c_num"];
            item.SubItems.Add(dr["cnum"].ToString());
            item.SubItems.Add(dr["c_name"].ToString());
            item.SubItems.Add(dr["c_phone"].ToString());
            item.SubItems.Add(dr["c_point"].ToString());
            item.SubItems.Add(dr["c_etc"].ToString());
            Listview_customer.Items.Add(item);
        }

        /// <summary>
        /// Keeps the read-only count box equal to the number of entries in List_sms.
        /// </summary>
        public void update_count()
        {
            tb_sms_sender_count.Text = List_sms.Items.Count.ToString();
        }


        /// <summary>
        /// Loads the sender list if it is still empty, then fetches and shows the point balance.
        /// For a modal dialog, the Abort results close it.
        /// </summary>
        private void sms_reflash()
        {
            try
            {
                if (web_id == "")
                {
                    MessageBox.Show("사업장 설정에서 웹아이디가 입력되어 있지 않습니다.\n기초자료등록 - 자사정보등록 에서 입력내용을 확인해주십시요.");
                    this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    return;
                }

                if (tb_sms_sender.Items.Count == 0)
                {
                    LoadSendNumberList();
                }

                int smscount = 0;
                // When MemberPoint does not parse, TryParse leaves smscount at 0, so a bad reply
                // shows a zero balance and the low-balance warning.
                int.TryParse(CallApiService.LoadUserPoint(web_id).MemberPoint, out smscount);
                // A balance of -1 is treated as a login failure and stops before tb_sms is
                // written.
                if (smscount == -1)
                {
                    MessageBox.Show("아이디나 비밀번호가 맞지 않습니다.\n기초자료등록 - 자사정보등록 에서 입력내용을 확인해주십시요.");
                    this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    return;
                }
                if (smscount < 20)
                {
                    MessageBox.Show("충전된 문자를 모두 사용하셨습니다(건당 SMS : 20포인트, LMS : 50포인트). '문자 충전하기'버튼을 눌러 충전후 사용해주십시요.");
                }
                tb_sms.Text = smscount.ToString();
                if (tb_sms_sender.Items.Count == 0)
                {
                    MessageBox.Show("발신자 번호가 등록되어 있지 않습니다. \n'발신번호 등록'버튼을 눌러 발신번호를 인증후 사용해 주십시요.\n\n2015년 10월 16일부터 문자발신번호 사전등록제가 시행되었습니다.\n발신하고자 하는 전화번호/휴대폰 번호를 인증을 받으셔야 문자발송을\n사용하실수 있습니다.");
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        /// <summary>
        /// Mode 1 stores the current sender in HKCU under the key path below. Mode 0 loads the
        /// stored value into the combo when it is not blank. In both modes a blank combo falls back
        /// to send_number.
        /// </summary>
        private void Registry_savephone(int type)
        {
            //레지스트리 정보등록
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser;
            reg = reg.CreateSubKey(@"SOFTWARE\SolleRex2015");
            String savephone = "";
            try
            {
                // GetValue returns null for a missing value, so ToString throws and the catch
                // creates the value as empty.
                savephone = reg.GetValue("sms_sendphone").ToString();
            }
            catch
            {
                reg.SetValue("sms_sendphone", "");
            }
            if (type == 1)
            {
                reg.SetValue("sms_sendphone", tb_sms_sender.Text);
            }
            else if (savephone != null && savephone.Trim() != "")
            {
                tb_sms_sender.Text = savephone;
            }
            if (tb_sms_sender.Text.Trim() == "")
            {
                tb_sms_sender.Text = send_number;
            }
        }

        /// <summary>
        /// Measures the first SMS box in bytes of the system default encoding, where multibyte
        /// characters count more than once; if each character took two bytes, 45 of them reach the
        /// limit of 90.
        /// </summary>
        private void tb_sms_contents_TextChanged(object sender, EventArgs e)
        {
            string str = tb_sms_contents.Text;
            int bytecount = 90;
            int a = System.Text.Encoding.Default.GetByteCount(str);
            if (a > bytecount)
            {
                // Assigning Text raises TextChanged again, so the handler re-enters and drops one
                // trailing character per pass until the count is no longer above 90.
                str = str.Substring(0, str.Length - 1);
                tb_sms_contents.Text = str;
                tb_sms_contents.SelectionStart = str.Length;
                // With automatic LMS conversion on, the trimmed text is copied into the LMS box
                // and that tab is shown. Otherwise focus moves to the second SMS box so typing can
                // continue there.
                if (check_LMS.Checked)
                {
                    tabSms.SelectTab(page_LMS);
                    tb_lms_contents.Text = tb_sms_contents.Text;
                    tb_lms_contents.Focus();
                    tb_lms_contents.SelectionStart = tb_lms_contents.Text.Length;
                }
                else
                {
                    tb_sms_contents2.Focus();
                }
                Label_byte.Text = bytecount.ToString();
            }
            else if (a == bytecount)
            {
                if (check_LMS.Checked)
                {
                    tabSms.SelectTab(page_LMS);
                    tb_lms_contents.Text = tb_sms_contents.Text;
                    tb_lms_contents.Focus();
                    tb_lms_contents.SelectionStart = tb_lms_contents.Text.Length;
                }
                else
                {
                    tb_sms_contents2.Focus();
                }
                Label_byte.Text = bytecount.ToString();
            }
            else
            {
                Label_byte.Text = a.ToString();
            }
        }

        /// <summary>
        /// Same byte rule as the first box, but there is no overflow target: the user is warned at
        /// 90 bytes and extra characters are trimmed one at a time.
        /// </summary>
        private void tb_sms_contents2_TextChanged(object sender, EventArgs e)
        {
            string str = tb_sms_contents2.Text;
            int bytecount = 90;
            int a = System.Text.Encoding.Default.GetByteCount(str);
            if (a > bytecount)
            {
                str = str.Substring(0, str.Length - 1);
                tb_sms_contents2.Text = str;
                tb_sms_contents2.SelectionStart = str.Length;
                MessageBox.Show("90 bytes 까지만 전송 가능합니다.");
                Label_byte2.Text = bytecount.ToString();
            }
            else if (a == bytecount)
            {
                MessageBox.Show("90 bytes 까지만 전송 가능합니다.");
                Label_byte2.Text = bytecount.ToString();
            }
            else
            {
                Label_byte2.Text = a.ToString();
            }
        }

        /// <summary>
        /// Applies the same trim-and-warn rule to the LMS body with a limit of 2000 bytes.
        /// </summary>
        private void tb_lms_contents_TextChanged(object sender, EventArgs e)
        {
            string str = tb_lms_contents.Text;
            int bytecount = 2000;
            int a = System.Text.Encoding.Default.GetByteCount(str);
            if (a > bytecount)
            {
                str = str.Substring(0, str.Length - 1);
                tb_lms_contents.Text = str;
                tb_lms_contents.SelectionStart = str.Length;
                MessageBox.Show("2000 bytes 까지만 전송 가능합니다.");
                Label_byte_lms.Text = bytecount.ToString();
            }
            else if (a == bytecount)
            {
                MessageBox.Show("2000 bytes 까지만 전송 가능합니다.");
                Label_byte_lms.Text = bytecount.ToString();
            }
            else
            {
                Label_byte_lms.Text = a.ToString();
            }
        }
        private void btn_sms_info_Click(object sender, EventArgs e)
        {
            // Opens the usage-history page under the service home URL in an external process.
            System.Diagnostics.Process.Start("explorer.exe", CallApiService.strHomeUrl + "/html/07/05.php");
        }

        private void btn_sms_rechange_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", CallApiService.strHomeUrl + "/board/bbs/program_point_link.php");
        }

        private void btn_sms_reflash_Click(object sender, EventArgs e)
        {
            sms_reflash();
        }

        /// <summary>
        /// Refreshes the balance first, so the checks below read the value sms_reflash just wrote
        /// into tb_sms.
        /// </summary>
        private void btn_sms_send_Click(object sender, EventArgs e)
        {
            sms_reflash();
            // Cost per recipient: the LMS rate on the LMS tab, and twice the SMS rate when the
            // second SMS box is filled, because that text goes out as a separate message.
            int point = CallApiService.SmsPoint["SMS"];
            if (tabSms.SelectedTab == page_LMS)
            {
                point = CallApiService.SmsPoint["LMS"];
            }
            else if (tb_sms_contents2.Text.Trim() != "")
            {
                point = CallApiService.SmsPoint["SMS"] * 2;
            }
            // -1 in the balance label marks a failed login.
            if (System.Convert.ToInt32(tb_sms.Text) == -1)
            {
                MessageBox.Show("자사정보입력에 입력하신 웹 아이디와 비밀번호를 다시한번 확인해 주십시요.");
                return;
            }
            if (tb_sms_sender.Text == "")
            {
                MessageBox.Show("발신자 번호가 등록되어 있지 않습니다. \n등록후 사용해 주십시요.");
                return;
            }
            if (System.Convert.ToInt32(tb_sms.Text) <= 0)
            {
                MessageBox.Show("충전된 포인트를 모두 사용하셨습니다. '문자 충전하기'버튼을 눌러 충전후 사용해주십시요.");
                return;
            }
            if (tabSms.SelectedTab == page_SMS && tb_sms_contents.Text == "")
            {
                MessageBox.Show("전송할 내용을 입력해 주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tb_sms_contents.Focus();
                return;
            }
            if (tabSms.SelectedTab == page_LMS && tb_lms_contents.Text == "")
            {
                MessageBox.Show("전송할 내용을 입력해 주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tb_lms_contents.Focus();
                return;
            }
            if (List_sms.Items.Count < 1)
            {
                MessageBox.Show("전송할 핸드폰 번호를 추가해주십시요.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The balance must stay above zero after sending. At 20 points per message and 5
            // recipients, a balance of 100 gives 100 - 100 = 0, so the send is refused.
            if (System.Convert.ToInt32(tb_sms.Text) - List_sms.Items.Count * point <= 0)
            {
                MessageBox.Show("전송하고자 하는 수보다 남아있는 포인트가 작습니다.  '문자 충전하기'버튼을 눌러 충전후 사용해주십시요.");
                return;
            }
            // Counts two messages per recipient when the second SMS box is used. Substring(5)
            // turns the tab name "page_SMS" into "SMS" and "page_LMS" into "LMS".
            if (MessageBox.Show("총 " + ((tabSms.SelectedTab == page_SMS && tb_sms_contents2.Text.Trim() != "") ? List_sms.Items.Count * 2 : List_sms.Items.Count).ToString() + "건(" + tabSms.SelectedTab.Name.Substring(5) + ")을 전송하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The sender number is saved only after the user confirms.
                Registry_savephone(1);
                int result = 0;
                CallApiService.SmsType type;
                if (tabSms.SelectedTab == page_LMS)
                {
                    type = CallApiService.SmsType.LMS;
                    // Numbers and names are passed as parallel arrays, in list order, so each name
                    // stays matched to its number.
                    result = CallApiService.SendSms(type, web_id, tb_sms_sender.Text, tb_lms_subject.Text, tb_lms_contents.Text, List_sms.Items.Cast<string>().ToArray(), List_sms_name.Items.Cast<string>().ToArray(), date_Schedule.Value.ToString("yyyy-MM-dd HH:mm:ss"), "");
                }
                else
                {
                    type = CallApiService.SmsType.SMS;
                    result = CallApiService.SendSms(type, web_id, tb_sms_sender.Text, "", tb_sms_contents.Text, List_sms.Items.Cast<string>().ToArray(), List_sms_name.Items.Cast<string>().ToArray(), date_Schedule.Value.ToString("yyyy-MM-dd HH:mm:ss"), "");
                    if (tb_sms_contents2.Text.Trim() != "")
                    {
                        // The second text goes out as its own SMS batch, and its success count is
                        // added to the first.
                        result += CallApiService.SendSms(type, web_id, tb_sms_sender.Text, "", tb_sms_contents2.Text, List_sms.Items.Cast<string>().ToArray(), List_sms_name.Items.Cast<string>().ToArray(), date_Schedule.Value.ToString("yyyy-MM-dd HH:mm:ss"), "");
                    }
                }

                if (result == -1)
                {
                    MessageBox.Show("네트워크접속 실패\n\n잠시후 다시 실행시켜주십시요.\n\n계속 실패하는 경우 홈페이지의 고객센터로 문의 주십시요.");
                }
                else
                {
                    // Points are deducted by the success count that SendSms returned.
                    CallApiService.DeductUserPoint(web_id, result, type, null);
                    MessageBox.Show("전송하였습니다.\n\n전송성공: " + result + " 건.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                sms_reflash();
            }
        }

        /// <summary>
        /// Clears the first SMS text and both recipient lists together, so the lists stay
        /// index-aligned. The count box is reset to "0" directly.
        /// </summary>
        private void btn_sms_cancel_Click(object sender, EventArgs e)
        {
            tb_sms_contents.Text = "";
            List_sms.Items.Clear();
            List_sms_name.Items.Clear();
            tb_sms_sender_count.Text = "0";
        }

        private void btn_sms_del_Click(object sender, EventArgs e)
        {
            if (List_sms.SelectedIndex > -1)
            {
                // The name is removed by index before the number, because removing the number
                // first would change SelectedIndex. The bounds check covers a name list shorter
                // than the number list.
                if (List_sms_name.Items.Count > List_sms.SelectedIndex)
                {
                    List_sms_name.Items.RemoveAt(List_sms.SelectedIndex);
                }
                List_sms.Items.Remove(List_sms.SelectedItem);
                update_count();
            }
        }

        /// <summary>
        /// Empties both recipient lists after confirmation and refreshes the count.
        /// </summary>
        private void btn_sms_all_del_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("모두 삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                List_sms.Items.Clear();
                List_sms_name.Items.Clear();
                update_count();
            }
        }

        private void Form_sms_Load(object sender, EventArgs e)
        {
            if (first)
            {
                first = false;
                Label_state.Text = "loading ok";
            }
            // Runs on every load, so the sender list is fetched again after the constructor's
            // attempt.
            LoadSendNumberList();
        }

        private void Btn_search_Click(object sender, EventArgs e)
        {
            fill_customer_list(Txt_search.Text);
        }

        /// <summary>
        /// Looks up customers by keyword; the empty keyword from Btn_search_all_Click asks for the
        /// full list. When nothing is found, the previous results stay in place, because the method
        /// returns before Clear.
        /// </summary>
        private void fill_customer_list(string keyword)
        {
            Label_state.Text = "검색중...";
            System.Data.DataTable dt = Dbconn.Db_search_office(keyword, "", 0);
            if (dt.Rows.Count == 0)
            {
                Txt_search.Focus();
                Label_state.Text = "검색 결과가 없습니다.";
                return;
            }
            Listview_customer.Items.Clear();
            // BeginUpdate/EndUpdate stops redraws while rows are added one by one.
            Listview_customer.BeginUpdate();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                // Table columns 0, 1, 2 and 5 go to the tag, code, name and phone. The item text
                // itself stays empty and sits under the checkbox column.
                item.Tag = dt.Rows[i][0].ToString();
                item.SubItems.Add(dt.Rows[i][1].ToString());
                item.SubItems.Add(dt.Rows[i][2].ToString());
                item.SubItems.Add(dt.Rows[i][5].ToString());
                Listview_customer.Items.Add(item);
            }
            Listview_customer.EndUpdate();
            Label_state.Text = "총 " + Listview_customer.Items.Count.ToString() + "개 검색됨";
        }

        private void Listview_customer_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the blank first column header toggles every row: all rows are checked when
            // none are, and all are unchecked otherwise.
            if (e.Column == 0)
            {
                if (Listview_customer.CheckedItems.Count == 0)
                {
                    for (int j = 0; j < Listview_customer.Items.Count; j++) Listview_customer.Items[j].Checked = true;
                }
                else
                {
                    for (int j = 0; j < Listview_customer.Items.Count; j++) Listview_customer.Items[j].Checked = false;
                }
            }
        }

        private void Btn_select_Click(object sender, EventArgs e)
        {
            add_cell_user(false);
        }

        private void Btn_select_all_Click(object sender, EventArgs e)
        {
            add_cell_user(true);
        }

        /// <summary>
        /// Adds the phone numbers of the checked rows to the recipients, checking every row first
        /// when addall is set. The result message reports the numbers added and, in i, those
        /// skipped for being empty, invalid or already listed.
        /// </summary>
        private void add_cell_user(bool addall)
        {
            if (addall)
            {
                for (int j = 0; j < Listview_customer.Items.Count; j++) Listview_customer.Items[j].Checked = true;
            }
            string add_cell = "";
            string add_name = "";
            int i = 0;
            int add_count = 0;
            bool check_dub = false;

            foreach (System.Windows.Forms.ListViewItem item in Listview_customer.CheckedItems)
            {
                try
                {
                    check_dub = false;
                    // Dashes are stripped before validation and duplicate matching, so
                    // "010-1234-5678" is stored as "01012345678".
                    add_cell = item.SubItems[3].Text.Replace("-", "").Trim();
                    add_name = item.SubItems[2].Text.Trim();

                    // The emptiness test reads the raw subitem text, before dashes are removed.
                    if (item.SubItems[3].Text != "")
                    {
                        if (mobile_check(add_cell, false))
                        {
                            // Duplicates are matched only against numbers already in List_sms.
                            foreach (string cell in List_sms.Items)
                            {
                                if (cell == add_cell)
                                {
                                    check_dub = true;
                                    break;
                                }
                            }
                            if (!check_dub)
                            {
                                List_sms.Items.Add(add_cell);
                                // The name is added right after the number, keeping the two lists
                                // index-aligned.
                                List_sms_name.Items.Add(add_name);
                                add_count++;
                            }
                            else
                            {
                                i++;
                            }
                        }
                        else
                        {
                            i++;
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
            update_count();
            MessageBox.Show("휴대폰 번호 추가 : " + add_count.ToString() + " 건\n추가되지 않는 번호(없는번호,잘못된번호,이미추가된번호) : " + i.ToString() + " 건");
        }

        /// <summary>
        /// Each entry is split on '|'; the part before it is the number and the part after it is
        /// the name. Entries that fail mobile_check are counted as bad.
        /// </summary>
        public void add_user_list(string[] number)
        {
            int add_count = 0;
            int bun_count = 0;
            string[] data;
            for (int i = 0; i < number.Length; i++)
            {
                data = number[i].Split('|');

                if (mobile_check(data[0], false))
                {
                    List_sms.Items.Add(data[0]);
                    List_sms_name.Items.Add(data[1]);
                    add_count++;
                }
                else
                {
                    bun_count++;
                }
            }
            MessageBox.Show("휴대폰 번호 추가 : " + add_count.ToString() + "\n잘못된 번호(없는번호) : " + bun_count.ToString() + "건");
        }

        /// <summary>
        /// Accepts a 10- or 11-character string starting with one of six mobile prefixes.
        /// "01012345678" passes, while "0212345678" has length 10 but prefix "021" and fails. Only
        /// the first three characters are checked.
        /// </summary>
        public bool mobile_check(string add_cell, bool message_show)
        {
            if (add_cell.Length == 10 || add_cell.Length == 11)
            {
                // Reassigning the parameter only changes the local copy; callers keep the full
                // number.
                add_cell = add_cell.Substring(0, 3);
                if (add_cell == "010" || add_cell == "011" || add_cell == "016" || add_cell == "018" || add_cell == "019" || add_cell == "017")
                {
                    return true;
                }
            }
            if (message_show)
            {
                MessageBox.Show("잘못된 휴대폰 번호입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }

        /// <summary>
        /// Adds the typed number. The input is cleared before the duplicate scan, so a number that
        /// is already listed is dropped with no message. An invalid number is rejected by
        /// mobile_check with a message, and its name entry stays blank.
        /// </summary>
        private void btn_sms_add_reciver_Click(object sender, EventArgs e)
        {
            if (tb_sms_reciver.Text != "")
            {
                string add_cell = "";

                add_cell = tb_sms_reciver.Text.Replace("-", "").Trim();
                tb_sms_reciver.Text = "";
                for (int i = 0; i < List_sms.Items.Count; i++)
                {
                    if (List_sms.Items[i].ToString() == add_cell)
                    {
                        return;
                    }
                }
                if (mobile_check(add_cell, true))
                {
                    List_sms.Items.Add(add_cell);
                    List_sms_name.Items.Add("");
                    update_count();
                }
            }
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Key code 13 is Enter. Pressing it adds the number the same way the "&gt;&gt;" button
        /// does.
        /// </summary>
        private void tb_sms_reciver_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (tb_sms_reciver.Text != "")
                {
                    string add_cell = "";

                    add_cell = tb_sms_reciver.Text.Replace("-", "").Trim();
                    tb_sms_reciver.Text = "";
                    for (int i = 0; i < List_sms.Items.Count; i++)
                    {
                        if (List_sms.Items[i].ToString() == add_cell)
                        {
                            return;
                        }
                    }
                    if (mobile_check(add_cell, true))
                    {
                        List_sms.Items.Add(add_cell);
                        List_sms_name.Items.Add("");
                        update_count();
                    }
                }
            }
        }

        private void Btn_save_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btn_search_all_Click(object sender, EventArgs e)
        {
            fill_customer_list("");
        }

        /// <summary>
        /// Enter in the search box runs the keyword search.
        /// </summary>
        private void Txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Btn_search_Click(sender, e);
            }
        }

        /// <summary>
        /// Loads the sender-registration page for this web id in the embedded browser.
        /// webBrowser_DocumentCompleted watches for the result page.
        /// </summary>
        private void btn_sms_regi_Click(object sender, EventArgs e)
        {
            webBrowser.Navigate(CallApiService.strHomeUrl + "/board/adm/caller_index.php?id=" + web_id);
        }

        /// <summary>
        /// The schedule picker can be edited only while the scheduled-send box is checked.
        /// </summary>
        private void check_Schedule_CheckedChanged(object sender, EventArgs e)
        {
            date_Schedule.Enabled = check_Schedule.Checked;
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // Takes the URL from its last slash onward; ".../adm/caller_result.php" yields
                // "/caller_result.php". A query string after the file name would make the match
                // fail.
                string caller_result = webBrowser.Url.AbsoluteUri.Substring(webBrowser.Url.AbsoluteUri.LastIndexOf('/'));
                // A call_ck field with value "1" on the result page triggers a reload of the
                // sender numbers. Any exception, such as on a page with no such element, is
                // ignored.
                if (caller_result == "/caller_result.php" && webBrowser.Document.GetElementById("call_ck").GetAttribute("value").Trim() == "1")
                {
                    LoadSendNumberList();
                }
            }
            catch
            {
            }
        }
    }
}
