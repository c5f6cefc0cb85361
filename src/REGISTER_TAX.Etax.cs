/*
 * Handles the e-tax-invoice and transaction-statement work of the REGISTER_TAX form. It turns
 * stored status and option codes into Korean labels in the grid, and checks the checked sales
 * invoices against date, amount, party and business-number rules before any are sent. It then
 * sends each checked row, charging points per item and optionally texting the receiving business,
 * or sends checked transaction statements. All of this works on rows of dt_data whose "checks"
 * column is "2", and the type field picks between the sales-invoice mode and the statement mode.
 * SendSetting has to run before the form loads: it sets IsSend, regno and strColumnName, and the
 * Load handler uses them once to focus a row and auto-send it.
 */
#region

using System;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Export.Pdf;
using DevExpress.XtraReports.UI;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace selvalin
{
    /// <summary>
    ///     전자세금계산서 등록 창
    /// </summary>
    public partial class REGISTER_TAX : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        ///     gview에서 해당칼럼의 표시 텍스트를 처리하는 함수
        /// </summary>
        private void gviewMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns for a negative index or one past the end of dt_data, so the Rows lookup
            // below cannot throw.
            if (e.ListSourceRowIndex < 0 || dt_data.Rows.Count <= e.ListSourceRowIndex) return;

            // Reads the row by its data-source index rather than by the view's row handle, so
            // sorting or filtering the grid does not change which record a cell is labelled from.
            var data = dt_data.Rows[e.ListSourceRowIndex];

            // The mode string picks the label table; for any other type the grid keeps its default
            // display text.
            switch (type)
            {
                //매출세금계산서
                case "매출세금계산서":
                    switch (e.Column.FieldName)
                    {
                        case "stat_code":
                            // Codes are compared as strings. "00" shows 발행완료, the literal "NULL"
                            // and "99" share the error label, and an empty or unknown code falls
                            // to the default 전송전.
                            switch (data["stat_code"].ToString())
                            {
                                case "01":
                                    e.DisplayText = "접수대기";
                                    break;
                                case "02":
                                    // Code "02" depends on the row's tax_option: option "3" shows
                                    // 발행중, any other option shows the NTS-waiting label.
                                    if (data["tax_option"].ToString() == "3")
                                        e.DisplayText = "발행중";
                                    else
                                        e.DisplayText = "국세청전송대기(접수확인)";
                                    break;
                                case "03":
                                    e.DisplayText = "접수거절";
                                    break;
                                case "04":
                                    e.DisplayText = "삭제";
                                    break;
                                case "05":
                                    e.DisplayText = "발행취소(예약발행취소)";
                                    break;
                                case "06":
                                    e.DisplayText = "결재대기";
                                    break;
                                case "07":
                                    e.DisplayText = "국세청처리중";
                                    break;
                                case "08":
                                    e.DisplayText = "역발행등록";
                                    break;
                                case "09":
                                    e.DisplayText = "임시저장";
                                    break;
                                case "NULL":
                                case "99":
                                    e.DisplayText = "국세청오류";
                                    break;
                                case "00":
                                    e.DisplayText = "발행완료";
                                    break;
                                case "66":
                                    e.DisplayText = "예약발행";
                                    break;
                                case "88":
                                    e.DisplayText = "삭제";
                                    break;
                                default:
                                    e.DisplayText = "전송전";
                                    break;
                            }
                            break;
                        case "tax_option":
                            // Combines two columns. For example, tax_option "3" with
                            // tax_option_sub "1" gives 수정계산서, and tax_option "1" with sub "0"
                            // gives 세금계산서.
                            if (data["tax_option"].ToString() == "3")
                            {
                                if (data["tax_option_sub"].ToString() == "1")
                                    e.DisplayText = "수정계산서";
                                else
                                    e.DisplayText = "계산서";
                            }
                            else
                            {
                                if (data["tax_option_sub"].ToString() == "1")
                                    e.DisplayText = "수정세금계산서";
                                else
                                    e.DisplayText = "세금계산서";
                            }
                            break;
                        case "sbill":
                            // Tests the cell's own value. "0" means not sent; any other value,
                            // including other numbers, shows 전송.
                            if (e.Value.ToString() == "0")
                                e.DisplayText = "미전송";
                            else
                                e.DisplayText = "전송";
                            break;
                        case "company_state":
                            if (e.Value.ToString() == "0")
                                e.DisplayText = "미개봉";
                            else
                                e.DisplayText = "개봉완료";
                            break;
                    }

                    break;
                //거래명세서관리
                case "거래명세서관리":
                    switch (e.Column.FieldName)
                    {
                        case "stat_code":
                            // Statement rows use only the one-digit codes "1" and "2"; anything
                            // else, including empty, shows 전송전.
                            switch (data["stat_code"].ToString())
                            {
                                case "1":
                                    e.DisplayText = "전송처리중";
                                    break;
                                case "2":
                                    e.DisplayText = "전송완료";
                                    break;
                                default:
                                    e.DisplayText = "전송전";
                                    break;
                            }
                            break;

                        case "company_state":
                            // The test here is the reverse of sales mode: only "1" counts as
                            // opened, and every other value shows 미개봉.
                            if (e.Value.ToString() == "1")
                                e.DisplayText = "개봉완료";
                            else
                                e.DisplayText = "미개봉";
                            break;
                    }

                    break;
            }
        }

        /// <summary>
        ///     gview에서 마우스 더블 클릭 함수
        /// </summary>
        private void gviewMain_DoubleClick(object sender, EventArgs e)
        {
            // A double-click runs the same handler as the edit menu item for the focused row.
            Menuitem_fix_Click(sender, e);
        }


        /// <summary>
        ///     전자세금계산서 미리보기
        /// </summary>
        private void BarButtonEtaxPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Preview is built entirely by new_print_fill.
            new_print_fill();
        }


        /// <summary>
        ///     전송할 세금계산서 유효성 확인
        /// </summary>        
        private bool check_tax_valid()
        {
            // errMessage collects one line per failing row. Each check clears it, and the first
            // check that leaves it non-empty shows the list and returns false.
            var errMessage = "";
            // Only rows checked in the grid ("checks=2") are validated; the server lookup further
            // down is built from this same set.
            var pList = dt_data.Select("checks=2");
            try
            {
                //시스템 날짜 오류 확인
                if (DateTime.Now.ToString("yyyy-MM-dd") != CallApiService.GetServerDateTime())
                {
                    MessageBox.Show(
                        string.Format(
                            "PC의 날짜가 잘못 설정되어 있습니다. \nPC의 날짜를 정확히 설정하신뒤 다시 시도해주십시요.\n현재 PC설정일자 : {0}",
                            DateTime.Now.ToString("yyyy-MM-dd")), "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                //직전월 이전 세금계산서는 전송 불가
                errMessage = "";
                // A row fails unless its pdate month equals the current month or the month before.
                // For example, an invoice dated two months back is listed and blocks the whole
                // send.
                foreach (var data in pList)
                    if (Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM") !=
                        DateTime.Now.ToString("yyyy-MM") &&
                        Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM") !=
                        DateTime.Now.AddMonths(-1).ToString("yyyy-MM"))
                        errMessage += string.Format("발행번호 : {0}, 발행일자 : {1}, 거래처명 : {2}\n", data["tax_number"].ToString(),
                            Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM-dd"),
                            data["onames"].ToString());

                if (errMessage != "")
                {
                    MessageBox.Show(
                        "직전월 이전 세금계산서는 전송할수 없습니다. 전자세금계산서는 해당월 또는 전월데이터(해당월 10일 이전 전송시)만 전송 가능합니다.\n" +
                        errMessage, "정보", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                //10일이 넘어간 전월분 세금계산서는 경고 후 전송 가능
                errMessage = "";
                // Rows from the previous month only raise a warning. Answering Yes continues with
                // all rows, and No aborts.
                foreach (var data in pList)
                    if (Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM") !=
                        DateTime.Now.ToString("yyyy-MM") &&
                        Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM") ==
                        DateTime.Now.AddMonths(-1).ToString("yyyy-MM"))
                        errMessage += string.Format("발행번호 : {0}, 발행일자 : {1}, 거래처명 : {2}\n", data["tax_number"].ToString(),
                            Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM-dd"),
                            data["onames"].ToString());

                if (errMessage != "" && MessageBox.Show(
                    "전월 세금계산서는 익월 10일 이전 전송시(10일이 휴일인경우 휴일이 아닌 익일까지)만 전송 가능합니다. 전송하시겠습니까?\n" + errMessage,
                    "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    return false;

                //세금계산서 세액이 0일 경우
                errMessage = "";
                // For tax_option "1" a tax amount of exactly zero is rejected. The amount is
                // parsed from its string form through Dbconn.ConvertInt64.
                foreach (var data in pList)
                    if (data["tax_option"].ToString() == "1" && Dbconn.ConvertInt64(data["tax_price"].ToString()) == 0)
                        errMessage += string.Format("발행번호 : {0}, 발행일자 : {1}, 거래처명 : {2}\n", data["tax_number"].ToString(),
                            Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM-dd"),
                            data["onames"].ToString());

                if (errMessage != "")
                {
                    MessageBox.Show("세금계산서이면서 세액이 0 인경우 에는 발송할 수 없습니다.\n" + errMessage, "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                //계산서 세액이 0이 아닌 경우
                errMessage = "";
                // The opposite rule applies to tax_option "3": any non-zero tax amount is
                // rejected.
                foreach (var data in pList)
                    if (data["tax_option"].ToString() == "3" && Dbconn.ConvertInt64(data["tax_price"].ToString()) != 0)
                        errMessage += string.Format("발행번호 : {0}, 발행일자 : {1}, 거래처명 : {2}\n", data["tax_number"].ToString(),
                            Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM-dd"),
                            data["onames"].ToString());

                if (errMessage != "")
                {
                    MessageBox.Show("계산서이면서 세액이 0 이 아닌경우 에는 발송할 수 없습니다.\n" + errMessage, "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                //공급액과 세액의 부호가 다를수 없습니다
                errMessage = "";
                foreach (var data in pList)
                {
                    // Options "3" and "4" are left out of the sign check.
                    if (data["tax_option"].ToString() == "3" || data["tax_option"].ToString() == "4")
                        continue;

                    // Signs are compared by first character. If neither amount starts with "-",
                    // the row passes; if both do, it passes at the next test. Only a mix such as
                    // supply "-1000" with tax "100" is listed.
                    if (data["supply_price"].ToString().Substring(0, 1) != "-" &&
                        data["tax_price"].ToString().Substring(0, 1) != "-")
                        continue;

                    if (data["supply_price"].ToString().Substring(0, 1) ==
                        data["tax_price"].ToString().Substring(0, 1))
                        continue;

                    errMessage += string.Format("발행번호 : {0}, 발행일자 : {1}, 거래처명 : {2}, 공급가액 : {3}, 세액 : {4}\n",
                        data["tax_number"].ToString(),
                        Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM-dd"),
                        data["onames"].ToString(), Dbconn.com_clong(data["supply_price"].ToString(), true),
                        Dbconn.com_clong(data["tax_price"].ToString(), true));
                }

                if (errMessage != "")
                {
                    MessageBox.Show("공급액과 세액의 부호가 다를수 없습니다.\n" + errMessage, "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
                //공급액과 세액의 합이 총금액과 다릅니다.
                errMessage = "";
                // The total has to equal supply plus tax exactly. For example, 1000 + 100 against
                // a total of 1100 passes, and against 1099 fails.
                foreach (var data in pList)
                    if (Dbconn.ConvertInt64(data["total_price"].ToString()) !=
                        Dbconn.ConvertInt64(data["supply_price"].ToString()) +
                        Dbconn.ConvertInt64(data["tax_price"].ToString()))
                        errMessage += string.Format("발행번호 : {0}, 발행일자 : {1}, 거래처명 : {2}\n", data["tax_number"].ToString(),
                            Convert.ToDateTime(data["pdate"]).ToString("yyyy-MM-dd"),
                            data["onames"].ToString());

                if (errMessage != "")
                {
                    MessageBox.Show("공급가액과 세액의 합이 총금액과 다릅니다.\n" + errMessage, "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                //전송진행할 세금계산서리스트 쿼리를 만든다.
                var numString = "";

                // Builds a comma-separated list of the checked rows' num values, such as
                // "12,15,20". getRegisterValidList uses it to fetch the party details and per-line
                // sums checked next.
                foreach (var data in pList)
                    if (numString == "")
                        numString += data["num"].ToString();
                    else
                        numString = numString + "," + data["num"].ToString();

                //전송진행할 세금계산서를 가져옴
                var pList1 = Dbconn.getRegisterValidList(numString);

                //거래처명 확인
                errMessage = "";
                // The DataTable filter catches an empty or null business name or representative
                // name for either the supplier (mo-prefixed columns) or the receiver.
                foreach (var data in pList1.Select("onames = '' OR oname = '' OR monames = '' OR moname = '' OR onames is null OR oname is null OR monames is null OR moname is null"))
                    errMessage += string.Format("발행번호 : {0}, 공급자 거래처명 : {1}, 대표자명 : {2}, 공급받는자 거래처명 : {3}, 대표자명 : {4} \n",
                        data["tax_number"].ToString(), data["monames"].ToString(),
                        data["moname"].ToString(),
                        data["onames"].ToString(), data["oname"].ToString());
                if (errMessage != "")
                {
                    MessageBox.Show("공급자와 공급받는자의 거래처명 이나 대표자명이 입력되어 있지 않습니다.\n" + errMessage, "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                //사업자등록번호 확인
                errMessage = "";
                foreach (DataRow data in pList1.Rows)
                {
                    // Hyphens are removed before comparing, so "123-45-67890" and "1234567890"
                    // count as the same number. Rows where supplier and receiver match are listed.
                    if (data["oserial"].ToString().Replace("-", "") !=
                        data["moserial"].ToString().Replace("-", "")) continue;

                    errMessage += string.Format("발행번호 : {0}, 거래처명 : {1}, 사업자등록번호 : {2}\n",
                        data["tax_number"].ToString(),
                        data["onames"].ToString(), data["oserial"].ToString());
                }
                if (errMessage != "")
                {
                    MessageBox.Show("공급자와 공급받는자가 같을 수 없습니다.\n" + errMessage, "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                //사업자등록번호 확인
                errMessage = "";
                foreach (DataRow data in pList1.Rows)
                {
                    // Only the receiver's oserial is checked. It passes if it is a valid business
                    // number or an acceptable resident registration number.
                    if (Dbbill.IsValidBizNo(data["oserial"].ToString()) || Dbbill.IsAvailableRRN(data["oserial"].ToString()))
                        continue;

                    errMessage += string.Format("발행번호 : {0}, 거래처명 : {1}, 사업자등록번호 : {2}\n",
                        data["tax_number"].ToString(),
                        data["onames"].ToString(), data["oserial"].ToString());
                }
                if (errMessage != "")
                {
                    MessageBox.Show("잘못된 사업자등록번호(주민등록번호) 입니다.\n" + errMessage, "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                //공급가액 및 세액 합계 확인
                errMessage = "";
                // total1 and total2 are recomputed for every row from the four supply_n and tax_n
                // columns and compared with the stored supply_price and tax_price.
                long total1 = 0, total2 = 0;
                foreach (DataRow data in pList1.Rows)
                {
                    total1 = Dbconn.ConvertInt64(data["supply_0"]) + Dbconn.ConvertInt64(data["supply_1"]) +
                             Dbconn.ConvertInt64(data["supply_2"]) + Dbconn.ConvertInt64(data["supply_3"]);
                    total2 = Dbconn.ConvertInt64(data["tax_0"]) + Dbconn.ConvertInt64(data["tax_1"]) + Dbconn.ConvertInt64(data["tax_2"]) +
                             Dbconn.ConvertInt64(data["tax_3"]);
                    if (Dbconn.ConvertInt64(data["supply_price"]) == total1 &&
                        Dbconn.ConvertInt64(data["tax_price"]) == total2) continue;

                    // The message shows the summed detail amount before the arrow and the stored
                    // header amount after it, because format slots {4} and {5} are the computed
                    // totals.
                    errMessage += string.Format("발행번호 : {0}, 거래처명 : {1}, 공급가액 : {4}->{2}, 세액 : {5}->{3}\n",
                        data["tax_number"].ToString(),
                        data["onames"].ToString(), data["supply_price"].ToString(),
                        data["tax_price"].ToString(), total1, total2);
                }
                if (errMessage != "")
                {
                    MessageBox.Show("세금계산서의 세부내용의 금액과 총합이 맞지 않습니다.\n" + errMessage, "정보", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation is logged and treated as a failure, so nothing
                // is sent.
                Dbconn.exception(ex.ToString());
                return false;
            }
            return true;
        }


        /// <summary>
        ///     전자세금계산서 전송
        /// </summary>
        private void BarButtonEtaxSubmit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moving focus off the grid lets a pending checkbox edit be written into dt_data
            // before the checks column is read.
            Button_ok.Focus();

            //사업자등록번호 및 사업자등록 웹아이디 확인
            var admin = Dbconn.Db_load_admin_serial();
            // admin[0] is the business registration number and admin[1] is the web ID. If either
            // is empty, the registration flow opens and sending stops.
            if (admin[0] == "" || admin[1] == "")
            {
                MessageBox.Show("사업장 설정에서 사업자등록번호 또는 웹아이디가 입력되어 있지 않습니다. \n\n'자사정보등록'창에서 사업자등록번호와 웹아이디를 입력하여야 전자세금계산서 전송이 가능합니다.");
                btnRegisterWebid_Click(sender, e);
                return;
            }


            //선택된 세금계산서가 있는지 확인
            var count = 0;
            // Counts checked rows so that an empty selection stops before validation or the
            // signature check.
            foreach (DataRow data in dt_data.Rows)
                if (data["checks"].ToString() == "2")
                    count++;

            if (count == 0)
            {
                MessageBox.Show("전송하고자 하는 세금계산서를 체크해 주십시요.");

                return;
            }

            //무료건수 확인
            if (lblEtaxCount.Text == "0")
            {
                MessageBox.Show("전자세금계산서 전송은 포인트 충전후 사용이 가능합니다. \n\n이지판매재고관리 홈페이지에서 포인트를 충전후 사용해주십시요.");
                linkLbl_charge_LinkClicked(new object(), new LinkLabelLinkClickedEventArgs(null));
                return;
            }

            var strResult = "";

            //전송할 세금계산서 확인 후 공인인증서로 로그인이 되어있는지 확인
            if (!check_tax_valid()) return;

            // CheckSign returns "" when ready; otherwise it returns "code|message". Code "0" also
            // runs Main.CrossCertDllCheck(1) before stopping.
            strResult = Dbbill.CheckSign();
            if (strResult != "")
            {
                if (strResult.Split('|')[0] == "0")
                {
                    MessageBox.Show(strResult.Split('|')[1] + "\n\n문제가 계속 되는 경우 고객센터로 문의 바랍니다.");
                    Main.CrossCertDllCheck(1);
                    return;
                }
                MessageBox.Show(strResult.Split('|')[1] + "\n\n문제가 계속 되는 경우 고객센터로 문의 바랍니다.");
                return;
            }


            //자사정보 이지발행건 sms 전송 관련
            var pSmsFlag = false;
            string pContents1 = "", pContents3 = "", pContents4 = "", pPhone = "";

            // SMS settings are read once before the loop and only when exactly one admin row comes
            // back. Otherwise the problem is logged and SMS stays off.
            var pList = Dbconn.Db_load_admin();
            if (pList.Rows.Count == 1)
            {
                var pListData = pList.Rows[0];
                try
                {
                    // When sms_check_tax is "1", contents1 is the text for a normal tax invoice,
                    // contents3 for a normal 계산서, and contents4 for any amended one. pPhone is the
                    // sender number.
                    if (pListData["sms_check_tax"].ToString() == "1")
                    {
                        pSmsFlag = true;
                        pContents1 = pListData["sms_contents1"].ToString();
                        pListData["sms_contents2"].ToString();
                        pContents3 = pListData["sms_contents3"].ToString();
                        pContents4 = pListData["sms_contents4"].ToString();
                        pPhone = pListData["phone"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
            else
            {
                Dbconn.exception("세금계산서 자동문자전송에서 자사정보를 가져오지 못했음.");
            }


            //체크된 것들 전송 시작함.
            var count1 = 0;
            var sms1 = "";
            // Sends the checked rows one at a time. strResult collects error text, and count1
            // counts the attempts.
            foreach (DataRow data in dt_data.Rows)
            {
                if (data["checks"].ToString() != "2")
                    continue;

                var strResult1 = sms1 = "";
                try
                {
                    // The 200-point check runs before every send. If it fails, the grid reloads
                    // and the method returns at once, so rows already sent stay sent and no
                    // summary appears.
                    if (!point_reflash(200))
                    {
                        fill_data();
                        return;
                    }
                    count1++;
                    // The row's first column is passed as the key. An empty return means the send
                    // succeeded, and any other text is kept as that row's error.
                    strResult1 = Dbbill.send_data(data[0].ToString());
                    // Waits 500 ms between consecutive sends.
                    Thread.Sleep(500);

                    //정상 전송되었으면..
                    if (strResult1 == "")
                    {
                        //sms전송처리관련
                        if (pSmsFlag && pContents1 != "" && data["o_num"].ToString() != "0" &&
                            data["o_num"].ToString() != "" && point_reflash(20)) // 포인트 부족이면 전송하지 못하게
                        {
                            //사업장 문자전송
                            var pPhone1 = Dbconn.Db_office_load(Convert.ToInt32(data["o_num"].ToString()))[7];
                            if (pPhone1 != "")
                            {
                                // Picks the text. For example, tax_option "3" with sub "0" uses
                                // pContents3, while tax_option "1" with sub "1" uses pContents4.
                                if (data["tax_option"].ToString() == "3") //계산서
                                    if (data["tax_option_sub"].ToString() == "0") //보통
                                        sms1 = pContents3;
                                    else
                                        sms1 = pContents4;
                                else if (data["tax_option_sub"].ToString() == "0") //보통
                                    sms1 = pContents1;
                                else
                                    sms1 = pContents4;

                                // Sends from pPhone to pPhone1 with the current time plus ten
                                // minutes as a formatted string, then records one SMS through
                                // sms_send_count.
                                CallApiService.SendSms(CallApiService.SmsType.SMS, strWebId, pPhone, "", sms1,
                                    new[] { pPhone1 }, new[] { "" },
                                    DateTime.Now.AddMinutes(10).ToString("yyyy-MM-dd HH:mm:ss"), "");
                                Dbbill.sms_send_count("1", "sms");
                            }
                        }
                    }
                    strResult += strResult1;
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                    // An exception affects only its own row: it is logged, recorded with the tax
                    // number, and the loop moves on.
                    strResult += string.Format("발행번호 : {0}, {1}\n", data["tax_number"].ToString(), ex.Message);
                }
            }

            //모든 전송이 완료됨!
            if (strResult == "")
            {
                // Runs only when every row sent cleanly. point_reflash(-1) is called, the result
                // dialog gets the sent count, and OK there opens the auto-SMS settings.
                point_reflash(-1);
                //sms전송안할것인지 물어봄.
                if (new frmTaxMessage(count1.ToString()).ShowDialog() == DialogResult.OK)
                    Main.Menu_click("자동문자설정");
                fill_data();
            }
            else
            {
                // If any row reported an error, the combined text is shown and the grid is not
                // reloaded.
                MessageBox.Show(strResult, "전송중 에러", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        ///     전자 세금 계산서 웹사이트로 이동
        /// </summary>
        private void BarButtonEtaxWeb_ItemClick(object sender, ItemClickEventArgs e)
        {
            //사업자등록번호 및 사업자등록 웹아이디 확인 
            string[] admin = Dbconn.Db_load_admin_serial();
            // Uses the same serial and web-ID check as sending, so the site opens only once both
            // are set.
            if (admin[0] == "" || admin[1] == "")
            {
                MessageBox.Show("사업장 설정에서 사업자등록번호 또는 웹아이디가 입력되어 있지 않습니다. \n\n'자사정보등록'창에서 사업자등록번호와 웹아이디를 입력하여야 전자세금계산서 전송이 가능합니다.");
                btnRegisterWebid_Click(sender, e);
                return;
            }

            try
            {
                // Opens the site through explorer.exe; any failure is only logged.
                Process.Start("explorer.exe", "https://easypanme.taxbill365.com/");
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        ///     거래명세서관리 전송
        /// </summary>
        private void BarButtonTranSubmit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends transaction statements. Each checked row costs a 50-point check, and
            // tran_send_data returns "" on success.
            try
            {
                //선택된 거래명세서가 있는지 확인 
                var count = 0;
                Button_ok.Focus();

                //사업자등록번호 및 사업자등록 웹아이디 확인 
                var admin = Dbconn.Db_load_admin_serial();
                if (admin[0] == "" || admin[1] == "")
                {
                    MessageBox.Show("사업장 설정에서 사업자등록번호 또는 웹아이디가 입력되어 있지 않습니다. \n\n'자사정보등록'창에서 사업자등록번호와 웹아이디를 입력하여야 거래명세서 이메일 전송이 가능합니다.");
                    btnRegisterWebid_Click(sender, e);
                    return;
                }

                //전송처리
                var result = "";

                foreach (DataRow data in dt_data.Rows)
                    if (data["checks"].ToString() == "2")
                    {
                        count++;
                        // As with invoices, a failed point check reloads the grid and returns
                        // mid-loop, with no summary for rows already sent.
                        if (!point_reflash(50))
                        {
                            fill_data();
                            return;
                        }

                        // Appends each row's send result, so one failure makes the combined result
                        // non-empty and the error box is shown instead of the success prompt.
                        result += Dbbill.tran_send_data(strWebId, data[0].ToString());
                    }

                //모든 전송이 완료됨!
                if (result == "")
                {
                    // An empty result with a count of zero means nothing was checked, so the
                    // prompt to check rows appears instead.
                    if (count > 0)
                    {
                        point_reflash(-1);
                        if (MessageBox.Show(
                            "총 " + count + "건이 전송이 되었습니다.\n\n전송완료까지 최대 10분정도 시간이 소요될 수 있습니다."
                            + "\n\n수신처에 확인 문자를 전송하시겠습니까?", "확인", MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // The SMS form is opened non-modally, after the summary message and
                            // before the grid reload below.
                            var f = new Form_sms(Main, Dbconn);
                            f.Show();
                        }
                    }
                    else
                    {
                        MessageBox.Show("전송하고자 하는 거래명세서를 체크해 주십시요.");
                    }
                    // Reloads the grid after a clean run, whether or not any rows were checked.
                    fill_data();
                }
                else
                {
                    MessageBox.Show(result, "전송중 에러", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }


        /// <summary>
        ///     조회 버튼 팝업메뉴
        /// </summary>
        private void BarButtonView_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((BarButtonItemLink)e.Link).ShowPopup();
        }


        /// <summary>
        ///     폭 맞춤 버튼
        /// </summary>
        private void BarButtonWidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resizes every column of the main view to fit its content; F3 calls this too.
            gviewMain.BestFitColumns();
        }


        /// <summary>
        ///     창의 단축키
        /// </summary>
        private void REGISTER_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F runs the search button. Any other Ctrl combination, and every Alt
            // combination, is ignored.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        Button_ok_Click(sender, e);
                        break;
                }
                return;
            }
            if (e.Alt) return;

            // Function keys open other voucher windows through Main.Menu_click, F2 runs the quick
            // button and F3 fits column widths.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    Main.Menu_click("매출전표");
                    break;
                case Keys.F6:
                    Main.Menu_click("매입전표");
                    break;
                case Keys.F7:
                    Main.Menu_click("지급전표");
                    break;
                case Keys.F8:
                    Main.Menu_click("수금전표");
                    break;
                case Keys.F9:
                    Main.Menu_click("입출금전표");
                    break;
                case Keys.F2:
                    Button_quick_Click(sender, new EventArgs());
                    break;
                case Keys.F3:
                    BarButtonWidth_ItemClick(sender, new ItemClickEventArgs(null, null));
                    break;
            }
        }


        /// <summary>
        ///     선택칼럼 체크 확인
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only when a box becomes checked. If the focused row already has a
                // stat_code, the user confirms a resend, and No clears the check.
                if (((CheckEdit)sender).Checked)
                {
                    // Relies on the focused row being the one whose checkbox is being edited.
                    if (gviewMain.GetFocusedDataRow()["stat_code"].ToString() != "")
                    {
                        // The message says 거래명세서 in statement mode and 계산서 otherwise.
                        if (MessageBox.Show(
                            string.Format("이미 전송한 {0} 입니다.재전송하시겠습니까 ?",
                                type == "거래명세서관리" ? "거래명세서" : "계산서"), "정보", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information) == DialogResult.No)
                            ((CheckEdit)sender).Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }


        /// <summary>
        ///     전자세금계산서 메뉴얼 열기
        /// </summary>
        private void BarButtonEtaxMenual_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens etax_manual.doc from the application folder through ShellExecute with show
            // command 1.
            ShellExecute(0, string.Empty, Application.StartupPath + @"\etax_manual.doc", string.Empty,
                string.Empty,
                1);
        }

        /// <summary>
        ///     전체선택기능
        /// </summary>
        private void BarButtonetaxCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reuses the grid menu's check-all handler.
            Menuitem_CheckAll_Click(sender, e);
        }


        /// <summary>
        /// Opens the company-info window through Main.Menu_click, then reads the web ID again from
        /// the admin record.
        /// </summary>
        private void btnRegisterWebid_Click(object sender, EventArgs e)
        {
            //웹아이디 신청
            Main.Menu_click("자사정보등록");
            strWebId = Dbconn.Db_load_admin_serial()[1];

            // The register button stays visible while no web ID is stored.
            if (strWebId == "")
            {
                btnRegisterWebid.Visible = true;
                return;
            }
            btnRegisterWebid.Visible = false;
            // Copies the web ID to Dbbill as well, then calls point_reflash(-1) as the submit
            // handler does after a clean send.
            Dbbill.strWebId = strWebId;

            point_reflash(-1);
        }

        private void BarButtonEtaxReSubmit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both re-issue buttons run Menuitem_insertRe_click; the second also shows any
            // exception text in a message box.
            Menuitem_insertRe_click(sender, e);
        }

        private void barButtonTaxReAdd_click(object sender, ItemClickEventArgs e)
        {
            try
            {
                Menuitem_insertRe_click(new object(), new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sets both ends of the date range to one date so fill_data loads that day. It stores
        /// regNo and picks the key column: tax_number for sales invoices, num for statements,
        /// tax_number for any other type.
        /// </summary>
        public void SendSetting(string date, string regNo)
        {
            Datetime_start.DateTime = Datetime_end.DateTime = Convert.ToDateTime(date);
            regno = regNo;
            fill_data();
            strColumnName = "tax_number";
            if (type == "매출세금계산서")
                strColumnName = "tax_number";
            else if (type == "거래명세서관리")
                strColumnName = "num";

            // IsSend tells the Load handler to look for regno once the form opens.
            IsSend = true;
        }

        private void REGISTER_TAX_Load(object sender, EventArgs e)
        {
            // Installs the custom grid localizer and keeps the find panel always shown.
            GridLocalizer.Active = new MyGridLocalizer();
            gviewMain.OptionsFind.FindMode = FindMode.Always;

            // IsSend is cleared first so the search runs only once. Only the first row whose key
            // column equals regno is focused.
            if (IsSend)
            {
                IsSend = false;
                for (var i = 0; i < dt_data.Rows.Count; i++)
                    if (dt_data.Rows[i][strColumnName].ToString() == regno)
                    {
                        gridMain.Focus();
                        gviewMain.FocusedRowHandle = i;
                        // In sales mode, a matched row not yet issued (stat_code other than "00")
                        // is checked and sent at once through the submit handler.
                        if (type == "매출세금계산서" && dt_data.Rows[i]["stat_code"].ToString() != "00")
                        {
                            dt_data.Rows[i]["checks"] = "2";
                            BarButtonEtaxSubmit_ItemClick(sender, new ItemClickEventArgs(null, null));
                            Application.DoEvents();
                        }
                        return;
                    }
            }
        }

        public long NewTaxKey { get; set; }

        public string NewTaxMode
        {
            get { return newTaxMode; }
            set { newTaxMode = value; }
        }
    }
}
