/*
 * Builds cash and balance reports from the BuySell, Supply, Calls, Office and Users tables and
 * returns them as string-column DataTables. Db_collect_payment computes each office's net
 * sale-side and buy-side balance in one joined query and appends a total row. Db_cash_statement
 * reads cash movements in date order, prepends an opening balance, keeps a running balance, and
 * interleaves daily, monthly and grand-total rows through diagram_cash_statement. The methods
 * share the Odbccomm command, the Odbcreader field and the dt field, so each query resets the
 * command text and closes the reader before the next runs. diagram_cash_statement writes into
 * whatever dt currently holds, so its rows only fit after Db_cash_statement has built the cash
 * table. Errors go to exception() and leave partial or zero results instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace selvalin
{
    public partial class DBCONN2
    {
        /// <summary>
        /// Sums BuySell total_price for one office (o_num), using atype 92 for "sale" or 91 for
        /// "buy". Two different dates select the inclusive day range from date1's day through the
        /// end of date2's day. Equal dates instead select everything strictly before date1's day,
        /// which gives an amount brought forward. The result is 0 when nothing matches or a query
        /// fails.
        /// </summary>
        private long carry_price(string o_num, DateTime date1, DateTime date2, string type)
        {
            
            // The "u" format is "yyyy-MM-dd HH:mm:ssZ", so the first ten characters are the bare
            // date; 2014-08-05 13:20 becomes "2014-08-05".
            string strDate1 = date1.ToString("u").Substring(0, 10);
            string strDate2 = date2.ToString("u").Substring(0, 10);
            long price = 0;
            string sSql = "";
            try
            {
                // The command object is shared by every query in this class, so parameters left
                // from an earlier call are dropped before @o_num is bound. Only the office number
                // is a parameter; the dates are written into the SQL text.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);
                if (type == "sale")
                {
                    // The comparison uses the full DateTime values including time of day, so two
                    // values on the same day with different times still take the range branch.
                    if (date1 != date2)
                    {
                        // Appending 23:59:59 to the end date counts the whole last day, while the
                        // start date without a time begins at midnight.
                        sSql =
                        "select sum(total_price) as price from BuySell " +
                        "where atype=92 and adate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59') and o_num=@o_num";
                    }
                    else
                    {
                        // The strictly-before form leaves out the start day itself.
                        sSql =
                        "select sum(total_price) as price from BuySell " +
                        "where atype=92 and adate < ('" + strDate1 + "') and o_num=@o_num";
                    }
                }
                else if (type == "buy")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(total_price) as price from BuySell " +
                        "where atype=91 and adate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59') and o_num=@o_num";
                    }
                    else
                    {
                        sSql =
                        "select sum(total_price) as price from BuySell " +
                        "where atype=91 and adate < ('" + strDate1 + "') and o_num=@o_num";
                    }

                }

                // If type is neither "sale" nor "buy", sSql is still empty when it is assigned
                // here.
                Odbccomm.CommandText = sSql; 
                Odbcreader = Odbccomm.ExecuteReader();
                // SUM without GROUP BY yields one row, so this body runs once. When no rows match,
                // SUM gives NULL, which turns into an empty string and leaves price at 0.
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            price = this.ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                // The reader is a shared field and is closed here so the next query on the shared
                // command can open its own reader.
                Odbcreader.Close();
            }
            catch (Exception ex)
            {
                // Failures are reported through exception() and swallowed; the caller still
                // receives whatever price held, normally 0.
                exception(ex.ToString());
            }
            return price;
        }

        private long collect_payment_total_nright1(string o_num, DateTime date1, DateTime date2, string type)
        {
            string strDate1 = date1.ToString("u").Substring(0, 10);
            string strDate2 = date2.ToString("u").Substring(0, 10);
            long nright_price = 0;
            string sSql = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);
                if (type == "buy")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(total_price) as total_nright from BuySell where (atype=1) and o_num=@o_num" +
                        " and adate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')";
                    }
                    else
                    {
                        sSql =
                        "select sum(total_price) as total_nright from BuySell where (atype=1) and o_num=@o_num" +
                        " and adate < ('" + strDate1 + "')";
                    }
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(total_price) as total_nright from BuySell where (atype=2) and o_num=@o_num" +
                        " and adate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')";
                    }
                    else
                    {
                        sSql =
                        "select sum(total_price) as total_nright from BuySell where (atype=2) and o_num=@o_num" +
                        " and adate < ('" + strDate1 + "')";
                    }
                }
                Odbccomm.CommandText = sSql;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // A NULL first sum sets the value to 0, so the Calls steps below start
                        // from zero.
                        if (Odbcreader["total_nright"].ToString() != "")
                        {
                            nright_price = this.ConvertInt64(Odbcreader["total_nright"].ToString());
                        }
                        else
                        {
                            nright_price = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

                // The second step subtracts Calls rows with the same atype whose call_type is in
                // the listed set: 2,13,22,23,31 for "buy" and 1,13,21,31 for "sale". The third
                // step uses the opposite lists.
                if (type == "buy")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(call_price) as total_nright from Calls where atype=1" +
                        " and o_num=@o_num and cdate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')" +
                        " and (call_type=2 or call_type=13 or call_type=22 or call_type=23 or call_type=31)";
                    }
                    else
                    {
                        sSql =
                        "select sum(call_price) as total_nright from Calls where atype=1" +
                        " and o_num=@o_num and cdate < ('" + strDate1 + "')" +
                        " and (call_type=2 or call_type=13 or call_type=22 or call_type=23 or call_type=31)";
                    }
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(call_price) as total_nright from Calls where atype=2" +
                        " and o_num=@o_num and cdate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')" +
                        " and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        sSql =
                        "select sum(call_price) as total_nright from Calls where atype=2" +
                        " and o_num=@o_num and cdate < ('" + strDate1 + "')" +
                        " and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                }
                // CommandText is replaced, but the @o_num parameter bound earlier stays on the
                // command and applies again.
                Odbccomm.CommandText = sSql;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // A NULL sum here leaves the accumulated value unchanged.
                        if (Odbcreader["total_nright"].ToString() != "")
                        {
                            nright_price -= this.ConvertInt64(Odbcreader["total_nright"].ToString());
                        }
                        else
                        {
                            nright_price = nright_price;
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

                // The third step adds the Calls amounts for the other list. Because 13 and 31
                // appear in both lists for either type, their amounts are subtracted and then
                // added back, netting to zero. Example for "buy": BuySell 1,000; first Calls sum
                // 300 (including 40 of type 13); second Calls sum 90 (including the same 40). The
                // result is 1000 - 300 + 90 = 790.
                if (type == "buy")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(call_price) as total_nright from Calls where atype=1" +
                        " and o_num=@o_num and cdate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')" +
                        " and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        sSql =
                        "select sum(call_price) as total_nright from Calls where atype=1" +
                        " and o_num=@o_num and cdate < ('" + strDate1 + "')" +
                        " and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(call_price) as total_nright from Calls where atype=2" +
                        " and o_num=@o_num and cdate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')" +
                        " and (call_type=2 or call_type=13 or call_type=22 or call_type=23 or call_type=31)";
                    }
                    else
                    {
                        sSql =
                        "select sum(call_price) as total_nright from Calls where atype=2" +
                        " and o_num=@o_num and cdate < ('" + strDate1 + "')" +
                        " and (call_type=2 or call_type=13 or call_type=22 or call_type=23 or call_type=31)";
                    }
                }
                // The same @o_num binding is reused for this final query.
                Odbccomm.CommandText = sSql;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // As in the previous step, a NULL sum leaves the running value as it was.
                        if (Odbcreader["total_nright"].ToString() != "")
                        {
                            nright_price += this.ConvertInt64(Odbcreader["total_nright"].ToString());
                        }
                        else
                        {
                            nright_price = nright_price;
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    
                }
                Odbcreader.Close();
            }
            catch (Exception ex2)
            {
                // A failure outside the per-row handling skips the remaining steps, and the value
                // accumulated so far is returned.
                exception(ex2.ToString());
            }
            return nright_price;
        }

        //각 계정의 권리금을 구하기 위한 함수-2014.07.30
        private long collect_payment_right1(string o_num, DateTime date1, DateTime date2, string type)
        {
            // Computes two Calls sums for one office with atype 4 ("buy") or 3 ("sale"): the first
            // call_type list is taken as the base and the second is subtracted. For "buy" the base
            // list is 2,14,22,23,32 and the subtracted list is 1,13,21,31; "sale" swaps them.
            // Distinct dates give an inclusive range; equal dates give everything before date1's
            // day.
            string strDate1 = date1.ToString("u").Substring(0, 10);
            string strDate2 = date2.ToString("u").Substring(0, 10);
            long right_price = 0;
            string sSql = "";
            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);
                if (type == "buy")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(call_price) as rights from Calls where atype=4 and o_num=@o_num" +
                        " and (cdate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')) and ";
                        sSql +=
                        "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    else
                    {
                        sSql =
                        "select sum(call_price) as rights from Calls where atype=4 and o_num=@o_num" + 
                        " and (cdate < ('" + strDate1 + "')) and ";
                        sSql +=
                        "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(call_price) as rights from Calls where atype=3 and o_num=@o_num" + 
                        " and (cdate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')) and ";
                        sSql +=
                        "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        sSql =
                        "select sum(call_price) as rights from Calls where atype=3 and o_num=@o_num" + 
                        " and (cdate < ('" + strDate1 + "')) and ";
                        sSql +=
                        "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                }
                Odbccomm.CommandText = sSql;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // A NULL first sum sets 0. Example for "sale": a first sum of 500 and a
                        // second sum of 120 give 500 - 120 = 380.
                        if (Odbcreader["rights"].ToString() != "")
                        {
                            right_price = this.ConvertInt64(Odbcreader["rights"].ToString());
                        }
                        else
                        {
                            right_price = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

                if (type == "buy")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(call_price) as nright from Calls where atype=4 and o_num=@o_num" + 
                        " and (cdate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')) and ";
                        sSql += 
                        "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        sSql =
                        "select sum(call_price) as nright from Calls where atype=4 and o_num=@o_num" + 
                        " and (cdate < ('" + strDate1 + "')) and ";
                        sSql +=
                        "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                }
                else if (type == "sale")
                {
                    if (date1 != date2)
                    {
                        sSql =
                        "select sum(call_price) as nright from Calls where atype=3 and o_num=@o_num" + 
                        " and (cdate between ('" + strDate1 + "') and ('" + strDate2 + " 23:59:59')) and ";
                        sSql +=
                        "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    else
                    {
                        sSql =
                        "select sum(call_price) as nright from Calls where atype=3 and o_num=@o_num" + 
                        " and (cdate < ('" + strDate1 + "')) and ";
                        sSql +=
                        "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                }
                // The second query reuses the @o_num parameter bound before the first, since the
                // parameters are not cleared in between.
                Odbccomm.CommandText = sSql;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // A NULL second sum leaves the first result unchanged.
                        if (Odbcreader["nright"].ToString() != "")
                        {
                            right_price -= this.ConvertInt64(Odbcreader["nright"].ToString());
                        }
                        else
                        {
                            right_price = right_price;
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception ex2)
            {
                // Any failure is reported and the partial value is returned instead of an
                // exception.
                exception(ex2.ToString());
            }
            return right_price;
        }

        //거래처별 미수, 미지급 리스트
        public DataTable Db_collect_payment(string date_start, string date_end, string office1, string office2)
        {
            // Produces one row per office with its net sale-side and buy-side amounts for the
            // period, their difference and a label, followed by one total row. xml_load() runs
            // first. Application.DoEvents() lets the Windows Forms message loop handle pending
            // events while the report is built.
            xml_load();
            Application.DoEvents();

            string sSql = "";
            string[] sSql_date = { "", "" };

            // Dates given in reverse order are swapped, so start 2014-08-31 and end 2014-08-01
            // become date1 2014-08-01 and date2 2014-08-31.
            DateTime date1 = Convert.ToDateTime(date_start);
            DateTime date2 = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                date1 = Convert.ToDateTime(date_end);
                date2 = Convert.ToDateTime(date_start);
            }
            // Filter for rows strictly before the start day, using the same ten-character date
            // trim as the helpers.
            sSql_date[0] = "and (adate<('" + make_start(date1, "day").ToString("u").Substring(0, 10) + "'))";
            // Inclusive filter from make_start(date1) to make_end(date2); this text is inserted
            // into each of the four subqueries.
            sSql_date[1] = "and (adate between ('" + make_start(date1, "day") + "') and ('" + make_end(date2, "day") + "'))";
            // Each Office row is left-joined to four per-office aggregates, so offices with no
            // activity still appear, and IF(IsNull(...),0,...) turns their missing sums into 0.
            // The formula is b_nright2 = (BuySell atype 1 total - Supply atype 4 sale_price) -
            // (Supply atype 4 total + BuySell right_price) + BuySell atype 91 total. s_nright2
            // uses BuySell atype 2/92 and Supply atype 3 the same way. Example: (1000 - 50) - (300
            // + 100) + 20 = 570.
            sSql =
            "SELECT os.num,os.ocode,onames,ophone, " +
            "((IF(IsNull(B3.b_total),0,B3.b_total) - IF(IsNull(S3.s_sale),0,S3.s_sale)) - (IF(IsNull(S3.s_total),0,S3.s_total)  + IF(IsNull(B3.rights),0,B3.rights)) + IF(IsNull(B3.b_pass),0,B3.b_pass)) AS b_nright2, " +
            "((IF(IsNull(B4.b_total),0,B4.b_total) - IF(IsNull(S4.s_sale),0,S4.s_sale)) - (IF(IsNull(S4.s_total),0,S4.s_total)  + IF(IsNull(B4.rights),0,B4.rights)) + IF(IsNull(B4.b_pass),0,B4.b_pass)) AS s_nright2  " +
            "FROM (((Office AS os " +
            "LEFT JOIN (SELECT B3.o_num, SUM(IF((atype=1),B3.total_price,0)) AS b_total, SUM(IF((atype=91),B3.total_price,0)) AS b_pass,  SUM(B3.right_price) AS rights FROM BuySell AS B3 " +
            "WHERE atype in (1,91) " + sSql_date[1] + " GROUP BY o_num) AS B3 ON os.num = B3.o_num)  " +
            "LEFT JOIN (SELECT S3.o_num, SUM(S3.total_price) AS s_total, SUM(S3.sale_price) AS s_sale FROM  Supply AS S3 " +
            "WHERE atype=4 " + sSql_date[1] + " GROUP BY o_num) AS S3 ON os.num = S3.o_num) " +
            "LEFT JOIN (SELECT B4.o_num, SUM(IF((atype=2),B4.total_price,0)) AS b_total, SUM(IF((atype=92),B4.total_price,0)) AS b_pass, SUM(B4.right_price) AS rights FROM BuySell AS B4 " +
            "WHERE  atype in (2,92) " + sSql_date[1] + " GROUP BY o_num) AS B4 ON os.num = B4.o_num) " +
            "LEFT JOIN (SELECT S4.o_num, SUM(S4.total_price) AS s_total, SUM(S4.sale_price) AS s_sale FROM  Supply AS S4 " +
            "WHERE atype=3 " + sSql_date[1] + " GROUP BY o_num) AS S4 ON os.num = S4.o_num ";
            // The office range compares the text "ocode,onames" with office1 and office2 as
            // strings. Both bounds must be in that same code-comma-name form, and office2 matters
            // only when office1 is non-empty.
            if (office1 != "")
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@p1", office1);
                Odbccomm.Parameters.AddWithValue("@p2", office2);
                sSql += "where concat(ocode,',',onames) between @p1 AND @p2 ";
            }
            // Rows come back sorted by code then name, and the total row added later lands after
            // them.
            sSql += " ORDER BY ocode,onames";
            try
            {
                Odbccomm.CommandText = sSql;
                Odbcreader = Odbccomm.ExecuteReader();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            Application.DoEvents();
            // The result replaces the shared dt field. Columns added by name only are
            // string-typed, so the figures are stored as the text com_clong returns.
            this.dt = new DataTable("collector");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("ophone");
            dt.Columns.Add("nsale");
            dt.Columns.Add("nbuy");
            dt.Columns.Add("price");
            dt.Columns.Add("type");
            // hidden carries each office's num key alongside the displayed code, name and phone.
            dt.Columns.Add("hidden");
            long price_total = 0;
            long BNright2 = 0, SNright2 = 0;
            long RemAin = 0;
            long SumTotal = 0, SumSaleTotal = 0, SumBuyTotal = 0;
            DataRow dr;
            try
            {
                while (Odbcreader.Read())
                {
                    // Per-row values are reset on each pass, while SumSaleTotal, SumBuyTotal and
                    // price_total keep growing across all offices.
                    BNright2 = 0; SNright2 = 0;
                    RemAin = 0;
                    SumTotal = 0;
                    dr = dt.NewRow();
                    try
                    {
                        dr["hidden"] = Odbcreader["num"];
                        dr["ocode"] = Odbcreader["ocode"];
                        dr["onames"] = Odbcreader["onames"];
                        dr["ophone"] = Odbcreader["ophone"];

                        SNright2 = this.ConvertInt64(Odbcreader["s_nright2"].ToString());
                        BNright2 = this.ConvertInt64(Odbcreader["b_nright2"].ToString());
                        // RemAin is 0 here, so the total equals sale minus buy; s_nright2 570 and
                        // b_nright2 200 give 370.
                        SumTotal = RemAin + SNright2 - BNright2;
                        dr["nsale"] = com_clong(SNright2.ToString(), true);
                        dr["nbuy"] = com_clong(BNright2.ToString(), true);
                        dr["price"] = com_clong(SumTotal.ToString(), true);


                        // A negative total is labelled "(미지급)" and a zero or positive total
                        // "(미수)", so 370 gets "(미수)" and -150 gets "(미지급)".
                        if (SumTotal < 0)
                        {
                            dr["type"] = "(미지급)";
                        }
                        else
                        {
                            dr["type"] = "(미수)";
                        }

                        // Grand totals take the raw long values before formatting, so they stay
                        // numeric across rows.
                        SumSaleTotal = SumSaleTotal + SNright2;
                        SumBuyTotal = SumBuyTotal + BNright2;
                        price_total = price_total + SumTotal;

                        dt.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        // A row that throws is reported, and the loop continues with the next
                        // office.
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

                // The total row is added only when at least one office row exists. Its RowError
                // text "누계" tags it, and it has no ocode, phone, type or hidden key.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "누계";
                    dr["onames"] = "(누계)";
                    dr["nsale"] = com_clong(SumSaleTotal.ToString(), true);
                    dr["nbuy"] = com_clong(SumBuyTotal.ToString(), true);
                    dr["price"] = com_clong(price_total.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // dt is returned even after a failure, holding whatever rows were added by then.
            return dt;
        }

        public DataTable Db_cash_statement(string date_start, string date_end, string user1, string user2)
        {
            // Builds the cash book for the period. It adds an opening-balance row, then one row
            // per cash movement in date and keyindex order with a running balance. Daily, monthly
            // and grand-total rows are appended through diagram_cash_statement.
            xml_load();
            Application.DoEvents();

            // As in Db_collect_payment, reversed start and end dates are swapped.
            DateTime date1 = Convert.ToDateTime(date_start);
            DateTime date2 = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                date1 = Convert.ToDateTime(date_end);
                date2 = Convert.ToDateTime(date_start);
            }
            long remain = 0;
            string sSql = "";
            DataRow dr;
            string sDate = "", stemp = "";
            // TI/TO hold the current day's in and out sums and MI/MO the current month's.
            // ALLI/ALLO gather every finished day's totals for the grand total.
            long TI = 0, TO = 0, MI = 0, MO = 0, ALLI = 0, ALLO = 0;
            string inum = "";
            long carry_in_price = 0, carry_out_price = 0;
            try
            {
                // tmpdt buffers the raw query rows so the reader can be closed before the
                // opening-balance query runs on the same command.
                DataTable tmpdt = new DataTable("middle");
                tmpdt.Columns.Add("cdate");
                tmpdt.Columns.Add("call_type");
                tmpdt.Columns.Add("in_price");
                tmpdt.Columns.Add("out_price");
                tmpdt.Columns.Add("keyindex");
                tmpdt.Columns.Add("atype");
                tmpdt.Columns.Add("o_num");
                tmpdt.Columns.Add("onames");
                tmpdt.Columns.Add("uname");
                tmpdt.Columns.Add("by_addinfo");
                tmpdt.Columns.Add("su_addinfo");
                tmpdt.Columns.Add("in_addinfo");
                tmpdt.Columns.Add("i_num");

                // dt is the shared field that diagram_cash_statement also appends to, so it has to
                // be assigned before any subtotal row is written.
                dt = new DataTable("cash");
                dt.Columns.Add("date");
                dt.Columns.Add("in_price");
                dt.Columns.Add("out_price");
                dt.Columns.Add("remain_price");
                dt.Columns.Add("contents");
                dt.Columns.Add("uname");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("memo");
                dt.Columns.Add("atype");
                dt.Columns.Add("i_num");

                // Only call_type 1, 2, 11 and 12 are read. BuySell, Supply and Inouts (atype 5
                // only) are joined on keyindex to supply their addinfo text for the memo column.
                // Users and Office supply the user and office names.
                sSql =
                "select cdate,call_type,call_price,Calls.keyindex,Calls.atype,Calls.o_num,onames,uname, " +
                "bys.addinfo AS by_addinfo, sup.addinfo AS su_addinfo,  inu.addinfo AS in_addinfo, i_num " + 
                "from Calls LEFT OUTER JOIN Users AS urs ON urs.num=Calls.u_num " +
                "LEFT OUTER JOIN Office AS ofc ON ofc.num=Calls.o_num " +
                "LEFT OUTER JOIN BuySell AS bys ON bys.keyindex=Calls.keyindex " + 
                "LEFT OUTER JOIN Supply AS sup ON sup.keyindex=Calls.keyindex " +
                "LEFT OUTER JOIN (select * from Inouts where atype=5) AS inu ON inu.keyindex=Calls.keyindex " +
                " where call_type in (1,2,11,12) and cdate between '";
                sSql = sSql + make_start(date1, "day") + "' and '" + make_end(date2, "day") + "' ";

                if (user1 != "")
                {
                    // The user range works like the office range: "ucode,uname" text is compared
                    // between the two bounds, and user2 matters only when user1 is non-empty.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@p1", user1);
                    Odbccomm.Parameters.AddWithValue("@p2", user2);
                    sSql += "and concat(ucode,',',uname) between @p1 AND @p2 ";
                }
                // Ordering by cdate then keyindex keeps each day's rows together, which the
                // subtotal logic below relies on.
                sSql += " order by cdate,keyindex";
                Odbccomm.CommandText = sSql;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        dr = tmpdt.NewRow();

                        // Column 0 is cdate. Only its yyyy-MM-dd part is kept, so daily grouping
                        // ignores the time of day.
                        dr["cdate"] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        dr["call_type"] = Odbcreader["call_type"];

                        // Types 1 and 12 count as money in and 2 and 11 as money out. The other
                        // side is set to "0" so later ConvertInt64 calls always read a number.
                        if (Odbcreader["call_type"].ToString() == "1" || Odbcreader["call_type"].ToString() == "12")
                        {
                            dr["in_price"] = Odbcreader["call_price"];
                            dr["out_price"] = "0";
                        }
                        else if (Odbcreader["call_type"].ToString() == "2" || Odbcreader["call_type"].ToString() == "11")
                        {
                            dr["in_price"] = "0";
                            dr["out_price"] = Odbcreader["call_price"];
                        }
                        dr["keyindex"] = Odbcreader["keyindex"];
                        dr["atype"] = Odbcreader["atype"];
                        dr["o_num"] = Odbcreader["o_num"];
                        dr["onames"] = Odbcreader["onames"];
                        dr["uname"] = Odbcreader["uname"];
                        dr["by_addinfo"] = Odbcreader["by_addinfo"];
                        dr["su_addinfo"] = Odbcreader["su_addinfo"];
                        dr["in_addinfo"] = Odbcreader["in_addinfo"];
                        dr["i_num"] = Odbcreader["i_num"];

                        tmpdt.Rows.Add(dr);
                    }
                    catch (Exception ex)
                    {
                        // A row that fails to copy is reported and left out of tmpdt, so it takes
                        // no part in the balance or subtotals.
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

                // This second pass turns buffered rows into report rows. When the period has no
                // movements, nothing is written, not even the opening balance.
                for (int i = 0; i < tmpdt.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        try
                        {
                            // The opening balance sums every Calls row dated before the start day,
                            // without the user filter, as in-types minus out-types; 5,000 in and
                            // 3,200 out give 1,800.
                            this.Odbccomm.CommandText = "select SUM(IF((call_type in (1,12)),call_price,0)) AS price1,SUM(IF((call_type in (2,11)),call_price,0)) AS price2 ";
                            this.Odbccomm.CommandText += "from Calls where cdate < ('" + make_start(date1, "day") + "')";
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read())
                            {
                                try
                                {
                                    // A NULL sum, when there are no earlier rows, leaves the carry
                                    // amount at 0.
                                    if (Odbcreader[0].ToString() != "")
                                    {
                                        carry_in_price = this.ConvertInt64(Odbcreader[0].ToString());
                                    }
                                    if (Odbcreader[1].ToString() != "")
                                    {
                                        carry_out_price = this.ConvertInt64(Odbcreader[1].ToString());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    exception(ex.ToString());
                                }
                            }
                            Odbcreader.Close();

                            remain = carry_in_price - carry_out_price;
                            // The opening row fills only remain_price and the "(전일잔액)" label; its
                            // date stays empty.
                            dr = dt.NewRow();
                            dr["date"] = "";
                            dr["in_price"] = "";
                            dr["out_price"] = "";
                            dr["remain_price"] = remain;
                            dr["contents"] = "  (전일잔액)";
                            dr["keyindex"] = "";
                            dr["atype"] = "";
                            dt.Rows.Add(dr);
                            // sDate and stemp start from the first movement's day and its
                            // "yyyy-MM" prefix, such as "2014-08-01" and "2014-08".
                            sDate = tmpdt.Rows[i]["cdate"].ToString();
                            stemp = tmpdt.Rows[i]["cdate"].ToString().Substring(0, 7);
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }

                    dr = dt.NewRow();
                    dr["date"] = tmpdt.Rows[i]["cdate"].ToString();
                    dr["uname"] = tmpdt.Rows[i]["uname"];

                    // For the running balance, out rows subtract and in rows add. Starting from
                    // 1,800, an in of 500 shows 2,300, and a following out of 200 shows 2,100.
                    if (tmpdt.Rows[i]["call_type"].ToString() == "2" || tmpdt.Rows[i]["call_type"].ToString() == "11")
                    {
                        dr["in_price"] = tmpdt.Rows[i]["in_price"];
                        dr["out_price"] = tmpdt.Rows[i]["out_price"];
                        dr["remain_price"] = remain - ConvertInt64(tmpdt.Rows[i]["out_price"].ToString());
                        remain -= ConvertInt64(tmpdt.Rows[i]["out_price"].ToString());
                    }
                    else if (tmpdt.Rows[i]["call_type"].ToString() == "1" || tmpdt.Rows[i]["call_type"].ToString() == "12")
                    {
                        dr["in_price"] = tmpdt.Rows[i]["in_price"];
                        dr["out_price"] = tmpdt.Rows[i]["out_price"];
                        dr["remain_price"] = remain + ConvertInt64(tmpdt.Rows[i]["in_price"].ToString());
                        remain += ConvertInt64(tmpdt.Rows[i]["in_price"].ToString());
                    }
                    dr["keyindex"] = tmpdt.Rows[i]["keyindex"];
                    dr["atype"] = tmpdt.Rows[i]["atype"];

                    // The contents text depends on the Calls atype. Types 1 and 2 use the BuySell
                    // memo, 3 and 4 the Supply memo, and 5 the Inouts memo with an item name; 99
                    // marks a carry-over row. Any other atype leaves contents and memo empty.
                    if (tmpdt.Rows[i]["cdate"].ToString() != "")
                    {
                        switch (tmpdt.Rows[i]["atype"].ToString())
                        {
                            case "1":
                                dr["memo"] = tmpdt.Rows[i]["by_addinfo"];
                                dr["contents"] = "  상품구매대금 지급함(" + tmpdt.Rows[i]["onames"] + ")";
                                break;
                            case "2":
                                dr["memo"] = tmpdt.Rows[i]["by_addinfo"];
                                dr["contents"] = "  상품판매대금 받음(" + tmpdt.Rows[i]["onames"] + ")";
                                break;
                            case "3":
                                dr["memo"] = tmpdt.Rows[i]["su_addinfo"];
                                dr["contents"] = "  외상대 수금(" + tmpdt.Rows[i]["onames"] + ")";
                                break;
                            case "4":
                                dr["memo"] = tmpdt.Rows[i]["su_addinfo"];
                                dr["contents"] = "  외상대 지급(" + tmpdt.Rows[i]["onames"] + ")";
                                break;
                            case "5":
                                dr["memo"] = tmpdt.Rows[i]["in_addinfo"];
                                // inum is declared outside the loop. A type-5 row without i_num
                                // therefore shows the name from an earlier lookup, or an empty
                                // string if none has happened. Otherwise, element 2 of get_item's
                                // result is used.
                                if (tmpdt.Rows[i]["i_num"].ToString()!="") {
                                    inum = get_item(tmpdt.Rows[i]["i_num"].ToString())[2];
                                }

                                dr["contents"] = "  기타입출금(" + inum + ")";
                                break;
                            case "99":
                                dr["contents"] = "  (이월처리)";
                                // -1 marks the carry-over row only for now; the final pass turns
                                // it back into an empty keyindex.
                                dr["keyindex"] = "-1";
                                break;
                        }
                    }

                    dt.Rows.Add(dr);

                    //일계
                    if (i + 1 == tmpdt.Rows.Count)
                    {
                        // At the last row, or when the next row's date differs from sDate, the
                        // current row's amounts are added and a "일계" row is appended right after
                        // it, then TI/TO reset. Example: 08-01 in 100, 08-01 out 30, 08-02 in 50.
                        // That gives a 100/30 daily row after the second movement and a 50/0 row
                        // after the third.
                        TI = TI + ConvertInt64(tmpdt.Rows[i]["in_price"].ToString());
                        TO = TO + ConvertInt64(tmpdt.Rows[i]["out_price"].ToString());
                        // Each finished day's totals are folded into ALLI/ALLO, so the grand total
                        // is the sum of all daily subtotals.
                        ALLI = ALLI + TI;
                        ALLO = ALLO + TO;
                        diagram_cash_statement(sDate, TI, TO, "일계");
                    }
                    else if (tmpdt.Rows[i + 1]["cdate"].ToString() != "" && sDate != tmpdt.Rows[i + 1]["cdate"].ToString())
                    {
                        TI = TI + ConvertInt64(tmpdt.Rows[i]["in_price"].ToString());
                        TO = TO + ConvertInt64(tmpdt.Rows[i]["out_price"].ToString());
                        ALLI = ALLI + TI;
                        ALLO = ALLO + TO;
                        // The label uses the current row's date, which equals sDate at this point,
                        // then sDate moves to the next day.
                        diagram_cash_statement(tmpdt.Rows[i]["cdate"].ToString(), TI, TO, "일계");
                        sDate = tmpdt.Rows[i + 1]["cdate"].ToString();
                        TI = 0;
                        TO = 0;
                    }
                    else
                    {
                        // Same-day rows just add to the open daily sums without emitting a row.
                        TI = TI + ConvertInt64(tmpdt.Rows[i]["in_price"].ToString());
                        TO = TO + ConvertInt64(tmpdt.Rows[i]["out_price"].ToString());
                    }

                    //월계
                    if (i + 1 == tmpdt.Rows.Count)
                    {
                        // The monthly subtotal follows the same pattern on the "yyyy-MM" prefix.
                        // Because it runs after the daily block, a month's last movement is
                        // followed by its 일계 row and then its 월계 row.
                        MI = MI + ConvertInt64(tmpdt.Rows[i]["in_price"].ToString());
                        MO = MO + ConvertInt64(tmpdt.Rows[i]["out_price"].ToString());
                        diagram_cash_statement(stemp, MI, MO, "월계");
                    }
                    else if (tmpdt.Rows[i + 1]["cdate"].ToString() != "" &&
                        stemp != tmpdt.Rows[i + 1]["cdate"].ToString().Substring(0, 7))
                    {
                        MI = MI + ConvertInt64(tmpdt.Rows[i]["in_price"].ToString());
                        MO = MO + ConvertInt64(tmpdt.Rows[i]["out_price"].ToString());
                        diagram_cash_statement(stemp, MI, MO, "월계");
                        // stemp advances to the next row's month, for example from "2014-08" to
                        // "2014-09", before the monthly counters reset.
                        stemp = tmpdt.Rows[i + 1]["cdate"].ToString().Substring(0, 7);
                        MI = 0;
                        MO = 0;
                    }
                    else
                    {
                        MI = MI + ConvertInt64(tmpdt.Rows[i]["in_price"].ToString());
                        MO = MO + ConvertInt64(tmpdt.Rows[i]["out_price"].ToString());
                    }
                }

                // The final pass converts every row's in, out and remain values through com_clong
                // and clears the -1 carry-over marker.
                if (dt.Rows.Count != 0)
                {
                    MI = 0; MO = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["date"].ToString() == "" && dt.Rows[i]["contents"].ToString().Substring(1, 2) == "월계")
                        {
                            MI = MI + ConvertInt64(dt.Rows[i]["in_price"].ToString());
                            MO = MO + ConvertInt64(dt.Rows[i]["out_price"].ToString());
                        }

                        dt.Rows[i]["in_price"] = com_clong(dt.Rows[i]["in_price"].ToString(), true);
                        dt.Rows[i]["out_price"] = com_clong(dt.Rows[i]["out_price"].ToString(), true);
                        dt.Rows[i]["remain_price"] = com_clong(dt.Rows[i]["remain_price"].ToString(), true);

                        if (dt.Rows[i]["keyindex"].ToString() == "-1")
                        {
                            dt.Rows[i]["keyindex"] = "";
                        }
                    }
                    // The grand-total row "누계" is appended last, after the formatting loop, using
                    // the raw ALLI/ALLO sums.
                    diagram_cash_statement("", ALLI, ALLO, "누계");
                }
                // atype is removed before returning, leaving nine columns for the caller.
                dt.Columns.Remove("atype");
            }
            catch (Exception ex)
            {
                // On failure the error is reported and dt is returned as far as it was built.
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Appends a subtotal row to the shared dt. RowError is set to the type label when it is
        /// "일계", "월계" or "누계", and in_price/out_price hold the formatted amounts. Contents reads "
        /// (type:da)", or "  (type)" when da is empty; "월계" with "2014-08" gives "  (월계:2014-08)".
        /// date, remain_price and keyindex are left unset, so they read as empty text.
        /// </summary>
        private void diagram_cash_statement(string da, long in_price, long out_price, string type)
        {
            try
            {
                DataRow gr = dt.NewRow();
                if (type == "일계")
                {
                    gr.RowError = "일계";
                }
                else if (type == "월계")
                {
                    gr.RowError = "월계";
                }
                else if (type == "누계")
                {
                    gr.RowError = "누계";
                }
                gr["in_price"] = com_clong(in_price.ToString(), true);
                gr["out_price"] = com_clong(out_price.ToString(), true);
                if (da != "")
                {
                    gr["contents"] = "  (" + type + ":" + da + ")";
                }
                else
                {
                    gr["contents"] = "  (" + type + ")";
                }
                dt.Rows.Add(gr);
            }
            catch (Exception ex)
            {
                // A failure is reported and no subtotal row is added, while the caller's loop goes
                // on.
                exception(ex.ToString());
            }
        }
    }
}
