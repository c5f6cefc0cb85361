/*
 * Builds the accounting dashboard's period tables: purchase figures from BuySell and
 * BuySell_products, Inouts totals split by iuact, and Calls totals split into right and give. Each
 * method parses the two date strings, swaps them when reversed, and passes both ends through
 * make_start with the key chosen by choice ("0" month, "1" quarter, "2" half). It then loops one
 * period at a time, running SUM queries through the shared Odbccomm command and Odbcreader reader
 * over that period's make_start..make_end window. Every pass appends one row to the shared dt
 * field and adds its values to running totals. After the loop a row of those totals is inserted at
 * index 0, so row 0 is the grand total and the period rows follow in order.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN5
    {
        #region 회계 관리 대쉬보드리뉴얼 db연결
        #region 회계관리 대쉬보드 db_get_buy 
        /// <summary>
        /// 회계관리 대쉬보드 db_get_buy - 0:월 1:분기 2:반기
        /// </summary>
        /// <returns></returns>
        private DataTable db_total_buy(string date_start, string date_end, string choice)
        {
            // Per-period figures, overwritten by each pass's queries and reset to zero at the end
            // of the pass.
            long total_buy = 0; long supply = 0; long tax = 0; long discount = 0; long etc = 0;
            // Running totals across all periods, used only for the row inserted at index 0 after
            // the loop; the tax total is the sum of the net per-period tax values.
            long all_buy = 0; long all_supply = 0; long all_tax = 0; long all_discount = 0; long all_eatc = 0;

            DataRow dr;
            // Replaces the shared dt field with a new table, and that same object is returned.
            // Each of the three methods here reassigns dt. Columns added by name only are string
            // columns, so the long figures are stored as text.
            dt = new DataTable("buy");
            //매출
            dt.Columns.Add("buy");
            //공급가액
            dt.Columns.Add("supply");
            //세금
            dt.Columns.Add("tax");
            //할인
            dt.Columns.Add("discount");
            //기타(용돈)
            dt.Columns.Add("etc");

            // Parsed before the try block, so a date string Convert.ToDateTime cannot read throws
            // to the caller instead of reaching exception().
            DateTime s_dt = Convert.ToDateTime(date_start);
            DateTime e_dt = Convert.ToDateTime(date_end);

            // A reversed range is accepted. The two ends are swapped so s_dt is the earlier date.
            // For example, a start in month 9 and an end in month 3 become start 3 and end 9.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                s_dt = Convert.ToDateTime(date_end);
                e_dt = Convert.ToDateTime(date_start);
            }

            // Any failure from here on, such as a query error, lands in the outer catch. The
            // method then returns dt with whatever rows it has so far, and without the totals row.
            try
            {
                //검색범위설정
                //선택항목: 0 - 매월 / 1 - 매분기 / 2 - 매반기
                if (choice == "0")
                {
                    //month
                    s_dt = make_start(s_dt, "month");
                    // Both ends go through make_start with the same key. If choice is none of "0",
                    // "1" or "2", the raw parsed dates are kept.
                    e_dt = make_start(e_dt, "month");
                }
                else if (choice == "1")
                {
                    //quater
                    s_dt = make_start(s_dt, "quater");
                    e_dt = make_start(e_dt, "quater");
                }
                else if (choice == "2")
                {
                    //half
                    s_dt = make_start(s_dt, "half");
                    e_dt = make_start(e_dt, "half");
                }

                //DB connection!!!
                while (make_start(s_dt, "month") <= make_start(e_dt, "month"))
                {
                    //monhtly tot_buy 
                    if (choice == "0")
                        Odbccomm.CommandText = "select sum(total_price) as buy from BuySell where "
                                             + "atype=1 and "
                                             + "adate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "')";
                    else if (choice == "1")
                        Odbccomm.CommandText = "select sum(total_price) as buy from BuySell where "
                                             + "atype=1 and "
                                             + "adate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "')";
                    else if (choice == "2")
                        Odbccomm.CommandText = "select sum(total_price) as buy from BuySell where "
                                             + "atype=1 and "
                                             + "adate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "')";

                    // A SUM over no matching rows returns NULL. Its ToString is an empty string,
                    // which the check below skips, so total_buy stays 0 for an empty period.
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // The inner try covers only the conversion. A failure there is reported
                        // through exception() and leaves the variable at its current value, and
                        // the loop carries on with the next query.
                        try
                        {
                            // The SUM text is parsed as a double, and that double is passed to
                            // ConvertInt64.
                            if (Odbcreader["buy"].ToString() != "")
                                total_buy = ConvertInt64(Convert.ToDouble(Odbcreader["buy"].ToString()));
                        }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    // The reader is closed before Odbccomm gets new CommandText, so at most one
                    // reader from this command is open at a time.
                    Odbcreader.Close();

                    //monthly supply
                    if (choice == "0")
                        Odbccomm.CommandText = "select sum(IF(IsNull(supply_price),0,supply_price)) as supply from BuySell where "
                                             + "atype=1 and "
                                             + "adate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "')";
                    else if (choice == "1")
                        Odbccomm.CommandText = "select sum(IF(IsNull(supply_price),0,supply_price)) as supply from BuySell where "
                                             + "atype=1 and "
                                             + "adate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "')";
                    else if (choice == "2")
                        Odbccomm.CommandText = "select sum(IF(IsNull(supply_price),0,supply_price)) as supply from BuySell where "
                                             + "atype=1 and "
                                             + "adate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "')";

                    // IF(IsNull(supply_price),0,supply_price) counts rows without a supply price
                    // as 0. The SUM itself is still NULL when no row matches, and the empty-string
                    // check handles that.
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // Same double-then-ConvertInt64 path as the purchase total.
                        try { if (Odbcreader["supply"].ToString() != "") supply = ConvertInt64(Convert.ToDouble(Odbcreader["supply"].ToString())); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    //monthly case_6_2
                    //총amount
                    Odbccomm.CommandText = "select sum((unit*unit_price)*(amount/100)) as amount from BuySell_products where atype=1 and ";
                    // The four tax queries share one base text. The period clause is appended
                    // here, on bsdate of BuySell_products, and the sub_type and amount_option
                    // filters follow.
                    if (choice == "0")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "')) and ";
                    else if (choice == "1")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "')) and ";
                    else if (choice == "2")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "')) and ";
                    // Rows with sub_type 7 or 10 add to tax. Rows with sub_type 2, in the third
                    // and fourth queries, are subtracted.
                    Odbccomm.CommandText += "(sub_type=7 or sub_type=10) and ";
                    // amount_option=1 computes tax on top of the net line price as
                    // unit*unit_price*(amount/100). For example, 2 units at 5000 with amount 10
                    // gives 10000 * 0.1 = 1000.
                    Odbccomm.CommandText += "(amount_option=1)";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // This is a plain assignment, so this query must stay the first of the
                        // four tax queries. The three that follow add to tax or subtract from it.
                        try { if (Odbcreader["amount"].ToString() != "") tax = ConvertInt64(Convert.ToDouble(Odbcreader["amount"].ToString())); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    //monthly case_2_1
                    //세금계산서 vat 포함된 금액
                    Odbccomm.CommandText = "select sum((unit*unit_price)-((unit*unit_price)/((amount/100)+1))) as amount from BuySell_products where atype=1 and ";
                    // Same period clause as the first tax query. Only the price formula and
                    // amount_option differ.
                    if (choice == "0")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "')) and ";
                    else if (choice == "1")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "')) and ";
                    else if (choice == "2")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "')) and ";
                    Odbccomm.CommandText += "(sub_type=7 or sub_type=10) and ";
                    // With amount_option=2 the price already contains the tax, so the tax share is
                    // price - price/(amount/100+1). For example, 11000 at amount 10 gives 11000 -
                    // 11000/1.1 = 1000.
                    Odbccomm.CommandText += "(amount_option=2)";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // += adds the tax-included share to the figure from the previous
                            // query.
                            if (Odbcreader["amount"].ToString() != "") tax += ConvertInt64(Convert.ToDouble(Odbcreader["amount"].ToString()));
                        }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    //monthly case_6_1
                    //총amount
                    Odbccomm.CommandText = "select sum((unit*unit_price)*(amount/100)) as amount from BuySell_products where atype=1 and ";
                    if (choice == "0")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "')) and ";
                    else if (choice == "1")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "')) and ";
                    else if (choice == "2")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "')) and ";
                    // sub_type=2 with amount_option=1 uses the same formula as the first tax
                    // query, but its result is subtracted.
                    Odbccomm.CommandText += "(sub_type=2) and ";
                    Odbccomm.CommandText += "(amount_option=1)";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // Subtracting makes tax a net figure: (7/10, option 1) + (7/10, option
                            // 2) - (2, option 1) - (2, option 2). For example, 1000 + 1000 - 300 -
                            // 200 = 1500.
                            if (Odbcreader["amount"].ToString() != "") tax -= ConvertInt64(Convert.ToDouble(Odbcreader["amount"].ToString()));
                        }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    //monthly case_2_1
                    //세금계산서 vat 포함된 금액
                    Odbccomm.CommandText = "select sum((unit*unit_price)-((unit*unit_price)/((amount/100)+1))) as amount from BuySell_products where atype=1 and ";
                    if (choice == "0")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "')) and ";
                    else if (choice == "1")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "')) and ";
                    else if (choice == "2")
                        Odbccomm.CommandText += "(bsdate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "')) and ";
                    Odbccomm.CommandText += "(sub_type=2) and ";
                    // sub_type=2 rows with the tax-included formula, also subtracted.
                    Odbccomm.CommandText += "(amount_option=2)";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["amount"].ToString() != "") tax -= ConvertInt64(Convert.ToDouble(Odbcreader["amount"].ToString()));
                        }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    // After this reader closes, tax holds the period's net value. Because long
                    // subtraction is used, the value is negative when the sub_type 2 amounts
                    // outweigh the others.
                    Odbcreader.Close();

                    //monthly discount
                    Odbccomm.CommandText = "select sum(sale_price) as discount from BuySell where atype=1 and ";
                    // Discount and etc sum columns of BuySell itself, with the same atype=1 and
                    // adate window as the purchase total.
                    if (choice == "0")
                        Odbccomm.CommandText += "(adate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "'))";
                    else if (choice == "1")
                        Odbccomm.CommandText += "(adate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "'))";
                    else if (choice == "2")
                        Odbccomm.CommandText += "(adate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "'))";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try { if (Odbcreader["discount"].ToString() != "") discount = ConvertInt64(Odbcreader["discount"].ToString()); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    //monthly etc_price
                    Odbccomm.CommandText = "select sum(etc_price) as etc from BuySell where atype=1 and ";
                    if (choice == "0")
                        Odbccomm.CommandText += "(adate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "'))";
                    else if (choice == "1")
                        Odbccomm.CommandText += "(adate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "'))";
                    else if (choice == "2")
                        Odbccomm.CommandText += "(adate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "'))";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // Same pattern as discount. A NULL sum or a reported conversion error
                        // leaves etc at 0.
                        try { if (Odbcreader["etc"].ToString() != "") etc = ConvertInt64(Odbcreader["etc"].ToString()); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    //DataTable에 값 입력
                    dr = dt.NewRow();
                    // Row values are taken after all seven queries, so each row reflects one
                    // complete period.
                    dr["buy"] = total_buy;
                    dr["supply"] = supply;
                    dr["tax"] = tax;
                    dr["discount"] = discount;
                    dr["etc"] = etc;
                    // Rows are appended in chronological order because s_dt only moves forward.
                    dt.Rows.Add(dr);

                    all_buy += total_buy;
                    all_supply += supply;
                    all_tax += tax;
                    all_discount += discount;
                    all_eatc += etc;

                    
                    // Moves s_dt forward by one period length of 1, 3 or 6 months, which sets the
                    // window for the next pass. AddMonths clamps the day to the target month's
                    // length, so day 31 plus one month into a 30-day month gives day 30.
                    if (choice == "0")
                        s_dt = s_dt.AddMonths(1);
                    else if (choice == "1")
                        s_dt = s_dt.AddMonths(3);
                    else if (choice == "2")
                        s_dt = s_dt.AddMonths(6);
                    

                    // The reset matters because an empty SUM leaves a variable untouched. Without
                    // it, a period with no rows would repeat the previous period's figures.
                    total_buy = 0; supply = 0; tax = 0; discount = 0; etc = 0;
                }

                dr = dt.NewRow();
                dr["buy"] = all_buy;
                dr["supply"] = all_supply;
                dr["tax"] = all_tax;
                dr["discount"] = all_discount;
                dr["etc"] = all_eatc;
                // InsertAt position 0 puts the grand total ahead of the period rows. This line is
                // reached only when the loop finishes without an exception.
                dt.Rows.InsertAt(dr, 0);

            }
            catch (Exception err)
            {
                // The full exception text goes to exception(). Rows already added stay in dt and
                // are returned.
                exception(err.ToString());
            }
            return dt;
        }
        #endregion

        #region 회계관리 db_get_expense_earning
        /// <summary>
        /// Builds per-period Inouts totals, with iuact=1 summed into column expanse and iuact=7
        /// into column earning. It uses the same swap-align-loop scheme as db_total_buy and puts a
        /// totals row first.
        /// </summary>
        private DataTable db_expense_earning(string date_start, string date_end, string choice)
        {
            // expense and ea hold one period's values and are reset after each pass. all_expense
            // and all_ea feed the totals row.
            long expense = 0; long ea = 0; long all_expense = 0; long all_ea = 0;
            // Parsed before the try block, so an unreadable date string throws to the caller.
            DateTime s_dt = Convert.ToDateTime(date_start);
            DateTime e_dt = Convert.ToDateTime(date_end);

            // Swaps a reversed range so s_dt is the earlier end.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                s_dt = Convert.ToDateTime(date_end);
                e_dt = Convert.ToDateTime(date_start);
            }

            // Callers index by the column names expanse and earning. Both columns are strings
            // holding the long values as text.
            dt = new DataTable("ex_ea");
            dt.Columns.Add("expanse");
            dt.Columns.Add("earning");

            DataRow dr;
            try
            {
                //검색범위설정
                //선택항목: 0 - 매월 / 1 - 매분기 / 2 - 매반기
                if (choice == "0")
                {
                    //month
                    s_dt = make_start(s_dt, "month");
                    e_dt = make_start(e_dt, "month");
                }
                else if (choice == "1")
                {
                    //quater
                    s_dt = make_start(s_dt, "quater");
                    e_dt = make_start(e_dt, "quater");
                }
                else if (choice == "2")
                {
                    //half
                    s_dt = make_start(s_dt, "half");
                    // The loop below bounds s_dt by make_end(e_dt, "month"), whereas db_total_buy
                    // and db_right_give compare against make_start(e_dt, "month").
                    e_dt = make_start(e_dt, "half");
                }


                //DB connection!!!
                while (make_start(s_dt, "month") <= make_end(e_dt, "month"))
                {
                    // Both Inouts queries alias the sum as price and wrap the date clause in
                    // parentheses. Only the iuact value differs between them.
                    if (choice == "0")
                        Odbccomm.CommandText = "select sum(total_price) as price from Inouts where "
                                             + "iuact=1 and "
                                             + "(adate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "'))";
                    else if (choice == "1")
                        Odbccomm.CommandText = "select sum(total_price) as price from Inouts where "
                                             + "iuact=1 and "
                                             + "(adate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "'))";
                    else if (choice == "2")
                        Odbccomm.CommandText = "select sum(total_price) as price from Inouts where "
                                             + "iuact=1 and "
                                             + "(adate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "'))";


                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // The SUM text goes to ConvertInt64 directly. A NULL sum from an empty
                        // period leaves expense at 0.
                        try { if (Odbcreader["price"].ToString() != "") expense = ConvertInt64(Odbcreader["price"].ToString()); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    // Closed before the second query reuses Odbccomm.
                    Odbcreader.Close();

                    // Same window as the query above, filtered on iuact=7, and the result goes
                    // into ea.
                    if (choice == "0")
                        Odbccomm.CommandText = "select sum(total_price) as price from Inouts where "
                                             + "iuact=7 and "
                                             + "(adate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "'))";
                    else if (choice == "1")
                        Odbccomm.CommandText = "select sum(total_price) as price from Inouts where "
                                             + "iuact=7 and "
                                             + "(adate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "'))";
                    else if (choice == "2")
                        Odbccomm.CommandText = "select sum(total_price) as price from Inouts where "
                                             + "iuact=7 and "
                                             + "(adate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "'))";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try { if (Odbcreader["price"].ToString() != "") ea = ConvertInt64(Odbcreader["price"].ToString()); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    // One row per period, holding expense in expanse and ea in earning.
                    dr = dt.NewRow();
                    dr["expanse"] = expense;
                    dr["earning"] = ea;
                    dt.Rows.Add(dr);

                    // Running totals for the row inserted at index 0 after the loop.
                    all_expense += expense;
                    all_ea += ea;

                    // Advances by one period length. With choice "1", a range spanning four
                    // quarters takes four passes and yields four period rows plus the totals row.
                    if (choice == "0")
                        s_dt = s_dt.AddMonths(1);
                    else if (choice == "1")
                        s_dt = s_dt.AddMonths(3);
                    else if (choice == "2")
                        s_dt = s_dt.AddMonths(6);


                    // Cleared so an empty next period reports 0 rather than this period's values.
                    expense = 0; ea = 0;
                }

                dr = dt.NewRow();
                dr["expanse"] = all_expense;
                dr["earning"] = all_ea;
                // Inserted first, so row 0 is the total of all period rows.
                dt.Rows.InsertAt(dr, 0);

            }
            catch (Exception err)
            {
                // Reported through exception(). The partly filled table is still returned below.
                exception(err.ToString());
            }

            return dt;
        }
        #endregion

        #region 회계관리 대쉬보드 deposit_and_withdrawal - ri_gi
        /// <summary>
        /// Builds per-period Calls totals in two columns. right covers atype 2 or 3, and give
        /// covers atype 1 or 4. Each is the sum of call_price for one set of call_type values minus
        /// the sum for the other set.
        /// </summary>
        private DataTable db_right_give(string date_start, string date_end, string choice)
        {
            //ri: right   gi: give
            long ri = 0; long gi = 0; long all_ri = 0; long all_gi = 0;

            // New table in the shared dt field. right and give are string columns holding the long
            // values as text.
            dt = new DataTable("ri_gi");
            dt.Columns.Add("right");
            dt.Columns.Add("give");

            DataRow dr;
            // Parsed before the try block, so an unreadable date string throws to the caller.
            DateTime s_dt = Convert.ToDateTime(date_start);
            DateTime e_dt = Convert.ToDateTime(date_end);

            // Swaps a reversed range so s_dt is the earlier end.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                s_dt = Convert.ToDateTime(date_end);
                e_dt = Convert.ToDateTime(date_start);
            }

            // A query or reader error from here on goes to the outer catch, and the rows added so
            // far are returned.
            try
            {
                //검색범위설정
                //선택항목: 0 - 매월 / 1 - 매분기 / 2 - 매반기
                if (choice == "0")
                {
                    //month
                    s_dt = make_start(s_dt, "month");
                    e_dt = make_start(e_dt, "month");
                }
                else if (choice == "1")
                {
                    //quater
                    s_dt = make_start(s_dt, "quater");
                    e_dt = make_start(e_dt, "quater");
                }
                else if (choice == "2")
                {
                    //half
                    s_dt = make_start(s_dt, "half");
                    // Both ends go through make_start with the same key. An unknown choice leaves
                    // the parsed dates as they are.
                    e_dt = make_start(e_dt, "half");
                }


                //start 달부터 end 달까지
                while (make_start(s_dt, "month") <= make_start(e_dt, "month"))
                {
                    //입금 add
                    if (choice == "0")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=2 or atype=3) and "
                                             + "cdate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "') and ";
                    else if (choice == "1")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=2 or atype=3) and "
                                             + "cdate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "') and ";
                    else if (choice == "2")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=2 or atype=3) and "
                                             + "cdate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "') and ";

                    // For atype 2 or 3, call_type 1, 13, 21 or 31 is the set that is added. The
                    // next query's set is subtracted.
                    Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // A plain assignment starts ri for the period, so this query must come
                        // before the subtracting one.
                        try { if (Odbcreader["price"].ToString() != "") ri = ConvertInt64(Odbcreader["price"].ToString()); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    //출금 add
                    if (choice == "0")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=2 or atype=3) and "
                                             + "cdate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "') and ";
                    else if (choice == "1")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=2 or atype=3) and "
                                             + "cdate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "') and ";
                    else if (choice == "2")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=2 or atype=3) and "
                                             + "cdate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "') and ";

                    // The other call_type set, 2, 14, 22, 23 or 32, applied to the same atype 2 or
                    // 3 rows.
                    Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // ri = first set - second set. For example, 800000 - 150000 = 650000, and
                        // the result is negative when the second set is larger.
                        try { if (Odbcreader["price"].ToString() != "") ri -= ConvertInt64(Odbcreader["price"].ToString()); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    // For atype 1 or 4 the two sets swap roles. 2/14/22/23/32 is added here, and
                    // 1/13/21/31 is subtracted by the query after this one.
                    if (choice == "0")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=1 or atype=4) and "
                                             + "cdate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "') and ";
                    else if (choice == "1")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=1 or atype=4) and "
                                             + "cdate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "') and ";
                    else if (choice == "2")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=1 or atype=4) and "
                                             + "cdate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "') and ";

                    Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // A plain assignment starts gi for the period. The next query subtracts
                        // from it.
                        try { if (Odbcreader["price"].ToString() != "") gi = ConvertInt64(Odbcreader["price"].ToString()); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();

                    if (choice == "0")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=1 or atype=4) and "
                                             + "cdate between ('" + make_start(s_dt, "month") + "') "
                                             + "and ('" + make_end(s_dt, "month") + "') and ";
                    else if (choice == "1")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=1 or atype=4) and "
                                             + "cdate between ('" + make_start(s_dt, "quater") + "') "
                                             + "and ('" + make_end(s_dt, "quater") + "') and ";
                    else if (choice == "2")
                        Odbccomm.CommandText = "select sum(call_price) as price from Calls where "
                                             + "(atype=1 or atype=4) and "
                                             + "cdate between ('" + make_start(s_dt, "half") + "') "
                                             + "and ('" + make_end(s_dt, "half") + "') and ";

                    // The 1/13/21/31 set on atype 1 or 4 rows, whose sum is taken off gi.
                    Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        // gi = sum of set 2/14/22/23/32 minus sum of set 1/13/21/31, both over
                        // atype 1 or 4 rows in this window.
                        try { if (Odbcreader["price"].ToString() != "") gi -= ConvertInt64(Odbcreader["price"].ToString()); }
                        catch (Exception err) { exception(err.ToString()); }
                    }
                    Odbcreader.Close();


                    //DataTable에 입력
                    dr = dt.NewRow();
                    // One row per period, holding the net values for both atype groups.
                    dr["right"] = ri;
                    dr["give"] = gi;
                    dt.Rows.Add(dr);

                    // Running totals for the row inserted at index 0 after the loop.
                    all_ri += ri;
                    all_gi += gi;

                    
                    // Moves s_dt forward by 1, 3 or 6 months to reach the next period's window.
                    if (choice == "0")
                        s_dt = s_dt.AddMonths(1);
                    else if (choice == "1")
                        s_dt = s_dt.AddMonths(3);
                    else if (choice == "2")
                        s_dt = s_dt.AddMonths(6);
                    

                    // Cleared because an empty SUM leaves ri and gi untouched. Without this, an
                    // empty period would repeat the last values.
                    ri = 0;
                    gi = 0;
                }

                dr = dt.NewRow();
                dr["right"] = all_ri;
                dr["give"] = all_gi;
                // The total row goes to index 0, ahead of the chronological period rows.
                dt.Rows.InsertAt(dr, 0);

            }
            catch (Exception err)
            {
                // Reported through exception(). The partly filled table is still returned.
                exception(err.ToString());
            }

            return dt;
        }
        #endregion
        #endregion
    }
}
