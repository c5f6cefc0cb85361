/*
 * Builds each of the form's statement reports in the same way. Each method runs a Dbconn2, Dbconn3
 * or Dbconn5 query with a date range and filter values, stores the result in the shared dt field,
 * then calls Fill_data and then All_statement_dataset with the report title plus twelve positional
 * header strings. All inputs are read at call time: the date editors, the data1 array, and the
 * text boxes and combo boxes. Each method wraps its work in one try block, so a failure at any
 * step skips the later steps and passes the exception text to exception(). The header slots are
 * positional, and each report fills a different set of them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    public partial class DIAGRAM : XtraForm
    {
        /// <summary>
        /// Combobox_2's index is used twice here: it goes to the query as a string, and it chooses
        /// the bill-type value written into the header.
        /// </summary>
        private void fill_bill_depart_price()
        {//어음발생명세서
            try
            {
                // ToString("u") uses a culture-independent pattern that starts with the date as
                // yyyy-MM-dd, so Substring(0, 10) returns just that date whatever the user's
                // regional settings. The time part is dropped. If this call throws, dt is not
                // reassigned and keeps the previous report's rows.
                dt = Dbconn2.Db_bill_depart_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2], data1[3], Combobox_2.SelectedIndex.ToString());
                // Fill_data is called only once dt holds this report's query result.
                Fill_data();
                // Only indexes 0 and 1 are handled. For any other index, including -1 when nothing
                // is selected, the query still runs with that index but All_statement_dataset is
                // never called.
                if (Combobox_2.SelectedIndex.ToString() == "0")
                {
                    // Counting after the title, Textbox_11 and Textbox_12 fill header slots one
                    // and two, and the label "어음종류" and its value fill slots nine and ten.
                    All_statement_dataset("어음발생명세서", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "어음종류", "받을어음", "", "");
                }
                else if (Combobox_2.SelectedIndex.ToString() == "1")
                {
                    All_statement_dataset("어음발생명세서", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "어음종류", "지급어음", "", "");
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() carries the exception type, message and stack trace. Because the
                // try block covers the query, Fill_data and the header call, a failure in any of
                // the three lands here.
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Follows the same flow as fill_bill_depart_price, but uses Db_bill_expire_statement and
        /// its own title. The index branching, including the skipped header for indexes other than
        /// 0 and 1, is identical.
        /// </summary>
        private void fill_bill_expire_price()
        {//어음만기일명세서
            try
            {
                dt = Dbconn2.Db_bill_expire_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2], data1[3], Combobox_2.SelectedIndex.ToString());
                Fill_data();
                if (Combobox_2.SelectedIndex.ToString() == "0")
                {
                    All_statement_dataset("어음만기일명세서", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "어음종류", "받을어음", "", "");
                }
                else if (Combobox_2.SelectedIndex.ToString() == "1")
                {
                    All_statement_dataset("어음만기일명세서", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "어음종류", "지급어음", "", "");
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// There is no combo filter here. The query takes only the two dates plus data1[2] and
        /// data1[3], and the header gets only the Textbox_11/Textbox_12 pair.
        /// </summary>
        private void fill_billcollect_office_price()
        {//받을어음명세서
            try
            {
                dt = Dbconn2.Db_billcollector_office_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("받을어음명세서", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Mirrors fill_billcollect_office_price, with Db_billpayment_office_statement and a
        /// different title as the only changes.
        /// </summary>
        private void fill_billpayment_office_price()
        {//지급어음명세서
            try
            {
                dt = Dbconn2.Db_billpayment_office_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("지급어음명세서", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// In this header Textbox_11 and Textbox_12 go to slots five and six after the title, not
        /// to slots one and two as in the office-based reports.
        /// </summary>
        private void fill_users_sale()
        {//사원별영업현황
            try
            {
                dt = Dbconn3.Db_users_sale_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("사원별영업현황", "", "", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// The query takes two filter pairs, data1[2] and data1[3] then data1[4] and data1[5]. In
        /// the header, Textbox_21 and Textbox_22 fill slots one and two, and Textbox_11 and
        /// Textbox_12 fill slots five and six.
        /// </summary>
        private void fill_users_sale_right()
        {//사원별거래처영업현황
            try
            {
                dt = Dbconn3.Db_users_sale_right_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],
                   data1[4], data1[5]);
                Fill_data();
                All_statement_dataset("사원별거래처영업현황", Textbox_21.Text, Textbox_22.Text, "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Combobox_2's index is sent to Db_product_status and is also mapped to one of five
        /// stock-filter captions placed in header slot ten. Indexes 0 to 4 are covered; any other
        /// index leaves out the header call while dt and Fill_data are still updated.
        /// </summary>
        private void fill_product_status()
        {//재고현황
            try
            {
                dt = Dbconn3.Db_product_status(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2], data1[3], Combobox_2.SelectedIndex.ToString());
                Fill_data();
                if (Combobox_2.SelectedIndex.ToString() == "0")
                {
                    // Product reports put Textbox_11 and Textbox_12 in slots three and four,
                    // leaving slots one and two empty. The label "재고상태별" sits in slot nine.
                    All_statement_dataset("재고현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "재고상태별", "모든 상품을 표시", "", "");
                }
                else if (Combobox_2.SelectedIndex.ToString() == "1")
                {
                    All_statement_dataset("재고현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "재고상태별", "재고가 없는 상품만 표시", "", "");
                }
                else if (Combobox_2.SelectedIndex.ToString() == "2")
                {
                    All_statement_dataset("재고현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "재고상태별", "재고가 있는 상품만 표시", "", "");
                }
                else if (Combobox_2.SelectedIndex.ToString() == "3")
                {
                    All_statement_dataset("재고현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "재고상태별", "재고에 변동이 있는 상품만 표시", "", "");
                }
                else if (Combobox_2.SelectedIndex.ToString() == "4")
                {
                    All_statement_dataset("재고현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "재고상태별", "적정재고 미만의 상품만 표시", "", "");
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Uses the plain shape: dates plus data1[2] and data1[3] for the query, with the text-box
        /// pair in header slots one and two.
        /// </summary>
        private void fill_office_margin()
        {// 거래처별마진표
            try
            {
                dt = Dbconn3.Db_office_margin_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("거래처별마진표", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }


        /// <summary>
        /// The two text values go into slots eleven and twelve, the last header positions. All
        /// earlier slots are empty.
        /// </summary>
        private void fill_card_statement()
        {//매출카드명세서
            try
            {
                dt = Dbconn3.Db_card_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("매출카드명세서", "", "", "", "", "", "", "", "", "", "", Textbox_11.Text, Textbox_12.Text);
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// The start date given to the query depends on the field type. This report also filters by
        /// Combobox_1's index and by data1[4] and data1[5].
        /// </summary>
        private void fill_expense_earning()
        {//비용수익명세서
            try
            {
                // Split returns one element when type has no comma, and an empty type also gives
                // one element. In that case the chosen dates are used as they are. One or more
                // commas send control to the branch that widens the range.
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn3.Db_expense_earning(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), Combobox_1.SelectedIndex.ToString(),
                   data1[4], data1[5]);
                }
                else
                {
                    // AddMonths(-1) moves only the start date back, and it clamps the day to the
                    // length of the earlier month. For example, a start on the 31st becomes the
                    // 30th when the previous month has 30 days. The end date is unchanged.
                    dt = Dbconn3.Db_expense_earning(Datetime_start.DateTime.AddMonths(-1).ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), Combobox_1.SelectedIndex.ToString(),
                  data1[4], data1[5]);
                }
                Fill_data();
                // Header slot one receives Combobox_1's index as a number string, not its caption.
                // Textbox_21 and Textbox_22 follow in slots two and three.
                All_statement_dataset("비용수익명세서", Combobox_1.SelectedIndex.ToString(), Textbox_21.Text, Textbox_22.Text, "", "", "", "", "", "", "", "", "");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Uses the same date-widening rule as fill_expense_earning, feeding
        /// Db_expense_earning_total instead.
        /// </summary>
        private void fill_expense_earning_total()
        {//비용수익현황
            try
            {
                if (type.Split(',').Length == 1)
                {
                    dt = Dbconn3.Db_expense_earning_total(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), Combobox_1.SelectedIndex.ToString(),
                    data1[4], data1[5]);
                }
                else
                {
                    dt = Dbconn3.Db_expense_earning_total(Datetime_start.DateTime.AddMonths(-1).ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), Combobox_1.SelectedIndex.ToString(),
                     data1[4], data1[5]);
                }
                Fill_data();
                // Unlike fill_expense_earning, this header carries only Textbox_21 after the index
                // and leaves Textbox_22 out.
                All_statement_dataset("비용수익현황", Combobox_1.SelectedIndex.ToString(), Textbox_21.Text, "", "", "", "", "", "", "", "", "", "");

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Header slot one is the fixed label "채권채무그룹", followed by Textbox_11 and Textbox_12 in
        /// slots two and three.
        /// </summary>
        private void fill_bond_debt_statement()
        {//채권채무명세서
            try
            {
                dt = Dbconn3.Db_bond_debt_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("채권채무명세서", "채권채무그룹", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Builds the same header layout as fill_bond_debt_statement, with Db_bond_debt_total and
        /// its own title.
        /// </summary>
        private void fill_bon_debt_total()
        {//채권채무현황
            try
            {
                dt = Dbconn3.Db_bond_debt_total(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("채권채무현황", "채권채무그룹", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Combobox_2's index goes to the query. It is also written as a raw number string, the
        /// value for the "거래구분" header label in slot ten.
        /// </summary>
        private void fill_business_status()
        {//종합전표현황
            try
            {
                dt = Dbconn3.Db_business_status(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3], Combobox_2.SelectedIndex.ToString());
                Fill_data();
                All_statement_dataset("종합전표현황", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "거래구분", Combobox_2.SelectedIndex.ToString(), "", "");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Pairs data1[2..5] with a header that puts Textbox_11 and Textbox_12 in slots one and
        /// two, and Textbox_21 and Textbox_22 in slots five and six.
        /// </summary>
        private void fill_detail_trans()
        {//운송비명세서
            try
            {
                dt = Dbconn3.Db_detail_transe(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],
                    data1[4], data1[5]);
                Fill_data();
                All_statement_dataset("운송비명세서", Textbox_11.Text, Textbox_12.Text, "", "", Textbox_21.Text, Textbox_22.Text, "", "", "", "", "", "");

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// This is the only report here that passes no data1 values. Combobox_1's index goes as a
        /// string and Combobox_2's index as an integer. Convert.ToInt32 on the index string returns
        /// the same number, -1 included.
        /// </summary>
        private void fill_tax_sum()
        {//세금계산서합계표
            try
            {
                dt = Dbconn3.Db_tax_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), Combobox_1.SelectedIndex.ToString()
                  , Convert.ToInt32(Combobox_2.SelectedIndex.ToString()));
                Fill_data();
                // The header holds two label/value pairs, both filled with raw index strings.
                // "세액처리" takes slots nine and ten, and "거래구분" takes slots eleven and twelve.
                All_statement_dataset("세금계산서합계표", "", "", "", "", "", "", "", "", "세액처리", Combobox_2.SelectedIndex.ToString(), "거래구분", Combobox_1.SelectedIndex.ToString());
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Follows the plain shape: dates plus data1[2] and data1[3], with the text-box pair in
        /// header slots one and two.
        /// </summary>
        private void fill_tax_list()
        {//세금계산서발행대장
            try
            {
                dt = Dbconn3.Db_tax_list(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("세금계산서발행대장", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Runs through Dbconn2 with both data1 pairs. The header fills slots one to four, in the
        /// order Textbox_11, Textbox_12, Textbox_21, Textbox_22.
        /// </summary>
        private void fill_buysale_detail_detail()
        {//매입매출명세서_상세
            try
            {
                dt = Dbconn2.Db_buysale_statement_detail(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10),
                    data1[2], data1[3], data1[4], data1[5]);
                Fill_data();
                All_statement_dataset("매입매출명세서_상세", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Only data1[2] goes with the dates. Textbox_11's text fills both header slots seven and
        /// eight.
        /// </summary>
        private void fill_charge()
        {//은행수수료명세서
            try
            {
                dt = Dbconn5.Db_bank_charge(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2]);
                Fill_data();
                All_statement_dataset("은행수수료명세서", "", "", "", "", "", "", Textbox_11.Text, Textbox_11.Text, "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Has the same argument and header layout as fill_users_sale_right, but queries through
        /// Dbconn5 with its own title.
        /// </summary>
        private void fill_users_office_sale_right()
        {//담당별업체매출수금현황
            try
            {
                dt = Dbconn5.Db_users_office_sale_right_statement(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],
                   data1[4], data1[5]);
                Fill_data();
                All_statement_dataset("담당별업체매출수금현황", Textbox_21.Text, Textbox_22.Text, "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Uses product-style header placement, with Textbox_11 and Textbox_12 in slots three and
        /// four.
        /// </summary>
        private void fill_product_sale_sum()
        {//상품별매출집계표
            try
            {
                dt = Dbconn5.Db_fill_product_sale_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("상품별매출집계표", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Textbox_21 and Textbox_22 fill header slots one and two, and Textbox_11 and Textbox_12
        /// fill slots three and four, matching the two data1 pairs sent to the query.
        /// </summary>
        private void fill_product_sale_sum2()
        {//상품별매출집계표 상세
            try
            {
                dt = Dbconn5.Db_fill_product_sale_sum2(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],
                    data1[4], data1[5]);
                Fill_data();
                All_statement_dataset("상품별매출집계표_상세", Textbox_21.Text, Textbox_22.Text, Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Follows the plain office layout: data1[2] and data1[3] for the query, Textbox_11 and
        /// Textbox_12 in slots one and two.
        /// </summary>
        private void fill_office_sale_sum2()
        {//업체별매출집계표
            try
            {
                dt = Dbconn5.db_fill_office_sale_sum2(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("업체별매출집계표", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Places Textbox_11 and Textbox_12 before Textbox_21 and Textbox_22 in slots one to four.
        /// This is the reverse of the order used by fill_product_sale_sum2.
        /// </summary>
        private void fill_office_sale_sum3()
        {//업체별매출집계표 상세
            try
            {
                dt = Dbconn5.db_fill_office_sale_sum3(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],
                   data1[4], data1[5]);
                Fill_data();
                All_statement_dataset("업체별매출집계표_상세", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// No date range is passed, so the date editors do not affect this report. The query takes
        /// data1[2], data1[3] and then data1[0].
        /// </summary>
        private void fill_office_product_price()
        {//업체별상품단가표
            try
            {
                dt = Dbconn5.db_fill_office_product_price(data1[2], data1[3],
              data1[0]);
                Fill_data();
                // Textbox_01 and Textbox_02 fill slots one and two. Textbox_11's text fills both
                // slots three and four.
                All_statement_dataset("업체별상품단가표", Textbox_01.Text, Textbox_02.Text, Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// The arguments go in the order data1[0], data1[2], data1[3], so data1[0] comes first here
        /// but last in fill_office_product_price.
        /// </summary>
        private void fill_product_office_price()
        {//상품별업체단가표
            try
            {
                dt = Dbconn5.db_fill_product_office_price(data1[0],
              data1[2], data1[3]);
                Fill_data();
                // Textbox_11 and Textbox_12 fill slots one and two, and Textbox_01's text fills
                // both slots three and four.
                All_statement_dataset("상품별업체단가표", Textbox_11.Text, Textbox_12.Text, Textbox_01.Text, Textbox_01.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// The query receives the dates and only data1[2]. Textbox_11's text fills both header
        /// slots one and two.
        /// </summary>
        private void fil_office_ledger()
        {//거래처원장
            try
            {
                dt = Dbconn5.db_fil_office_ledger(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2]);
                Fill_data();
                All_statement_dataset("거래처원장", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Matches fil_office_ledger except for the query, db_fil_office_ledger_detail, and the
        /// title.
        /// </summary>
        private void fil_office_ledger_detail()
        {//거래처원장_상세
            try
            {
                dt = Dbconn5.db_fil_office_ledger_detail(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2]);
                Fill_data();
                All_statement_dataset("거래처원장_상세", Textbox_11.Text, Textbox_11.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Loads db_product_buy_sum2 data despite the method name. The header follows the
        /// fill_product_sale_sum2 slot order.
        /// </summary>
        private void fill_product_sale_sum3()
        {//상품별매입집계표_상세
            try
            {
                dt = Dbconn5.db_product_buy_sum2(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],
                    data1[4], data1[5]);
                Fill_data();
                All_statement_dataset("상품별매입집계표_상세", Textbox_21.Text, Textbox_22.Text, Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Loads db_product_buy_total_sum data. The header uses slots three and four, as
        /// fill_product_sale_sum does.
        /// </summary>
        private void fill_product_sale_total_sum()
        {//상품별매입집계표
            try
            {
                dt = Dbconn5.db_product_buy_total_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("상품별매입집계표", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Loads db_office_sale_total_sum_detail with both data1 pairs. The header order matches
        /// fill_office_sale_sum3.
        /// </summary>
        private void fill_office_sale_total_sum_detail()
        {//업체별매입집계표_상세
            try
            {
                dt = Dbconn5.db_office_sale_total_sum_detail(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3],
                   data1[4], data1[5]);
                Fill_data();
                All_statement_dataset("업체별매입집계표_상세", Textbox_11.Text, Textbox_12.Text, Textbox_21.Text, Textbox_22.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Loads db_office_sale_total_sum with data1[2] and data1[3]. The text-box pair fills
        /// header slots one and two.
        /// </summary>
        private void fill_office_sale_total_sum()
        {//업체별매입집계표
            try
            {
                dt = Dbconn5.db_office_sale_total_sum(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("업체별매입집계표", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Queries Dbconn2.Db_ticket. Textbox_11 and Textbox_12 go to slots three and four, as in
        /// the product reports.
        /// </summary>
        private void fill_ticket()
        {//입장권판매현황
            try
            {
                dt = Dbconn2.Db_ticket(Datetime_start.DateTime.ToString("u").Substring(0, 10), Datetime_end.DateTime.ToString("u").Substring(0, 10), data1[2], data1[3]);
                Fill_data();
                All_statement_dataset("입장권판매현황", "", "", Textbox_11.Text, Textbox_12.Text, "", "", "", "", "", "", "", "");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

    }
}
