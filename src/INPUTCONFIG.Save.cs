/*
 * Handles the settings form's file and save actions: choosing a backup folder and copying
 * office.mdb there under a timestamped name, choosing the data folder, opening the address search
 * page, and the OK button that checks input and saves. On OK, Button_ok_Click checks or fills the
 * SMS and fax fields depending on the types field. It then calls save_admin_salary, except for
 * types 1 and 2, and xml_write, and closes with DialogResult.OK. xml_write reads the existing
 * probe.xml into a DataSet and rewrites the whole file from the form's controls plus values
 * carried over from that DataSet. It then stores the company record through Dbconn.Db_admin_input.
 * Most errors go to the form's exception method; backup failures show a fixed message instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using System.Management;
using System.Xml;

namespace selvalin
{
    public partial class INPUTCONFIG : DevExpress.XtraEditors.XtraForm
    {
        #region << 폴더 지정 >>
        /// <summary>
        /// Lets the user choose the backup folder; the choice only fills Textbox_basic_backup, and
        /// Button_backup_Click reads it from there. Cancelling leaves the box unchanged.
        /// </summary>
        private void Button_file_Click(object sender, EventArgs e)
        {
            try
            {
                //FolderBrowserDialog를 이용하여 디렉토리 선택
                FolderBrowserDialog dlgSFolder = new FolderBrowserDialog();
                dlgSFolder.RootFolder = System.Environment.SpecialFolder.Desktop;

                if (dlgSFolder.ShowDialog() == DialogResult.OK)
                {
                    this.Textbox_basic_backup.Text = dlgSFolder.SelectedPath.ToString();
                }
                dlgSFolder.Dispose();
            }
            catch (Exception se)
            {
                exception(se.ToString());
            }
        }
        #endregion

        #region << 백업 >>
        /// <summary>
        /// Copies office.mdb from the data folder into the backup folder under a name made from the
        /// current time to the minute (yyyyMMddHHmm) plus .bak. The backup box's text is also
        /// stored in the shared folder field.
        /// </summary>
        private void Button_backup_Click(object sender, EventArgs e)
        {
            // i counts suffixes for clashing names; it starts at 0, so the first alternative name
            // is the stamp with _0.
            int i = 0;
            string name = "";
            string name1 = "";

            try
            {
                //백업경로 지정
                folder = Textbox_basic_backup.Text;
                //백업 이름 지정
                name = folder + "\\" + DateTime.Now.ToString("yyyyMMddHHmm");
                name1 = name;

                //기존 백업파일이 이미 있는 경우는 이름에 숫자를 붙여 줌
                while (File.Exists(name1 + ".bak"))
                {
                    // Example: if stamp.bak already exists, the loop checks stamp_0.bak, then
                    // stamp_1.bak, and stops at the first free one. Each candidate is built from
                    // the bare stamp in name, so suffixes never stack, and two backups in the same
                    // minute get separate files.
                    name1 = name + "_" + i;
                    i++;
                }
                // The extension is appended only after the loop, which checks each name with it.
                name1 += ".bak";
                //File paste
                // The box holds only the data folder; the file is the office.mdb in it, the name
                // Textbox_basic_db_TextChanged adds.
                File.Copy(Textbox_basic_db.Text + "\\office.mdb", name1, true);
                //백업 확인
                if (File.Exists(name1))
                {
                    // The success message appears only when the target file is found after the
                    // copy; if it is not, the method ends with no message at all.
                    MessageBox.Show("성공적으로 백업되었습니다.");
                }

            }
            catch
            {
                // Any exception ends here with the same message and no detail, whether File.Copy
                // threw for a missing office.mdb, an unreachable folder or a refused write.
                MessageBox.Show("백업에 실패하였습니다.");
            }
        }
        #endregion

        #region << 데이터폴더 찾기 >>
        /// <summary>
        /// Asks for confirmation first, because the message warns that changing the business site
        /// closes the windows already open; answering No leaves everything as it is. On OK the new
        /// folder goes into Textbox_basic_db and change_db is set, so this method only records the
        /// change.
        /// </summary>
        private void Button_db_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("사업장을 바꾸시면 기존에 열려있던 창들은 그대로 닫혀집니다.\n변경하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                FolderBrowserDialog dlgSFolder = new FolderBrowserDialog();
                dlgSFolder.RootFolder = System.Environment.SpecialFolder.Desktop;
                try
                {
                    // Opening the dialog at the current data folder lets the user start from it.
                    // If setting that path fails, the failure is reported and the dialog still
                    // opens.
                    dlgSFolder.SelectedPath = Textbox_basic_db.Text;
                }
                catch (Exception e1)
                {
                    exception(e1.ToString());
                }
                if (dlgSFolder.ShowDialog() == DialogResult.OK)
                {
                    this.Textbox_basic_db.Text = dlgSFolder.SelectedPath.ToString();
                    // change_db stays true once set, even if the user later picks the original
                    // folder again.
                    change_db = true;
                }
                dlgSFolder.Dispose();
            }
        }
        #endregion

        #region << 회사기본 주소지도 보기 >>
        private void Button_office_search_Click(object sender, EventArgs e)
        {
            // Loads the zip code search page, whose address is built on CallApiService.strHomeUrl,
            // into the form's embedded webBrowser control.
            this.webBrowser.Navigate(CallApiService.strHomeUrl + "zipcode_new.html");
        }
        #endregion

        #region << OK 버튼 >>

        /// <summary>
        /// Checks the SMS and web ID settings according to the types field, then saves and closes
        /// with OK. Every early return leaves the dialog open with nothing saved, so the user can
        /// correct the input and press OK again.
        /// </summary>
        private void Button_ok_Click(object sender, EventArgs e)
        {
            // For types 1 and 2, when Dbconn.strId equals this fixed id, the dialog closes with OK
            // at once and neither probe.xml nor the database is written.
            if ((types == 1 || types == 2) && Dbconn.strId == "easypanme")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            try
            {
                // The connection is checked before anything is saved, since xml_write ends with a
                // database write through Dbconn.
                Dbconn.dbConnectionCheck(false);
                // Only types other than 1, 2 and 10 check the SMS and fax fields; types 1, 2 and
                // 10 take the else branch.
                if (types != 1 && types != 2 && types != 10)
                {
                    if (this.chk_SMS_TAX.Checked)
                    {
                        // Automatic SMS for tax invoices needs a sender number. With none, the
                        // user is moved to the SMS tab, the registration handler runs, and OK
                        // stops without saving.
                        if (this.tb_sms_sender.Text == "")
                        {
                            MessageBox.Show("문자자동발신을 위한 발신번호가 등록되어 있지 않습니다.\r\n\r\n발신번호 등록후 사용이 가능합니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Tabcontrol.SelectedTabPage = this.Page_sms;
                            btn_sms_regi_Click(sender, e);
                            return;
                        }
                        // Each empty template gets a default text with [회사명] replaced by the
                        // company name box; a company named ABC gets a text starting with ABC에서.
                        // Templates the user filled in are kept as typed.
                        if (this.tb_sms_content1.Text == "")
                        {
                            this.tb_sms_content1.Text = "[회사명]에서 세금계산서가 발송되었습니다.\r\n확인바랍니다.".Replace("[회사명]", this.Textbox_office_names.Text);
                        }
                        if (this.tb_sms_content2.Text == "")
                        {
                            this.tb_sms_content2.Text = "[회사명]에서 수정세금계산서가 발송되었습니다.\r\n확인바랍니다.".Replace("[회사명]", this.Textbox_office_names.Text);
                        }
                        if (this.tb_sms_content3.Text == "")
                        {
                            this.tb_sms_content3.Text = "[회사명]에서 계산서가 발송되었습니다.\r\n확인바랍니다.".Replace("[회사명]", this.Textbox_office_names.Text);
                        }
                        if (this.tb_sms_content4.Text == "")
                        {
                            this.tb_sms_content4.Text = "[회사명]에서 수정계산서가 발송되었습니다.\r\n확인바랍니다.".Replace("[회사명]", this.Textbox_office_names.Text);
                        }

                    }
                    if (this.chk_SMS_FAX.Checked)
                    {
                        // An empty fax SMS sender number falls back to the company fax number, and
                        // to the fixed number below only when that box is empty too.
                        if (this.txt_SMS_FAX.Text == "")
                        {
                            if (this.Textbox_office_fax.Text == "")
                            {
                                this.txt_SMS_FAX.Text = "1600-0000";
                            }
                            else
                            {
                                this.txt_SMS_FAX.Text = this.Textbox_office_fax.Text;
                            }
                        }
                        if (this.tb_sms_contentFAX.Text == "")
                        {
                            this.tb_sms_contentFAX.Text = "[회사명]에서 팩스가 전송되었습니다.\r\n확인바랍니다.".Replace("[회사명]", this.Textbox_office_names.Text);
                        }
                    }
                }
                else
                {
                    // Within this else branch types is 1, 2 or 10, so this test passes only for 1
                    // and 2.
                    if (types != 0 && types != 5 && types != 10)
                    {
                        // chkMessage is cleared before the early return, so the web ID reminder
                        // shows only while it is still true. Pressing OK again with the box still
                        // empty then saves normally.
                        if (this.Textbox_office_web_id.Text == "" && chkMessage)
                        {
                            chkMessage = false;
                            MessageBox.Show("이지판매재고관리 홈페이지 회원가입시 2000포인트를 증정합니다.\r\n\r\n회원가입시 입력하신 아이디를 웹아이디에 입력하세요.\r\n\r\n * 포인트사용 : 전자세금계산서 발송, 거래명세서 이메일 전송, 팩스, 문자전송");
                            Textbox_office_web_id.Focus();
                            return;
                        }
                    }
                }
                // Both saves run before DialogResult is set. xml_write reports its own errors
                // through exception() and does not rethrow, so the dialog still closes with OK
                // when that save fails. The company page alone (types 1 and 2) has no payroll
                // page loaded, so the payroll rates are left as they are.
                if (types != 1 && types != 2)
                    save_admin_salary();
                xml_write();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception oke) {
                // Exceptions from the connection check or from save_admin_salary end here and
                // leave the dialog open.
                exception(oke.ToString());
            }
        }

        /// <summary>
        /// Rewrites probe.xml in the startup folder from the form's controls. Values this form does
        /// not edit, such as print margins, statement column widths and order start positions, are
        /// copied from the old file. That is why the file is read into a DataSet before the writer
        /// opens the same path and overwrites it.
        /// </summary>
        private void xml_write()
        {
            int i;
            try
            {
                DataSet ds = new DataSet();
                //기존 설정 파일 읽기
                ds.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");

                // tw is a field of the form, not a local. It is opened here and closed after the
                // order section, before the database write.
                tw = new XmlTextWriter(Application.StartupPath.ToString() + "\\probe.xml", null); //probe.xml에 기록
                tw.Formatting = Formatting.Indented;                                                                  //들여쓰기
                tw.WriteStartDocument();                                                                              // XML 시작
                tw.WriteStartElement("probe");                                                                        // 루트 생성

                tw.WriteStartElement("basic");                                                                        // 기본설정
                // Combo boxes are stored by SelectedIndex, so each saved value depends on the item
                // order in its list; a box with nothing selected writes -1.
                tw.WriteElementString("dot_unit", Combobox_basic_num_unit.SelectedIndex.ToString());                  // 수량
                tw.WriteElementString("dot_price", Combobox_basic_num_price.SelectedIndex.ToString());                // 단가
                tw.WriteElementString("dot_process_unit", Combobox_basic_process_unit.SelectedIndex.ToString());      // 출고수량
                tw.WriteElementString("dot_process_price", Combobox_basic_process_price.SelectedIndex.ToString());    // 출고단가
                // The stock setting is stored one-based: index 0 is saved as 1, and index 2 as 3.
                tw.WriteElementString("stock", (Combobox_basic_stock.SelectedIndex + 1).ToString());                  // 재고선정상태

                #region 메시지 설정
                tw.WriteElementString("message", Combobox_masseage.SelectedIndex.ToString());                         // 매출메시지
                #endregion

                // Check boxes are written with Boolean.ToString(), which gives True or False.
                tw.WriteElementString("backup", Checkbox_basic_backup.Checked.ToString());                            // 종료시 백업 설정

                tw.WriteElementString("taxdefault", Combo_tax.SelectedIndex.ToString());                              // 세금계산서 default 설정
                tw.WriteElementString("tax_add", Checkbox_basic_tax_add.Checked.ToString());                          // 세금합산설정

                tw.WriteElementString("auto_card_amount", Checkbox_auto_card_amount.Checked.ToString());              // 카드입금액 자동계산 설정

                tw.WriteElementString("show_stock", Checkbox_show_stock.Checked.ToString());                          // 재고설정
                tw.WriteElementString("search_lang", (Combobox_etc_lang.SelectedIndex).ToString());                  // 찾기 언어설정
                // The five search settings come from fields, not controls, so they are saved as
                // the form currently holds them.
                tw.WriteElementString("search_pcode", search_pcode);                                                          // 찾기 언어설정
                tw.WriteElementString("search_pname", search_pname);                                                          // 찾기 언어설정
                tw.WriteElementString("search_pbacode", search_pbacode);                                                          // 찾기 언어설정
                tw.WriteElementString("search_standard", search_standard);                                                          // 찾기 언어설정
                tw.WriteElementString("search_dstandard", search_dstandard);                                                          // 찾기 언어설정
                // num is the selected business site's number; the office loop below also compares
                // each entry with it.
                tw.WriteElementString("select", num);                                                                 // 사업장번호 입력

                // Dbconn.nums, names and offices are parallel lists read at the same index, so
                // names and offices need at least as many entries as nums. Each entry becomes an
                // office element inside basic, with num and name attributes and the office text as
                // content.
                for (i = 0; i < Dbconn.nums.Count; i++)
                {
                    tw.WriteStartElement("office");                                                    // 사업장 리스트
                    tw.WriteAttributeString("num", Dbconn.nums[i].ToString());

                    // For the current site, when types is above 0, the name box replaces both the
                    // saved name attribute and the in-memory Dbconn.names entry. Other sites keep
                    // their stored names.
                    if (types > 0 && Dbconn.nums[i].ToString() == num)
                    {
                        Dbconn.names[i] = Textbox_office_names.Text;
                        tw.WriteAttributeString("name", Textbox_office_names.Text);
                    }
                    else
                    {
                        tw.WriteAttributeString("name", Dbconn.names[i].ToString());
                    }
                    tw.WriteString(Dbconn.offices[i].ToString());
                    tw.WriteEndElement();
                }
                tw.WriteEndElement();//basic 종료
                tw.WriteStartElement("print");//출력
                // Print margins are not edited on this form; they are copied from the first row of
                // the old print table. A probe.xml without that table or these columns throws into
                // the outer catch.
                tw.WriteElementString("top", ds.Tables["print"].Rows[0]["top"].ToString());                             //상단마진
                tw.WriteElementString("buttom", ds.Tables["print"].Rows[0]["buttom"].ToString());                       //하단마진
                tw.WriteElementString("left", ds.Tables["print"].Rows[0]["left"].ToString());                           //좌측마진
                tw.WriteElementString("right", ds.Tables["print"].Rows[0]["right"].ToString());                         //우측마진

                //상하 좌우 마진
                tw.WriteElementString("margin_top", ds.Tables["print"].Rows[0]["margin_top"].ToString());               //상단마진
                tw.WriteElementString("margin_left", ds.Tables["print"].Rows[0]["margin_left"].ToString());             //좌측마진

                // The tax margins may be absent from the file read above, so a missing column is
                // written as 0 instead of throwing.
                if (ds.Tables["print"].Columns.Contains("tax_margin_top"))
                {
                    tw.WriteElementString("tax_margin_top", ds.Tables["print"].Rows[0]["tax_margin_top"].ToString());               //상단마진
                }
                else
                {
                    tw.WriteElementString("tax_margin_top", "0");               //상단마진
                }
                if (ds.Tables["print"].Columns.Contains("tax_margin_left"))
                {
                    tw.WriteElementString("tax_margin_left", ds.Tables["print"].Rows[0]["tax_margin_left"].ToString());             //좌측마진
                }
                else
                {
                    tw.WriteElementString("tax_margin_left", "0");             //좌측마진
                }

                // Each of the five print titles is written as a single space when its box is
                // empty, rather than as an empty element.
                if (Textbox_print_1.Text != "")
                {
                    tw.WriteElementString("first", Textbox_print_1.Text);                                                //인쇄출력 표제_1
                }
                else
                {
                    tw.WriteElementString("first", " ");
                }
                if (Textbox_print_2.Text != "")
                {
                    tw.WriteElementString("second", Textbox_print_2.Text);                                               //인쇄출력 표제_2
                }
                else
                {
                    tw.WriteElementString("second", " ");
                }
                if (Textbox_print_3.Text != "")
                {
                    tw.WriteElementString("third", Textbox_print_3.Text);                                                //인쇄출력 표제_3
                }
                else
                {
                    tw.WriteElementString("third", " ");
                }
                if (Textbox_print_4.Text != "")
                {
                    tw.WriteElementString("force", Textbox_print_4.Text);                                                //인쇄출력 표제_4
                }
                else
                {
                    tw.WriteElementString("force", " ");
                }
                if (Textbox_print_5.Text != "")
                {
                    tw.WriteElementString("fifth", Textbox_print_5.Text);                                                //인쇄출력 표제_5
                }
                else
                {
                    tw.WriteElementString("fifth", " ");
                }
                tw.WriteElementString("autocash", Checkbox_auto_cash.Checked.ToString());                            //입금액자동계산
                tw.WriteElementString("vertical", Checkbox_print_vertical.Checked.ToString());                       //세로인쇄
                tw.WriteElementString("colors", Checkbox_print_color.Checked.ToString());                            //색상인쇄
                tw.WriteElementString("preview", Checkbox_print_preview.Checked.ToString());                         //미리보기
                tw.WriteElementString("billalert", Checkbox_billalert.Checked.ToString());                           //어음체크

                tw.WriteElementString("remainunit", Checkbox_remainunit.Checked.ToString());                         //판전진체단가
                tw.WriteElementString("limitprice", Checkbox_limitprice.Checked.ToString());                         //여신점검
                tw.WriteElementString("stackprice", Checkbox_stack_price.Checked.ToString());                        // 판매금액 계산
                tw.WriteElementString("exitcheck", Checkbox_exitcheck.Checked.ToString());                           //전표입력 종료시 확인
                tw.WriteElementString("business_sum_visible", Checkbox_business_sum_visible.Checked.ToString());     //누계표 노출

                tw.WriteEndElement();
                tw.WriteStartElement("tran"); //거래명세서
                // Listview_tran is read by position: items 0 to 9 map to these ten settings.
                // Reordering list items changes what each element stores, and fewer than ten items
                // throws.
                tw.WriteElementString("tranremain1", Listview_tran.Items[0].Checked.ToString());                     //미수출력
                tw.WriteElementString("tranremain2", Listview_tran.Items[1].Checked.ToString());                     //전일미수출력
                tw.WriteElementString("tranremain3", Listview_tran.Items[2].Checked.ToString());                     //미수/금일출력
                tw.WriteElementString("tranuser", Listview_tran.Items[3].Checked.ToString());                        //사업자번호출력  
                tw.WriteElementString("tranpage", Listview_tran.Items[4].Checked.ToString());
                tw.WriteElementString("trantax", Listview_tran.Items[5].Checked.ToString());                         //부가세출력
                tw.WriteElementString("tranpreview", Listview_tran.Items[6].Checked.ToString());                     //미리보기
                tw.WriteElementString("trantool", Listview_tran.Items[7].Checked.ToString());                        //도구사용
                tw.WriteElementString("trannumber", Listview_tran.Items[8].Checked.ToString());                      //품목수출력
                tw.WriteElementString("tranaccepter", Listview_tran.Items[9].Checked.ToString());                   //수령자출력
                tw.WriteElementString("tranresult", Combo_tresult.SelectedIndex.ToString());                         //출력결과
                tw.WriteElementString("tranmemocheck", Check_tmemo.Checked.ToString());                              //메모여부
                // Column widths are also carried over from the old tran table. If the table or any
                // of these columns is missing, the catch writes fixed default widths instead.
                // tranfont falls back to 굴림 only when its own column is missing.
                try
                {
                    tw.WriteElementString("p_code", ds.Tables["tran"].Rows[0]["p_code"].ToString());                 //열폭
                    tw.WriteElementString("p_name", ds.Tables["tran"].Rows[0]["p_name"].ToString());
                    tw.WriteElementString("p_stan", ds.Tables["tran"].Rows[0]["p_stan"].ToString());
                    tw.WriteElementString("p_dstan", ds.Tables["tran"].Rows[0]["p_dstan"].ToString());
                    tw.WriteElementString("p_unit", ds.Tables["tran"].Rows[0]["p_unit"].ToString());
                    tw.WriteElementString("p_count", ds.Tables["tran"].Rows[0]["p_count"].ToString());
                    tw.WriteElementString("p_price", ds.Tables["tran"].Rows[0]["p_price"].ToString());
                    tw.WriteElementString("p_gong", ds.Tables["tran"].Rows[0]["p_gong"].ToString());
                    tw.WriteElementString("p_tax", ds.Tables["tran"].Rows[0]["p_tax"].ToString());
                    tw.WriteElementString("p_memo", ds.Tables["tran"].Rows[0]["p_memo"].ToString());
                    tw.WriteElementString("tranfont", ds.Tables["tran"].Columns.Contains("tranfont") ? ds.Tables["tran"].Rows[0]["tranfont"].ToString() : "굴림");             //폰트지정여부
                }
                catch
                {
                    tw.WriteElementString("p_code", "1.2");                                                           //열폭
                    tw.WriteElementString("p_name", "4.2");
                    tw.WriteElementString("p_stan", "9.0");
                    tw.WriteElementString("p_dstan", "50.0");
                    tw.WriteElementString("p_unit", "11.0");
                    tw.WriteElementString("p_count", "9.5");
                    tw.WriteElementString("p_price", "12.0");
                    tw.WriteElementString("p_gong", "15.5");
                    tw.WriteElementString("p_tax", "18.5");
                    tw.WriteElementString("p_memo", "20.0");
                }
                // A blank or whitespace-only memo is saved as a single space.
                if (Text_tmemo.Text.Trim() == "") tw.WriteElementString("tranmemo", " ");                                                    //메모지정
                else tw.WriteElementString("tranmemo", Text_tmemo.Text);

                ////////////////////////////////////////////////////////세금//////////////////////////////////////////////////////////////////
                tw.WriteElementString("taxpreview", Listview_tax.Items[0].Checked.ToString());                           //미리보기
                // taxtool2 takes item 1 and taxtool takes item 2, and taxuser (item 4) is written
                // after taxitem, so element order differs from list order.
                tw.WriteElementString("taxtool2", Listview_tax.Items[1].Checked.ToString());                             //도구사용
                tw.WriteElementString("taxtool", Listview_tax.Items[2].Checked.ToString());                             //도구사용
                tw.WriteElementString("taxnumber", Listview_tax.Items[3].Checked.ToString());
                tw.WriteElementString("taxitem", Combo_taxitem.SelectedIndex.ToString());
                tw.WriteElementString("taxuser", Listview_tax.Items[4].Checked.ToString());
                tw.WriteElementString("tform", Combo_tform.SelectedIndex.ToString());                                    //양식지정
                // The tax settings sit inside the tran element, which closes here.
                tw.WriteEndElement();//tran 종료

                tw.WriteStartElement("barcode");
                tw.WriteElementString("sunit1", Combo_sunit1.SelectedIndex.ToString());                                  //단위
                tw.WriteElementString("sunit2", Combo_sunit2.SelectedIndex.ToString());                                  //단위

                // 사업장 번호를 따로 저장한다.
                if (Text_soffice.Text.Trim() == "")
                {
                    // With no sales site chosen, the name is saved as a space and the number as 0.
                    // Otherwise the number comes from the office_num field, not from the box.
                    tw.WriteElementString("soffice", " ");                                           //사업장
                    tw.WriteElementString("sofficenum", "0");
                }
                else
                {
                    tw.WriteElementString("soffice", Text_soffice.Text);                                           //사업장
                    tw.WriteElementString("sofficenum", office_num);
                }

                tw.WriteElementString("sbarcode", Combo_sselect.SelectedIndex.ToString());                               //재고 선정
                tw.WriteElementString("sadd", Combo_saddproduct.SelectedIndex.ToString());
                tw.WriteElementString("bunit1", Combo_bunit1.SelectedIndex.ToString());                                  //단위
                tw.WriteElementString("bunit2", Combo_bunit2.SelectedIndex.ToString());                                  //단위

                // 사업장 번호를 따로 저장한다.
                if (Text_boffice.Text.Trim() == "")
                {
                    // Same rule for the purchase site, whose number comes from office_num1.
                    tw.WriteElementString("boffice", " ");                                           //사업장
                    tw.WriteElementString("bofficenum", "0");
                }
                else
                {
                    tw.WriteElementString("boffice", Text_boffice.Text);                                           //사업장
                    tw.WriteElementString("bofficenum", office_num1);
                }
                tw.WriteElementString("bbarcode", Combo_bselect.SelectedIndex.ToString());                               //재고 선정
                tw.WriteElementString("badd", Combo_baddproduct.SelectedIndex.ToString());

                tw.WriteElementString("barcode_use", Checkbox_barcode_use.Checked.ToString());

                tw.WriteEndElement();


                tw.WriteStartElement("order");
                try
                {
                    // Order start positions default to 10 and 10 when the old file has no order
                    // table, or when reading its first row fails.
                    if (ds.Tables.Contains("order") == true)
                    {
                        tw.WriteElementString("order_left", ds.Tables["order"].Rows[0]["order_left"].ToString());                    //출력시작X위치
                        tw.WriteElementString("order_top", ds.Tables["order"].Rows[0]["order_top"].ToString());                    //출력시작Y위치
                    }
                    else
                    {
                        tw.WriteElementString("order_left", "10");                    //출력시작X위치
                        tw.WriteElementString("order_top", "10");                    //출력시작Y위치
                    }
                }
                catch
                {
                    tw.WriteElementString("order_left", "10");                    //출력시작X위치
                    tw.WriteElementString("order_top", "10");                    //출력시작Y위치
                }


                tw.WriteEndElement();

                // The XML file is finished and closed before the database write, so a database
                // failure below leaves the new probe.xml in place.
                tw.Close();

                int secu_on = 0;
                // The security check box is passed to the database as 1 or 0.
                if (Checkbox_secu_on.Checked)
                {
                    secu_on = 1;
                }
                else
                {
                    secu_on = 0;
                }

                    // An empty memo is replaced by the default word in the box itself, so the user
                    // sees it and it is the value stored.
                    if (txt_etc_memo.Text.Trim()=="")
                    {
                        txt_etc_memo.Text = "메모";
                    }

                //사업장정보 DB기록
                Dbconn.Db_admin_input(Textbox_office_names.Text, Textbox_office_name.Text, Textbox_office_number.Text, Textbox_office_part.Text, Textbox_office_item.Text,
                                Textbox_office_tel.Text, Textbox_office_fax.Text, Textbox_office_address1.Text, Textbox_office_address2.Text, Textbox_office_mail.Text, secu_on, Textbox_secu_id.Text,
                                Textbox_secu_pass.Text, Textbox_office_zipcode.Text, Textbox_office_web_id.Text, txt_etc_memo.Text, byteImage,
                                tb_sms_content1.Text, tb_sms_content2.Text, tb_sms_content3.Text, tb_sms_content4.Text, tb_sms_contentFAX.Text, this.chk_SMS_TAX.Checked ? "1" : "0", this.chk_SMS_FAX.Checked ? "1" : "0", this.tb_sms_sender.Text, this.txt_SMS_FAX.Text);
                // The fax helper's web ID is updated only after the database write returns without
                // throwing.
                clsEasyFax.WebID = Textbox_office_web_id.Text;
            }
            catch (Exception xml)
            {
                exception(xml.ToString());
            }
        }
        #endregion
    }
}
