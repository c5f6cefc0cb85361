/*
 * Fills the settings form from two sources: `probe.xml` in the startup folder, then the first row
 * of the admin table returned by `Dbconn.Db_load_admin`. Because the database step runs second,
 * any company field found in both sources ends up with the database value whenever a row exists.
 * The fields `tr`, `num`, `byteImage` and `dt` carry state between methods. `num`, taken from the
 * XML `select` element, decides which `office` element sets the database folder and which
 * `Dbconn.offices` entry a folder edit rewrites. `ShowImage` turns `byteImage` into a stamp
 * preview of at most about 50 pixels, and the remaining handlers open help, save on Ctrl+S or move
 * focus through the fields when Enter is pressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using System.Xml;
using System.IO;
using System.Runtime.Serialization.Json;
using Microsoft.Office.Interop.Excel;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraPivotGrid;
using MySql.Data.MySqlClient;
using System.Media;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using office = Microsoft.Office.Interop.Excel;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using AXCROSSCERTLib;
using DevExpress.XtraNavBar;
using System.Management;

using KeyPressEventArgs = System.Windows.Forms.KeyPressEventArgs;

namespace selvalin
{
    public partial class INPUTCONFIG : DevExpress.XtraEditors.XtraForm
    {
        // 초기화
        private void xml_loading()
        {
            // These defaults are set before the file is read, so they hold when the file or the
            // element is missing. Later elements can replace them: `tranaccepter` sets item 9
            // either way, `taxuser` can only clear item 4, and `stackprice` sets the stack-price
            // box either way.
            Listview_tran.Items[9].Checked = true;
            Listview_tax.Items[4].Checked = true;
            Checkbox_stack_price.Checked = true;

            // One scratch string is reused by every multi-line text case; it holds a value only
            // between its assignment and the textbox assignment that follows.
            string chars1 = "";
            // The file read sits in its own try. A missing or unreadable probe.xml throws from
            // tr.Read() into that try's catch, which closes the file; the database load below runs
            // in a separate try, so the company, SMS, login and stamp fields are still filled.
            try
            {
                // XML 파일을 로드합니다.
                tr = new XmlTextReader(System.Windows.Forms.Application.StartupPath.ToString() + "\\probe.xml") { XmlResolver = null };

                // Each case reaches an element's text by calling `tr.Read()` one more time and
                // then reading `tr.Value`. If that next node is not text, `Value` may be empty,
                // and numeric cases then fail in `Convert` and are reported by the inner catch.
                while (tr.Read())
                {
                    // 노드 타입이 Element가 아니면 건너뜁니다.
                    if (tr.NodeType != XmlNodeType.Element) continue;

                    // This inner try is per element: a bad value, such as "abc" for a numeric
                    // setting, is passed to `exception()` and the loop moves on to the next node
                    // instead of abandoning the file.
                    try
                    {
                        // Names are matched exactly and case-sensitively, and elements with any
                        // other name fall through the switch and are ignored.
                        switch (tr.Name)
                        {
                            #region

                            case "backup":
                                tr.Read();
                                // `Convert.ToBoolean` accepts "True" or "False" in any letter
                                // case; other text throws `FormatException`, which the inner catch
                                // reports, leaving the checkbox as it was.
                                Checkbox_basic_backup.Checked = Convert.ToBoolean(tr.Value);
                                break;

                            case "dot_unit":
                                tr.Read();
                                // A stored 3 is shown as index 2, so "3" gives index 2, while "0",
                                // "1" and "2" select the index of the same number.
                                if (Convert.ToInt32(tr.Value.ToString()) == 3)
                                    Combobox_basic_num_unit.SelectedIndex = 2;
                                else
                                    Combobox_basic_num_unit.SelectedIndex = Convert.ToInt32(tr.Value.ToString());
                                break;

                            case "dot_price":
                                tr.Read();
                                if (Convert.ToInt32(tr.Value.ToString()) == 3)
                                    Combobox_basic_num_price.SelectedIndex = 2;
                                else
                                    Combobox_basic_num_price.SelectedIndex = Convert.ToInt32(tr.Value.ToString());
                                break;

                            // The process unit and process price values go straight to the combo
                            // indexes, with no mapping of 3 to 2 as the two cases above do.
                            case "dot_process_unit":
                                tr.Read();
                                Combobox_basic_process_unit.SelectedIndex =
                                    Convert.ToInt32(tr.Value.ToString());
                                break;

                            case "dot_process_price":
                                tr.Read();
                                Combobox_basic_process_price.SelectedIndex =
                                    Convert.ToInt32(tr.Value.ToString());

                                break;

                            case "stock":
                                tr.Read();
                                // The stock value is stored 1-based while the combo index is
                                // 0-based, so "1" selects index 0 and "3" selects index 2.
                                Combobox_basic_stock.SelectedIndex = Convert.ToInt32(tr.Value.ToString()) - 1;
                                break;

                            case "message":
                                tr.Read();
                                Combobox_masseage.SelectedIndex = Convert.ToInt32(tr.Value.ToString());
                                break;

                            case "exitcheck":
                                tr.Read();
                                Checkbox_exitcheck.Checked = Convert.ToBoolean(tr.Value);
                                break;

                            case "autocash":
                                tr.Read();
                                try
                                {
                                    // Only the exact text "True" checks the box. "true", "1" and
                                    // an empty value all uncheck it, unlike the
                                    // `Convert.ToBoolean` cases.
                                    if (tr.Value == "True")
                                        Checkbox_auto_cash.Checked = true;
                                    else
                                        Checkbox_auto_cash.Checked = false;
                                }
                                catch (Exception error)
                                {
                                    exception(error.ToString());
                                }
                                break;

                            case "preview":
                                tr.Read();
                                if (tr.Value == "True")
                                    Checkbox_print_preview.Checked = true;
                                else
                                    Checkbox_print_preview.Checked = false;
                                break;

                            case "billalert":
                                tr.Read();
                                Checkbox_billalert.Checked = Convert.ToBoolean(tr.Value);
                                break;

                            case "show_stock":
                                tr.Read();
                                Checkbox_show_stock.Checked = Convert.ToBoolean(tr.Value);
                                break;

                            case "search_lang":
                                tr.Read();
                                Combobox_etc_lang.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "search_pcode":
                                tr.Read();
                                // The search settings are kept as raw strings in fields, with no
                                // conversion or validation here.
                                search_pcode = tr.Value;

                                break;

                            case "search_pname":
                                tr.Read();
                                search_pname = tr.Value;

                                break;

                            case "search_pbacode":
                                tr.Read();
                                search_pbacode = tr.Value;

                                break;
                            case "search_standard":
                                tr.Read();
                                search_standard = tr.Value;

                                break;
                            case "search_dstandard":
                                tr.Read();
                                search_dstandard = tr.Value;

                                break;
                            case "remainunit":
                                tr.Read();
                                Checkbox_remainunit.Checked = Convert.ToBoolean(tr.Value);
                                break;

                            case "limitprice":
                                tr.Read();
                                Checkbox_limitprice.Checked = Convert.ToBoolean(tr.Value);
                                break;

                            case "stackprice":
                                tr.Read();
                                Checkbox_stack_price.Checked = Convert.ToBoolean(tr.Value);
                                break;

                                #endregion

                            case "first":
                                tr.Read();
                                // An empty value leaves the textbox with whatever it held before,
                                // so a blank entry in the file does not clear a title.
                                if (tr.Value != "")
                                {
                                    // Line breaks are flattened to spaces, one per character, so
                                    // "A\r\nB" becomes "A  B" with two spaces and fits a
                                    // single-line textbox.
                                    chars1 = tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                    Textbox_print_1.Text = chars1;
                                }
                                break;

                            case "second":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    chars1 = tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                    Textbox_print_2.Text = chars1;
                                }
                                break;

                            case "third":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    chars1 = tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                    Textbox_print_3.Text = chars1;
                                }
                                break;

                            case "force":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    chars1 = tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                    Textbox_print_4.Text = chars1;
                                }

                                break;

                            case "fifth":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    chars1 = tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                    Textbox_print_5.Text = chars1;
                                }
                                break;

                            case "colors":
                                tr.Read();
                                // This case and `vertical` can only turn the box on. "False" or
                                // any other text leaves the checkbox in its designer state.
                                if (tr.Value == "True")
                                    Checkbox_print_color.Checked = true;
                                break;

                            case "vertical":
                                tr.Read();
                                if (tr.Value == "True")
                                    Checkbox_print_vertical.Checked = true;
                                break;

                            // `names`, `name`, `number`, `part`, `item`, `address1`, `address2`
                            // and `tel` are all assigned again from the database row further down,
                            // so these XML values remain only when the admin table has no row.
                            case "names":
                                tr.Read();
                                Textbox_office_names.Text = tr.Value;
                                break;

                            case "name":
                                tr.Read();
                                Textbox_office_name.Text = tr.Value;
                                break;

                            case "number":
                                tr.Read();
                                Textbox_office_number.Text = tr.Value;
                                break;

                            case "part":
                                tr.Read();
                                Textbox_office_part.Text = tr.Value;
                                break;

                            case "item":
                                tr.Read();
                                Textbox_office_item.Text = tr.Value;
                                break;

                            case "address1":
                                tr.Read();
                                Textbox_office_address1.Text = tr.Value;
                                break;

                            case "address2":
                                tr.Read();
                                Textbox_office_address2.Text = tr.Value;
                                break;

                            case "tel":
                                tr.Read();
                                Textbox_office_tel.Text = tr.Value;
                                break;

                            case "select":
                                tr.Read();
                                // `num` has to be read before the `office` elements, because each
                                // `office` case compares its `num` attribute against it;
                                // `Textbox_basic_db_TextChanged` uses the same value to pick a
                                // `Dbconn.offices` entry.
                                num = tr.Value;
                                break;

                            case "taxdefault":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    // `num_check` returns true for text with a non-digit, so "x"
                                    // selects index 0 and "2" selects index 2. An empty value
                                    // takes the else branch and also selects index 0.
                                    if (num_check(tr.Value))
                                        Combo_tax.SelectedIndex = 0;
                                    else
                                        Combo_tax.SelectedIndex = Convert.ToInt32(tr.Value);
                                }
                                else
                                    Combo_tax.SelectedIndex = 0;
                                break;

                            case "office":
                                // The attribute is read while the reader is still on the element
                                // node, before `tr.Read()` moves to its text. If `num` is still
                                // null and the element has no `num` attribute, both sides are null
                                // and compare equal.
                                if (tr.GetAttribute("num") == num)
                                {
                                    tr.Read();
                                    // The last 11 characters are cut off without being checked,
                                    // which is the length of "\office.mdb": "C:\data\office.mdb"
                                    // becomes "C:\data". The folder textbox handler adds the same
                                    // suffix back.
                                    if (tr.Value.Length > 11)
                                        Textbox_basic_db.Text =
                                            tr.Value.Substring(0, tr.Value.Length - 11);
                                    else
                                        Textbox_basic_db.Text = tr.Value;
                                }
                                break;

                            case "tranremain1":
                                try
                                {
                                    tr.Read();
                                    if (tr.Value == "True")
                                        Listview_tran.Items[0].Checked = true;
                                }
                                catch (Exception error)
                                {
                                    exception(error.ToString());
                                }
                                break;

                            case "tranremain2":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tran.Items[1].Checked = true;
                                break;

                            case "tranremain3":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tran.Items[2].Checked = true;
                                break;

                            case "tranuser":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tran.Items[3].Checked = true;
                                break;

                            case "tranpage":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tran.Items[4].Checked = true;
                                break;

                            case "trantax":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tran.Items[5].Checked = true;
                                break;

                            case "tranpreview":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tran.Items[6].Checked = true;

                                break;

                            case "trantool":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tran.Items[7].Checked = true;
                                break;

                            case "trannumber":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tran.Items[8].Checked = true;
                                break;

                            case "tranaccepter":
                                tr.Read();
                                // Unlike the other `tran` flags, this one is set in both
                                // directions, so "False" here clears the default that was checked
                                // before the loop.
                                if (tr.Value == "True")
                                    Listview_tran.Items[9].Checked = true;
                                else
                                    Listview_tran.Items[9].Checked = false;
                                break;

                            case "tranresult":
                                tr.Read();
                                Combo_tresult.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "tranmemocheck":
                                tr.Read();
                                if (tr.Value == "True")
                                    Check_tmemo.Checked = true;
                                break;

                            case "tranmemo":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    chars1 = tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                    Text_tmemo.Text = chars1;
                                }
                                break;

                            case "taxpreview":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tax.Items[0].Checked = true;
                                break;

                            case "taxtool2":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tax.Items[1].Checked = true;
                                break;

                            case "taxtool":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tax.Items[2].Checked = true;
                                break;

                            case "taxnumber":
                                tr.Read();
                                if (tr.Value == "True")
                                    Listview_tax.Items[3].Checked = true;
                                break;

                            case "taxitem":
                                tr.Read();
                                Combo_taxitem.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "taxuser":
                                tr.Read();
                                // Only "False" clears this item; any other value keeps the checked
                                // default set before the file was read.
                                if (tr.Value == "False")
                                    Listview_tax.Items[4].Checked = false;
                                break;

                            case "tform":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    if (num_check(tr.Value))
                                        Combo_tform.SelectedIndex = 0;
                                    else
                                        Combo_tform.SelectedIndex = Convert.ToInt32(tr.Value);
                                }
                                else
                                    Combo_tform.SelectedIndex = 0;
                                break;

                            case "sunit1":
                                tr.Read();
                                Combo_sunit1.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "sunit2":
                                tr.Read();
                                Combo_sunit2.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "sofficenum":
                                tr.Read();
                                office_num = tr.Value;
                                break;

                            case "soffice":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    chars1 = tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                    Text_soffice.Text = chars1;
                                }
                                break;

                            case "sbarcode":
                                tr.Read();
                                Combo_sselect.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "sadd":
                                tr.Read();
                                // Older boolean and newer numeric values share this mapping:
                                // "True" or "2" selects index 2, "1" selects index 1, and "False",
                                // "0", empty or anything else selects index 0.
                                if (tr.Value == "True" || tr.Value == "2")
                                    Combo_saddproduct.SelectedIndex = 2;
                                else if (tr.Value == "1")
                                    Combo_saddproduct.SelectedIndex = 1;
                                else
                                    Combo_saddproduct.SelectedIndex = 0;
                                break;

                            case "bunit1":
                                tr.Read();
                                Combo_bunit1.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "bunit2":
                                tr.Read();
                                Combo_bunit2.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "bofficenum":
                                tr.Read();
                                office_num1 = tr.Value;
                                break;

                            case "boffice":
                                tr.Read();
                                if (tr.Value != "")
                                {
                                    chars1 = tr.Value.Replace('\n', ' ').Replace('\r', ' ');
                                    Text_boffice.Text = chars1;
                                }
                                break;

                            case "bbarcode":
                                tr.Read();
                                Combo_bselect.SelectedIndex = Convert.ToInt32(tr.Value);
                                break;

                            case "badd":
                                tr.Read();
                                if (tr.Value == "True" || tr.Value == "2")
                                    Combo_baddproduct.SelectedIndex = 2;
                                else if (tr.Value == "1")
                                    Combo_baddproduct.SelectedIndex = 1;
                                else
                                    Combo_baddproduct.SelectedIndex = 0;
                                break;

                            case "tax_add":
                                tr.Read();
                                // Any value other than the exact text "False" checks the box,
                                // including an empty one.
                                if (tr.Value == "False")
                                    Checkbox_basic_tax_add.Checked = false;
                                else
                                    Checkbox_basic_tax_add.Checked = true;
                                break;

                            case "auto_card_amount":
                                tr.Read();
                                if (tr.Value == "False")
                                    Checkbox_auto_card_amount.Checked = false;
                                else
                                    Checkbox_auto_card_amount.Checked = true;
                                break;

                            case "business_sum_visible": //일반명세서 소계
                                tr.Read();
                                // This case can only clear the box. A value of "True" leaves the
                                // checkbox in its designer state.
                                if (tr.Value == "False")
                                    Checkbox_business_sum_visible.Checked = false;
                                break;

                            case "barcode_use":
                                tr.Read();
                                // This uses the same rule as `tax_add`: only the exact text
                                // "False" unchecks it.
                                Checkbox_barcode_use.Checked = (tr.Value == "False") ? false : true;
                                break;
                        }
                    }

                    catch (Exception error)
                    {
                        exception(error.ToString());
                    }
                }


                // The reader is closed on the normal path here and in the outer catch on the
                // failure path, so the file is released either way.
                tr.Close();
            }
            catch (Exception error)
            {
                exception(error.ToString());
                // The null check covers the case where `tr` was never assigned before the failure.
                if (tr != null) tr.Close();
            }
            try
            {
                // This runs in its own try after the XML block, so the company, login, SMS and
                // stamp fields still load when `probe.xml` is missing or malformed.
                dt = Dbconn.Db_load_admin();
                // With zero rows, every field below keeps its XML or designer value and
                // `ShowImage` is not called from here.
                if (dt.Rows.Count != 0)
                {
                    // Only the first row is used; any further rows are ignored.
                    DataRow dr = dt.Rows[0];
                    Textbox_office_names.Text = dr["company_name"].ToString();
                    Textbox_office_name.Text = dr["president"].ToString();
                    Textbox_office_number.Text = dr["serial"].ToString();
                    Textbox_office_part.Text = dr["cate1"].ToString();
                    Textbox_office_item.Text = dr["cate2"].ToString();
                    Textbox_office_tel.Text = dr["phone"].ToString();
                    Textbox_office_fax.Text = dr["fax"].ToString();
                    Textbox_office_mail.Text = dr["email"].ToString();
                    Textbox_office_zipcode.Text = dr["zipcode"].ToString();
                    Textbox_office_address1.Text = dr["address1"].ToString();
                    Textbox_office_address2.Text = dr["address2"].ToString();
                    Textbox_office_web_id.Text = dr["web_id"].ToString();

                    // The login id and password are copied into the security tab textboxes as
                    // plain text.
                    Textbox_secu_id.Text = dr["aid"].ToString();
                    Textbox_secu_pass.Text = dr["apass"].ToString();

                    // `sms_check_tax` and the other check flags below only check their box on "1".
                    // Any other value leaves the checkbox in its designer state, and nothing here
                    // unchecks it.
                    if (dr["sms_check_tax"].ToString() == "1")
                        chk_SMS_TAX.Checked = true;

                    // A blank template (after trimming) is replaced by a default message built
                    // from the company name assigned a few lines earlier, so these lines must stay
                    // after that assignment. For example, the company "ABC" gives "ABC에서 세금계산서가
                    // 발송되었습니다.…". A non-blank template is used trimmed.
                    tb_sms_content1.Text = (dr["sms_contents1"].ToString().Trim() == "") ? $"{this.Textbox_office_names.Text}에서 세금계산서가 발송되었습니다.\r\n확인바랍니다." : dr["sms_contents1"].ToString().Trim();
                    tb_sms_content2.Text = (dr["sms_contents2"].ToString().Trim() == "") ? $"{this.Textbox_office_names.Text}에서 수정세금계산서가 발송되었습니다.\r\n확인바랍니다." : dr["sms_contents2"].ToString().Trim();
                    tb_sms_content3.Text = (dr["sms_contents3"].ToString().Trim() == "") ? $"{this.Textbox_office_names.Text}에서 계산서가 발송되었습니다.\r\n확인바랍니다." : dr["sms_contents3"].ToString().Trim();
                    tb_sms_content4.Text = (dr["sms_contents4"].ToString().Trim() == "") ? $"{this.Textbox_office_names.Text}에서 수정계산서가 발송되었습니다.\r\n확인바랍니다." : dr["sms_contents4"].ToString().Trim();
                    tb_sms_sender.Text = dr["sms_send_tax"].ToString();


                    if (dr["sms_check_fax"].ToString() == "1")
                        chk_SMS_FAX.Checked = true;

                    tb_sms_contentFAX.Text = (dr["sms_contents_fax"].ToString().Trim() == "") ? $"{this.Textbox_office_names.Text}에서 팩스가 전송되었습니다.\r\n확인바랍니다." : dr["sms_contents_fax"].ToString().Trim();

                    // The fax SMS sender is chosen in order: the stored value, then the office fax
                    // number trimmed, and finally a fixed number when both are blank.
                    if (dr["sms_send_fax"].ToString().Trim() == "")
                    {
                        if (Textbox_office_fax.Text.Trim() == "")
                        {
                            txt_SMS_FAX.Text = "1600-0000";
                        }
                        else
                        {
                            txt_SMS_FAX.Text = Textbox_office_fax.Text.Trim();
                        }
                    }
                    else
                    {
                        txt_SMS_FAX.Text = dr["sms_send_fax"].ToString();
                    }

                    if (dr["login"].ToString() == "1")
                        Checkbox_secu_on.Checked = true;

                    // A blank memo shows the placeholder text "메모". A non-blank memo is kept
                    // untrimmed, unlike the SMS templates.
                    txt_etc_memo.Text = (dr["memos"].ToString().Trim() == "") ? "메모" : dr["memos"].ToString();


                    try
                    {
                        // A `DBNull` stamp leaves `byteImage` as it was; if the cast to `byte[]`
                        // fails, the empty catch swallows it silently.
                        if (dr["stamp_image"] != System.DBNull.Value)
                        {
                            byteImage = (byte[])dr["stamp_image"];
                            // An empty array is turned into null so that `ShowImage` shows the
                            // no-stamp placeholder instead of trying to decode zero bytes.
                            if (byteImage.Length == 0)
                                byteImage = null;
                        }
                    }
                    catch
                    {
                    }
                    // This refreshes the preview from whatever `byteImage` holds after the row is
                    // read, including null.
                    ShowImage();
                }
            }
            catch (Exception error)
            {
                exception(error.ToString());
            }
        }

        // 숫자가 아닌 문자가 있거나 빈 문자열이면 true
        private bool num_check(string str)
        {
            // Returns true when the text is not a plain non-negative integer: "12" returns false,
            // while "1a" and "-1" return true. `char.IsNumber` also accepts Unicode numeric
            // characters, so text that passes can still fail in `Convert.ToInt32`.
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                        return true;
                }
                // The loop does not run on an empty string, so emptiness is checked separately and
                // counts as non-numeric.
                if (str == "")
                    return true;
            }
            catch (Exception error)
            {
                exception(error.ToString());
            }
            // If `str` is null, reading `Length` throws, `exception()` reports it, and the method
            // falls through to false, treating null as numeric.
            return false;
        }

        // DATABASE 경로 가 바뀔경우 경로에 office.mdb 를 붙여줌
        private void Textbox_basic_db_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // `Dbconn.nums` and `Dbconn.offices` are read as parallel lists by index. Each
                // entry whose number text equals `num` gets the folder plus "\office.mdb", every
                // duplicate is rewritten, and nothing changes when none matches.
                for (int k = 0; k < Dbconn.nums.Count; k++)
                {
                    if (Dbconn.nums[k].ToString() == num)
                    {
                        Dbconn.offices[k] = Textbox_basic_db.Text + "\\office.mdb";
                    }
                }
            }
            catch (Exception error)
            {
                exception(error.ToString());
            }
        }

        // 서명을 등록하기위한 파일오픈 대화상자
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen image file replaces `byteImage` and the preview. A cancelled dialog
                // leaves both unchanged.
                OpenFileDialog ofddlg = new OpenFileDialog();
                ofddlg.Title = "파일 선택";
                ofddlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                ofddlg.Filter = "이미지 파일(JPG,JPEG,BMP,PNG)|*.jpg;*.jpeg;*.bmp;*.png";
                if (ofddlg.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read into a new array sized from the stream length, with
                    // that length converted to `int` for `Read`.
                    System.IO.FileStream fs = new System.IO.FileStream(ofddlg.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    byteImage = new Byte[fs.Length];
                    fs.Read(byteImage, 0, (System.Convert.ToInt32(fs.Length)));
                    fs.Close();
                    // The preview is rebuilt from the new bytes through the same path the database
                    // load uses.
                    ShowImage();
                }
                ofddlg.Dispose();
            }
            catch (Exception error)
            {
                Dbconn.exception(error.ToString());
            }
        }

        // 서명을 불러와서 bitmap으로 만들어 화면 출력
        private void ShowImage()
        {
            try
            {
                // The placeholder comes from an embedded resource named "icons.no.jpg", looked up
                // through `this.GetType()`, which supplies the assembly and namespace prefix.
                if (byteImage == null)
                {
                    // 서명이 없을경우 화면 출력
                    Picture_stamp.Image = new System.Drawing.Bitmap(this.GetType(), "icons.no.jpg");
                }
                else
                {
                    // The stream wraps the stamp bytes themselves, and `Image.FromStream` decodes
                    // the picture from it.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(byteImage, true);
                    ms.Write(byteImage, 0, byteImage.Length);
                    Image image = Image.FromStream(ms);

                    // 폭,높이 50 이하로 리사이즈
                    Bitmap tempImage;
                    // Each dimension limit is scaled in proportion: 100x40 is scaled by 0.5 to
                    // 50x20, and 40x100 becomes 20x50. Images within 50x50 keep their size.
                    int width = image.Width;
                    int height = image.Height;
                    if (image.Width > 50)
                    {
                        double tmpRate = (double)50 / (double)image.Width;
                        width = (int)(image.Width * tmpRate);
                        height = (int)(image.Height * tmpRate);
                    }
                    // This block is computed from the original width and height, so when both
                    // exceed 50 its height-based result replaces the width-based one.
                    if (image.Height > 50)
                    {
                        double tmpRate = (double)50 / (double)image.Height;
                        width = (int)(image.Width * tmpRate);
                        height = (int)(image.Height * tmpRate);
                    }
                    // Both branches produce a new `Bitmap`, so `Picture_stamp` is given a copy
                    // separate from the decoded image. Any decoding failure falls to the empty
                    // catch, and the previous picture stays.
                    if (width != image.Width || height != image.Height)
                        tempImage = new Bitmap(image, new Size(width, height));
                    else
                        tempImage = new Bitmap(image, new Size(image.Width, image.Height));
                    Picture_stamp.Image = tempImage;
                }
            }
            catch
            {
            }
        }

        // 파일 경로의 이미지를 bitmap으로 출력
        private void show_image(string path)
        {
            try
            {
                // If the file cannot be loaded, the embedded no-stamp placeholder is shown
                // instead. Only a failure to load that placeholder is reported.
                Picture_stamp.Image = new System.Drawing.Bitmap(path, false);
            }
            catch
            {
                try
                {
                    Picture_stamp.Image = new System.Drawing.Bitmap(this.GetType(), "icons.no.jpg");
                }
                catch (Exception error)
                {
                    exception(error.ToString());
                }
            }
        }

        // 도움말 단축키 키다운 이벤트
        private void INPUTCONFIG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // The help keyword depends on the tab count: a form showing a single tab opens the
                // company-information topic in `probe.chm`, while any other count opens the
                // settings topic.
                if (Tabcontrol.TabPages.Count == 1)
                {
                    System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "자사정보등록");
                }
                else
                {
                    System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "환경설정");
                }
            }
            // F1 and Ctrl+S are checked independently. Ctrl+S runs the OK button's click handler
            // directly, passing the key event arguments as its event args.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Button_ok_Click(sender, e);
            }
        }

        // 사업자명에서 엔터시 사업자번호로 포커스 이동
        private void Textbox_office_names_KeyPress(object sender, KeyPressEventArgs e)
        {
            // `(char)13` is the carriage return sent by Enter. Enter moves focus through the
            // company fields in this order: names, number, name, part, item, tel, fax, then mail,
            // address1, address2, web id, and finally the OK button.
            if (e.KeyChar == (char)13)
            {
                Textbox_office_number.Focus();
            }
        }

        // 사업자번호에서 엔터시 대표이사 포커스 이동
        private void Textbox_office_number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_name.Focus();
            }
        }

        // 업태에서 엔터시 종목으로 포커스
        private void Textbox_office_part_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_item.Focus();
            }
        }

        // 종목에서 엔터시 전화번호로 포커스
        private void Textbox_office_item_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_tel.Focus();
            }
        }

        // 전화번호에서 엔터시 팩스번호로 포커스
        private void Textbox_office_tel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_fax.Focus();
            }
        }

        // 팩스번호에서 엔터시 우편찾기로 포커스
        private void Textbox_office_fax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // This handler sends fax to the postcode search button, while
                // `Textbox_office_fax_KeyPress_1` sends it straight to the email box; which one
                // runs depends on which is attached to the control's event.
                Button_office_search.Focus();
            }
        }

        // 주소#1에서 엔터시 주소#2로 포커스
        private void Textbox_office_address1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_address2.Focus();
            }
        }
        // 이메일에서 엔터시 주소#1로 포커스
        private void Textbox_office_mail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_address1.Focus();
            }
        }

        // 주소#2에서 엔터시 웹아이디로 포커스
        private void Textbox_office_address2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_web_id.Focus();
            }
        }

        // 웹아이디에서 엔터시 확인버튼으로 포커스
        private void Textbox_office_web_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Button_ok.Focus();
            }
        }

        // 파라메터설정에서 단위표시등 콤보박스 엔터시 재고정보콤보박스로 포커스
        private void Combobox_basic_dot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Enter on the tax combo goes to the message combo, then to the unit combo; Enter
                // on the dot combo goes to the stock combo.
                Combobox_basic_stock.Focus();
            }
        }

        // 파라메터설정에서 세율, 보기설정등 콤보박스 엔터시 다음 콤보박스로 포커스
        private void Combobox_basic_tax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Combobox_masseage.Focus();
            }
        }

        // 파라메터설정에서 메시지 콤보박스 엔터시 단위표시 콤보박스로 포커스
        private void Combobox_masseage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Combobox_basic_num_unit.Focus();
            }
        }

        //백업폴더 변경 버튼 키 입력시 백업실행버튼 포커스
        private void Button_file_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This handler and the next two button handlers have no Enter check, so any key press
            // moves focus: file button to backup button, then the DB button, then the
            // unit-remainder checkbox.
            Button_backup.Focus();
        }

        //백업실행 버튼 키 입력시 db폴더 변경버튼 포커스
        private void Button_backup_KeyPress(object sender, KeyPressEventArgs e)
        {
            Button_db.Focus();
        }

        //DB 폴더 변경 버튼 키 입력시 단가 미수규칙 포커스
        private void Button_db_KeyPress(object sender, KeyPressEventArgs e)
        {
            Checkbox_remainunit.Focus();
        }

        //대표자명 엔터시 업태 포커스
        private void Textbox_office_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_part.Focus();
            }
        }

        //우편찾기검색 버튼 키 입력시 이메일 포커스
        private void Button_office_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key press, not only Enter, moves focus from the postcode search button to the
            // email box.
            Textbox_office_mail.Focus();
        }


        //전화번호 엔터시 팩스번호 포커스
        private void Textbox_office_tel_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_fax.Focus();
            }
        }

        //팩스번호 엔터시 이메일 포커스
        private void Textbox_office_fax_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_office_mail.Focus();
            }
        }

        //양식1 타이틀 엔터시 양식2 타이틀 포커스
        private void Textbox_print_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter steps through the five print title boxes in order. The right-hand title box
            // sends focus on to the two-column print checkbox.
            if (e.KeyChar == (char)13)
            {
                Textbox_print_2.Focus();
            }
        }

        //양식2 타이틀 엔터시 양식3 타이틀 포커스
        private void Textbox_print_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_print_3.Focus();
            }
        }

        //양식3 타이틀 엔터시 양식4 타이틀 포커스
        private void Textbox_print_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_print_4.Focus();
            }
        }

        //양식4 타이틀 엔터시 양식5 타이틀 포커스
        private void Textbox_print_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Textbox_print_5.Focus();
            }
        }

        //양식5 타이틀 엔터시 2단 인쇄 포커스
        private void Textbox_print_right_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Checkbox_print_vertical.Focus();
            }
        }

        //간단도움말 체크박스 키 입력
        private void Checkbox_print_tool_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        //미리보기 체크박스 엔터시 2단 인쇄 포커스
        private void Checkbox_print_preview_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Preview and two-column print send focus to each other, so repeated Enter presses
                // alternate between the two checkboxes.
                Checkbox_print_vertical.Focus();
            }
        }

        //2단인쇄 체크박스 엔터시 미리보기 포커스
        private void Checkbox_print_vertical_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Checkbox_print_preview.Focus();
            }
        }

        //사용자항목 체크박스 엔터시 서명 등록 버튼 포커스
        private void Checkbox_print_tax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Enter on this checkbox moves focus to `button1`, whose click opens the stamp
                // image file dialog.
                button1.Focus();
            }
        }
    }
}
