/*
 * Backs an office settings dialog. It fills the option lists for barcode and print settings and
 * keeps two customer selections, one for sales and one for purchases, in fields that last across
 * searches. Enter moves focus from field to field. The dialog also edits SMS and fax message
 * templates within a 90-byte limit, loads and saves payroll rates from the first admin row, and
 * maintains up to five tax-free items in the com_code table. The check_addtaxfree flag, set
 * whenever a tax-free item is saved, makes FormClosing return OK to the caller, and caught errors
 * are appended to an XML err.log beside the executable.
 */
using System;
using System.IO;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Text;
using System.Security.Cryptography;
using easypanme2015Cloud;

namespace selvalin
{
    /// <summary>
    /// 사무실 환경설정
    /// </summary>
    public partial class INPUTCONFIG : DevExpress.XtraEditors.XtraForm
    {
        #region 수정/추가

        /// <summary>
        /// 바코드 출력설정 초기화
        /// </summary>
        private void barcode_set_basic()
        {
            // Each combo is cleared before items are added, so calling this again rebuilds the
            // lists rather than duplicating them; SelectedIndex 0 always selects the first entry
            // (purchase price in the price combos, customer barcode in the select combos).
            Combo_sunit1.Properties.Items.Clear();
            Combo_sunit1.Properties.Items.Add("입고가");
            Combo_sunit1.Properties.Items.Add("도매가");
            Combo_sunit1.Properties.Items.Add("소매가");
            Combo_sunit1.SelectedIndex = 0;

            Combo_sunit2.Properties.Items.Clear();
            Combo_sunit2.Properties.Items.Add("입고가");
            Combo_sunit2.Properties.Items.Add("도매가");
            Combo_sunit2.Properties.Items.Add("소매가");
            // Only the second price combo of each pair gets this fourth entry, so its valid
            // indexes are 0 to 3, while the first combo's are 0 to 2.
            Combo_sunit2.Properties.Items.Add("최종단가");
            Combo_sunit2.SelectedIndex = 0;

            Combo_sselect.Properties.Items.Clear();
            Combo_sselect.Properties.Items.Add("거래처(바코드)");
            Combo_sselect.Properties.Items.Add("상품(바코드)");
            Combo_sselect.SelectedIndex = 0;

            Combo_bunit1.Properties.Items.Clear();
            Combo_bunit1.Properties.Items.Add("입고가");
            Combo_bunit1.Properties.Items.Add("도매가");
            Combo_bunit1.Properties.Items.Add("소매가");
            Combo_bunit1.SelectedIndex = 0;

            Combo_bunit2.Properties.Items.Clear();
            Combo_bunit2.Properties.Items.Add("입고가");
            Combo_bunit2.Properties.Items.Add("도매가");
            Combo_bunit2.Properties.Items.Add("소매가");
            Combo_bunit2.Properties.Items.Add("최종단가");
            Combo_bunit2.SelectedIndex = 0;

            Combo_bselect.Properties.Items.Clear();
            Combo_bselect.Properties.Items.Add("거래처(바코드)");
            Combo_bselect.Properties.Items.Add("상품(바코드)");
            Combo_bselect.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the multi-search dialog seeded with the trimmed box text. When both officename and
        /// office_num already hold a choice, that choice is passed in as the current selection.
        /// Only an OK result overwrites the two fields and the box, so a cancelled search keeps the
        /// previous customer.
        /// </summary>
        private void Btn_soffice_Click(object sender, System.EventArgs e)      // 거래처 매출 검색 버튼
        {
            MULTISEARCH office = new MULTISEARCH("거래처매출", Text_soffice.Text.Trim(), Dbconn);

            if (officename != "" && office_num != "")
            {
                office.select_num = office_num;         // 거래처 번호
                office.selectname = officename;         // 거래처 명칭           
            }

            if (office.ShowDialog(this) == DialogResult.OK)
            {
                officename = office.selectname;
                office_num = office.select_num;

                Text_soffice.Text = officename;
            }
        }

        /// <summary>
        /// Does the same as the sales search but stores into officename1 and office_num1, so the
        /// purchase-side choice never overwrites the sales-side one.
        /// </summary>
        private void Btn_boffice_Click(object sender, System.EventArgs e)      // 거래처 매입 검색 버튼
        {
            MULTISEARCH office = new MULTISEARCH("거래처매입", Text_boffice.Text.Trim(), Dbconn);

            if (officename1 != "" && office_num1 != "")
            {
                office.select_num = office_num1;        // 거래처 번호
                office.selectname = officename1;        // 거래처 명칭           
            }

            if (office.ShowDialog(this) == DialogResult.OK)
            {
                officename1 = office.selectname;        // 거래처 명칭
                office_num1 = office.select_num;        // 거래처 번호

                Text_boffice.Text = officename1;
            }
        }

        /// <summary>
        /// Builds two two-column list views: a narrow blank first column and a label column. Each
        /// option is known only by its row position, so reordering the if-chains changes which
        /// option sits at each index. Both combos are reset to their first entry.
        /// </summary>
        private void tran_tax_set()
        {
            try
            {
                ListViewItem lvi;

                // 거래명세표
                Listview_tran.Items.Clear();
                Listview_tran.Columns.Clear();
                Listview_tran.Columns.Add("", 25, HorizontalAlignment.Center);
                Listview_tran.Columns.Add("항목", 320, HorizontalAlignment.Left);

                // Every i from 0 to 9 matches one branch, so all ten rows get a label; for
                // example, i = 6 becomes the print-preview row of the transaction statement.
                for (int i = 0; i < 10; i++)
                {
                    lvi = new ListViewItem("");
                    if (i == 0)
                    {
                        lvi.SubItems.Add("전잔금 표시");
                    }
                    else if (i == 1)
                    {
                        lvi.SubItems.Add("미수총계 표시");
                    }
                    else if (i == 2)
                    {
                        lvi.SubItems.Add("전잔금 및 미수총계에 상계금액 표시");
                    }
                    else if (i == 3)
                    {
                        lvi.SubItems.Add("사용자 정보 표시");
                    }
                    else if (i == 4)
                    {
                        lvi.SubItems.Add("페이지 번호 표시");
                    }
                    else if (i == 5)
                    {
                        lvi.SubItems.Add("품목별 세액 표시");
                    }
                    else if (i == 6)
                    {
                        lvi.SubItems.Add("인쇄시 미리보기 사용");
                    }
                    else if (i == 7)
                    {
                        lvi.SubItems.Add("정해진 양식지를 사용하여 인쇄");
                    }
                    else if (i == 8)
                    {
                        lvi.SubItems.Add("인쇄시 일련번호 표시");
                    }
                    else if (i == 9)
                    {
                        lvi.SubItems.Add("결제/인수자란 표시");
                    }

                    Listview_tran.Items.Add(lvi);
                }

                // 세금계산서/계산서
                Listview_tax.Items.Clear();
                Listview_tax.Columns.Clear();
                Listview_tax.Columns.Add("", 25, HorizontalAlignment.Left);
                Listview_tax.Columns.Add("항목", 330, HorizontalAlignment.Left);

                // These rows are created with no text, but the first column is blank here just as
                // in the rows above built with "".
                for (int i = 0; i < 5; i++)
                {
                    lvi = new ListViewItem();
                    if (i == 0)
                    {
                        lvi.SubItems.Add("인쇄시 미리보기 사용");
                    }
                    else if (i == 1)
                    {
                        lvi.SubItems.Add("면세 거래시 계산서 양식사용");
                    }
                    else if (i == 2)
                    {
                        lvi.SubItems.Add("정해진 양식지를 사용하여 인쇄");
                    }
                    else if (i == 3)
                    {
                        lvi.SubItems.Add("인쇄시 일련번호 표시");
                    }
                    else if (i == 4)
                    {
                        lvi.SubItems.Add("사용자 정보 표시");
                    }

                    Listview_tax.Items.Add(lvi);
                }


                Combo_tresult.Properties.Items.Clear();
                Combo_tresult.Properties.Items.Add("각장의 합계금액 표시");
                Combo_tresult.Properties.Items.Add("각장부터의 누계 표시");
                Combo_tresult.Properties.Items.Add("마지막 장에만 전체 합계 표시");
                Combo_tresult.SelectedIndex = 0;

                Combo_taxitem.Properties.Items.Clear();
                Combo_taxitem.Properties.Items.Add("모든 품목을 종합하여 한 항목으로 표시");
                Combo_taxitem.Properties.Items.Add("각 품목을 별도의 항목으로 표시");
                Combo_taxitem.SelectedIndex = 0;

                // CheckedChanged fires only when the box changes, so the memo box's enabled state
                // is synced here once during setup.
                if (Check_tmemo.Checked)
                {
                    Text_tmemo.Enabled = true;
                }
                else
                {
                    Text_tmemo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Failures are not shown to the user; they are only appended to err.log through
                // exception().
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Keeps the memo box usable only while its checkbox is ticked, using the same rule applied
        /// at the end of tran_tax_set.
        /// </summary>
        private void Check_tmemo_CheckedChanged(object sender, EventArgs e)
        {
            if (Check_tmemo.Checked)
            {
                Text_tmemo.Enabled = true;
            }
            else
            {
                Text_tmemo.Enabled = false;
            }
        }

        /// <summary>
        /// Passes the four strings unchanged to Main.diagram_show_link.
        /// </summary>
        public void diagram_show(String names, String date, String text, String data1)
        {
            // 통계분석 선택에 따라 달라짐 
            Main.diagram_show_link(names, date, text, data1);
        }

        #region textbox key enter 이동

        /// <summary>
        /// Each KeyPress handler below moves focus to the next control when Enter (char 13) is
        /// pressed, which makes keyboard-only chains. This one runs remainunit → limitprice → tax →
        /// backup → exitcheck → billalert → Button_ok.
        /// </summary>
        private void Checkbox_remainunit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Checkbox_limitprice.Focus();
        }

        private void Checkbox_limitprice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_tax.Focus();
        }

        private void Combo_tax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Checkbox_basic_backup.Focus();
        }

        private void Checkbox_basic_backup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Checkbox_exitcheck.Focus();
        }

        private void Checkbox_exitcheck_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Checkbox_billalert.Focus();
        }

        private void Checkbox_billalert_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Button_ok.Focus();
        }

        /// <summary>
        /// This handler starts a separate chain from the basic stock combo to the message combo; it
        /// does not lead into the numeric combos below.
        /// </summary>
        private void Combobox_basic_stock_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combobox_masseage.Focus();
        }

        private void Combobox_basic_num_unit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combobox_basic_process_unit.Focus();
        }

        private void Combobox_basic_process_unit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combobox_basic_num_price.Focus();
        }

        private void Combobox_basic_num_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combobox_basic_process_price.Focus();
        }

        private void Combobox_basic_process_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The basic numeric combos chain num_unit → process_unit → num_price → process_price →
            // db box, and the db box then loops back into the remainunit chain above.
            if (e.KeyChar == (char)13) Textbox_basic_db.Focus();
        }

        private void Textbox_basic_db_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Checkbox_remainunit.Focus();
        }

        private void Listview_tran_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_tresult.Focus();
        }

        private void Combo_tresult_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Check_tmemo.Focus();
        }

        /// <summary>
        /// Unlike its neighbours, this handler does not check KeyChar, so any character key moves
        /// focus. The target depends on the checkbox: the memo box while it is checked, or straight
        /// to Listview_tax when the memo box is disabled.
        /// </summary>
        private void Check_tmemo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Check_tmemo.Checked)
            {
                Text_tmemo.Focus();
            }
            else
            {
                Listview_tax.Focus();
            }
        }

        private void Text_tmemo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Listview_tax.Focus();
        }

        private void Listview_tax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_taxitem.Focus();
        }

        private void Combo_taxitem_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Button_ok.Focus();
        }

        private void Checkbox_print_preview_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Checkbox_auto_cash.Focus();
        }

        private void Checkbox_auto_cash_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Checkbox_print_color.Focus();
        }

        private void Checkbox_print_color_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The sales barcode chain is unit1 → unit2 → customer box → select → add-product control,
        /// and the purchase chain below mirrors it on the b-controls.
        /// </summary>
        private void Combo_sunit1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_sunit2.Focus();
        }

        private void Combo_sunit2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Text_soffice.Focus();
        }

        private void Text_soffice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_sselect.Focus();
        }

        private void Combo_sselect_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_saddproduct.Focus();
        }

        private void Check_saddproduct_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_bunit1.Focus();
        }

        private void Combo_bunit1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_bunit2.Focus();
        }

        private void Combo_bunit2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Text_boffice.Focus();
        }

        private void Text_boffice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_bselect.Focus();
        }

        private void Combo_bselect_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Combo_baddproduct.Focus();
        }

        private void Check_baddproduct_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Button_ok.Focus();
        }

        /// <summary>
        /// The security chain runs on-checkbox → id → password → Button_ok.
        /// </summary>
        private void Checkbox_secu_on_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Textbox_secu_id.Focus();
        }

        private void Textbox_secu_id_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Textbox_secu_pass.Focus();
        }

        private void Textbox_secu_pass_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) Button_ok.Focus();
        }

        #endregion

        #region 자동입력 키

        /// <summary>
        /// F12 in the address box runs the office search click handler directly, passing on this
        /// event's sender and arguments.
        /// </summary>
        private void Textbox_office_address1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                Button_office_search_Click(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// Activated fires every time the form regains focus, and clearing `first` makes the
        /// initial focus logic run only once. types 10 jumps to the salary date box. Any other
        /// positive types focuses the web id box if the office name is filled, or the name box if
        /// it is empty. For types of zero or less, the flag is still cleared but focus is left
        /// alone.
        /// </summary>
        private void INPUTCONFIG_Activated(object sender, EventArgs e)
        {
            if (first)
            {
                first = false;
                if (types > 0)
                {
                    if (types == 10)
                    {
                        txt_salary_date.Focus();
                        return;
                    }

                    if (Textbox_office_names.Text != "")
                    {
                        Textbox_office_web_id.Focus();
                    }
                    else
                    {
                        Textbox_office_names.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// exception 에러내용 파일명 err.log에 자동저장
        /// </summary>
        /// <param name="ee"></param>
        private void exception(String ee)
        {
            // Reads err.log back into a DataSet, makes sure the log table and its list column
            // exist, appends one row, and then rewrites the whole file. Each call therefore keeps
            // all earlier entries. Any failure while logging, such as a file that is not valid
            // XML, is swallowed.
            try
            {
                DataSet ds = new DataSet();

                // 파일이 존재할 경우
                FileInfo logcheck = new FileInfo(Application.StartupPath + "\\err.log");
                if (logcheck.Exists)
                {
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                }

                // 테이블 존재안할 경우
                if (!ds.Tables.Contains("log"))
                {
                    ds.Tables.Add("log");
                }

                // 칼럼 존재 안할 경우
                if (!ds.Tables["log"].Columns.Contains("list"))
                {
                    ds.Tables["log"].Columns.Add("list");
                }

                DataRow dr = ds.Tables["log"].NewRow();

                // The timestamp uses the current culture's format and is followed by a newline and
                // the message text.
                dr["list"] = (System.DateTime.Now.ToString() + "\n" + ee);
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)    // 웹 문서 로딩 완료시 처리 사항
        {
            try
            {
                // Takes the URL from its last '/' to the end, so ".../zipcode_new.php" yields
                // "/zipcode_new.php" and matches. A query string stays in AbsoluteUri, so
                // "/zipcode_new.php?x=1" would not match. The three input values fill the postcode
                // and address boxes; a missing element throws, and the catch ignores it.
                if (webBrowser.Url.AbsoluteUri.Substring(webBrowser.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode_new.php")
                {
                    Textbox_office_zipcode.Text = webBrowser.Document.GetElementById("sample6_postcode").GetAttribute("value");
                    Textbox_office_address1.Text = webBrowser.Document.GetElementById("sample6_address").GetAttribute("value");
                    Textbox_office_address2.Text = webBrowser.Document.GetElementById("sample6_address2").GetAttribute("value");
                }
            }
            catch
            {
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Clearing byteImage before ShowImage makes the image display refresh with no image.
            byteImage = null;
            ShowImage();
        }

        #endregion

        #region 20130206 추가한 폼 닫기 및 초기화, 예외 처리
        /// <summary>
        /// The OK result is set before the transfer check, so a saved tax-free change is reported
        /// even if this close is then cancelled. A disabled Button_ok is taken to mean a mobile
        /// transfer is still running, and closing is refused.
        /// </summary>
        private void INPUTCONFIG_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (check_addtaxfree)
            {
                this.DialogResult = DialogResult.OK;
            }

            if (!Button_ok.Enabled)
            {
                MessageBox.Show("모바일 데이터 전송중에는 창을 닫을수 없습니다.\n\r전송완료후 닫아주세요.", "확인");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Counts bytes in Encoding.Default, the system ANSI code page, where a Hangul character
        /// takes two bytes. When the count is over 90, only the last character is removed. Because
        /// assigning text.Text raises TextChanged again, and the SMS handlers call this method from
        /// it, the trim repeats until the text fits. Example: 46 Hangul characters are 92 bytes,
        /// become 45 characters, and re-enter at 90 bytes, so the label shows 90. The caret is
        /// moved to the end after each trim.
        /// </summary>
        private void Max_Length_check(Label label, TextBox text)
        {
            String tomessage = text.Text;

            int maxlength = 90;
            int nbytes = Encoding.Default.GetByteCount(tomessage);


            if (nbytes > maxlength)
            {
                tomessage = tomessage.Substring(0, tomessage.Length - 1);
                text.Text = tomessage;
                text.SelectionStart = tomessage.Length;
                label.Text = "90";
            }
            else
            {
                label.Text = nbytes.ToString();
            }
        }

        /// <summary>
        /// Builds "&lt;office name&gt;에서 &lt;type&gt;가 ... 확인 바랍니다." with a different verb for fax
        /// than for the invoice types. Setting Text raises TextChanged, so the byte check runs
        /// right away and can trim a message that a long office name pushes over 90 bytes.
        /// </summary>
        private void SetDefaultContents(TextBox text, String strTaxType)
        {
            if (strTaxType == "팩스")
            {
                text.Text = Textbox_office_names.Text + "에서 " + strTaxType + "가 전송되었습니다. 확인 바랍니다.";
            }
            else
            {
                text.Text = Textbox_office_names.Text + "에서 " + strTaxType + "가 발송되었습니다. 확인 바랍니다.";
            }
            text.Focus();
        }

        private void btn_sms_regi_Click(object sender, EventArgs e)
        {
            // The web id is appended to the query string as typed.
            webBrowser.Navigate(CallApiService.strHomeUrl + "/board/adm/caller_index.php?id=" + Textbox_office_web_id.Text);
        }

        private void tb_sms_content1_TextChanged(object sender, EventArgs e)
        {
            // Each template box has its own byte label; boxes 1 to 4 use Label_byte1 to
            // Label_byte4, and the fax box uses Label_byteFAX.
            Max_Length_check(Label_byte1, tb_sms_content1);
        }

        private void tb_sms_content2_TextChanged(object sender, EventArgs e)
        {
            Max_Length_check(Label_byte2, tb_sms_content2);
        }

        private void tb_sms_content3_TextChanged(object sender, EventArgs e)
        {
            Max_Length_check(Label_byte3, tb_sms_content3);
        }

        private void tb_sms_content4_TextChanged(object sender, EventArgs e)
        {
            Max_Length_check(Label_byte4, tb_sms_content4);
        }

        private void btnClear4_Click(object sender, EventArgs e)
        {
            // The reset buttons pair up as follows: 1 with tax invoice, 2 with modified tax
            // invoice, 3 with invoice, and 4 with modified invoice.
            SetDefaultContents(tb_sms_content4, "수정계산서");
        }

        private void btnClear3_Click(object sender, EventArgs e)
        {
            SetDefaultContents(tb_sms_content3, "계산서");
        }

        private void btnClear2_Click(object sender, EventArgs e)
        {
            SetDefaultContents(tb_sms_content2, "수정세금계산서");
        }

        private void btnClear1_Click(object sender, EventArgs e)
        {
            SetDefaultContents(tb_sms_content1, "세금계산서");
        }

        private void chk_SMS_TAX_CheckedChanged(object sender, EventArgs e)
        {
            // A single checkbox enables or disables all four SMS template popups together.
            popupSMS1.Enabled = popupSMS2.Enabled = popupSMS3.Enabled = popupSMS4.Enabled = chk_SMS_TAX.Checked;
        }

        private void btnApplyFAX_Click(object sender, EventArgs e)
        {
            // The Apply buttons only close their popup; the edited text stays in its box.
            popupFAX.ClosePopup();
        }

        private void btnApply3_Click(object sender, EventArgs e)
        {
            popupSMS3.ClosePopup();
        }

        private void btnApply4_Click(object sender, EventArgs e)
        {
            popupSMS4.ClosePopup();
        }

        private void btnApply2_Click(object sender, EventArgs e)
        {
            popupSMS2.ClosePopup();
        }

        private void btnApply1_Click(object sender, EventArgs e)
        {
            popupSMS1.ClosePopup();
        }

        private void tb_sms_contentFAX_TextChanged(object sender, EventArgs e)
        {
            Max_Length_check(Label_byteFAX, tb_sms_contentFAX);
        }

        private void btnClearFAX_Click(object sender, EventArgs e)
        {
            SetDefaultContents(tb_sms_contentFAX, "팩스");
        }

        private void chk_SMS_FAX_CheckedChanged(object sender, EventArgs e)
        {
            // The fax option enables both its template popup and the fax number box.
            popupFAX.Enabled = txt_SMS_FAX.Enabled = chk_SMS_FAX.Checked;
        }

        #endregion

        // 급여 추가
        private void init_Salary()
        {
            // Only the first admin row is read, and each rate is shown as its string form. With no
            // rows, the boxes keep whatever they held, but the tax-free grid is bound either way.
            DataTable dt = DB_Admin.Select();
            if(dt != null && dt.Rows.Count > 0)
            {
                txt_salary_date.Text = dt.Rows[0]["salary_date"].ToString();
                txt_pension_A.Text = dt.Rows[0]["rate_pension_A"].ToString();
                txt_pension_B.Text = dt.Rows[0]["rate_pension_B"].ToString();
                txt_health_A.Text = dt.Rows[0]["rate_health_A"].ToString();
                txt_health_B.Text = dt.Rows[0]["rate_health_B"].ToString();
                txt_employ_A.Text = dt.Rows[0]["rate_employ_A"].ToString();
                txt_employ_B.Text = dt.Rows[0]["rate_employ_B"].ToString();
                txt_long_A.Text = dt.Rows[0]["rate_long_A"].ToString();
                txt_long_B.Text = dt.Rows[0]["rate_long_B"].ToString();
                txt_accident_A.Text = dt.Rows[0]["rate_accident_A"].ToString();
                txt_accident_B.Text = dt.Rows[0]["rate_accident_B"].ToString();
                txt_employ2_A.Text = dt.Rows[0]["rate_employ2_A"].ToString();
            }
            bind_Comcode();
        }

        private void bind_Comcode()
        {
            // Rebinds the grid to a fresh query of group 'TaxFree' rows, which is how add, edit
            // and delete show their results.
            gridSalary.DataSource = DB_Comcode.Select("where group_code_id = 'TaxFree'");            
        }

        private void save_admin_salary()
        {
            // Re-reads the admin row, overwrites its fields, and writes only that row back. An
            // empty EditValue is stored as 0, so "" becomes 0 and "4.5" becomes 4.5m. The salary
            // date goes through ToInt16, so it must fit from -32768 to 32767. Non-numeric text
            // throws FormatException, and that exception is not caught here.
            DataTable dt = DB_Admin.Select();
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.Rows[0]["salary_date"] = Convert.ToInt16(txt_salary_date.EditValue.Equals("") ? "0" : txt_salary_date.EditValue);
                dt.Rows[0]["rate_pension_A"] = Convert.ToDecimal(txt_pension_A.EditValue.Equals("") ? "0" : txt_pension_A.EditValue);
                dt.Rows[0]["rate_pension_B"] = Convert.ToDecimal(txt_pension_B.EditValue.Equals("") ? "0" : txt_pension_B.EditValue);
                dt.Rows[0]["rate_health_A"] = Convert.ToDecimal(txt_health_A.EditValue.Equals("") ? "0" : txt_health_A.EditValue);
                dt.Rows[0]["rate_health_B"] = Convert.ToDecimal(txt_health_B.EditValue.Equals("") ? "0" : txt_health_B.EditValue);
                dt.Rows[0]["rate_employ_A"] = Convert.ToDecimal(txt_employ_A.EditValue.Equals("") ? "0" : txt_employ_A.EditValue);
                dt.Rows[0]["rate_employ_B"] = Convert.ToDecimal(txt_employ_B.EditValue.Equals("") ? "0" : txt_employ_B.EditValue);
                dt.Rows[0]["rate_long_A"] = Convert.ToDecimal(txt_long_A.EditValue.Equals("") ? "0" : txt_long_A.EditValue);
                dt.Rows[0]["rate_long_B"] = Convert.ToDecimal(txt_long_B.EditValue.Equals("") ? "0" : txt_long_B.EditValue);
                dt.Rows[0]["rate_accident_A"] = Convert.ToDecimal(txt_accident_A.EditValue.Equals("") ? "0" : txt_accident_A.EditValue);
                dt.Rows[0]["rate_accident_B"] = Convert.ToDecimal(txt_accident_B.EditValue.Equals("") ? "0" : txt_accident_B.EditValue);
                dt.Rows[0]["rate_employ2_A"] = Convert.ToDecimal(txt_employ2_A.EditValue.Equals("") ? "0" : txt_employ2_A.EditValue);

                DB_Admin.Update(dt.Rows[0]);
            }
        }

        private void btn_taxfree_mod_Click(object sender, EventArgs e)
        {
            // An index of -1 means no grid row is focused, so nothing is opened.
            if (gviewSalary.GetFocusedDataSourceRowIndex() > -1)
            {
                Form f = new ADDTAXFREE(gviewSalary.GetFocusedDataRow());
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    // Setting the flag makes FormClosing return OK, and the grid is reloaded so
                    // the edit appears.
                    check_addtaxfree = true;
                    bind_Comcode();
                }
            }
        }

        private void btn_taxfree_add_Click(object sender, EventArgs e)
        {
            DataTable dt = gridSalary.DataSource as DataTable;

            // More than 4 existing rows means at least 5, so the count of tax-free items is held
            // to five.
            if(dt.Rows.Count > 4)
            {
                MessageBox.Show("비과세 항목은 최대 5항목만 입력 가능합니다.\n추가하실 경우 다른 항목을 삭제 해주세요.", "경고");
                return;
            }

            if (dt != null)
            {
                // The new row is added to a copy of the grid's table, so the bound table gets no
                // blank row while the edit dialog is open; the row still has the full column set.
                DataRow row = dt.Copy().Rows.Add();

                //신규코드내 순번 +1
                object sort_obj = DB_Comcode.Value("select ifnull(max(sort),0)+1 from com_code where group_code_id = 'TaxFree'");
                if (!Convert.IsDBNull(sort_obj))
                {
                    row["sort"] = Convert.ToInt64(sort_obj);
                }

                //신규코드내 코드ID +1
                object codeid_obj = DB_Comcode.Value("select ifnull(max(code_id),0) from com_code where group_code_id = 'TaxFree'");
                if (!Convert.IsDBNull(codeid_obj))
                {
                    // The next code id is the maximum plus one, padded to three digits: a maximum
                    // of "004" gives "005", and no rows give "001".
                    row["code_id"] = (Convert.ToInt64(codeid_obj) + 1).ToString().PadLeft(3, '0');
                }

                // New tax-free items start marked in use with "Y".
                row["useyn"] = "Y";

                Form f = new ADDTAXFREE(row);
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    check_addtaxfree = true;
                    bind_Comcode();
                }
            }
        }

        private void btn_taxfree_del_Click(object sender, EventArgs e)
        {
            if (gviewSalary.GetFocusedDataSourceRowIndex() > -1)
            {
                // Deletes by the focused row's num column with no confirmation. The grid is
                // reloaded afterwards whether or not a row was deleted.
                DB_Comcode.Delete(Convert.ToInt64(gviewSalary.GetFocusedDataRow()["num"]));
            }

            bind_Comcode();
        }

        private void txt_salary_date_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The salary Enter chain is date → health A → pension A → long-term A → employ A →
            // employ2 A → accident A. This order differs from the order in which init_Salary fills
            // the boxes.
            if (e.KeyChar == (char)13)
            {
                txt_health_A.Focus();
            }
        }

        private void txt_health_A_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txt_pension_A.Focus();
            }
        }
        private void txt_pension_A_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txt_long_A.Focus();
            }
        }

        private void txt_long_A_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txt_employ_A.Focus();
            }
        }

        private void txt_employ_A_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txt_employ2_A.Focus();
            }
        }

        private void txt_employ2_A_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txt_accident_A.Focus();
            }
        }
    }
}
