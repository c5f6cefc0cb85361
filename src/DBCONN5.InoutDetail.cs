/*
 * Builds report tables for bank balances and product movement, sales and stock from the database,
 * each as a DataTable of display-ready strings. Each public method first calls xml_load, then
 * queries through the shared command, reader and adapter fields. It writes rows into the shared dt
 * field and returns that field. The detail and sales reports group rows by day and by month while
 * reading. The two private helpers append the labelled day, month and grand-total summary rows to
 * dt, so they must run only after dt has been rebuilt with the matching columns. Row-level
 * failures are passed to exception() and reading continues, so a bad row is skipped rather than
 * aborting the report.
 */
namespace selvalin
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class DBCONN5
    {
        /// <summary>
        /// Lists each bank's opening balance, in-period inflow, in-period outflow and closing
        /// balance from the Calls table, followed by one totals row. Amounts are summed as longs
        /// and formatted into strings only at the end.
        /// </summary>
        public DataTable Db_bank_remain_sum(string date_start, string date_end, string bank1, string bank2)
        {
            this.xml_load();
            Application.DoEvents();
            DataTable table = new DataTable("bank_num");
            DataRow row;
            // The two bounds are swapped when given in reverse, so the start date is always the
            // earlier one. For example, a later start and an earlier end still give a range from
            // the earlier date to the later one.
            DateTime time = Convert.ToDateTime(date_start);
            DateTime time2 = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                time = Convert.ToDateTime(date_end);
                time2 = Convert.ToDateTime(date_start);
            }
            // num, num6 and num7 are the report-wide totals of inflow, outflow and closing
            // balance. num2 to num5 hold the four sums for the bank currently being processed.
            long num = 0L;
            long num2 = 0L;
            long num3 = 0L;
            long num4 = 0L;
            long num5 = 0L;
            long num6 = 0L;
            long num7 = 0L;
            try
            {
                // dt is replaced on every call, so a table returned earlier is not modified by
                // later calls.
                this.dt = new DataTable("bank_remain");
                this.dt.Columns.Add("b_num");
                this.dt.Columns.Add("bname");
                this.dt.Columns.Add("bnumber");
                this.dt.Columns.Add("before_price");
                this.dt.Columns.Add("in_price");
                this.dt.Columns.Add("out_price");
                this.dt.Columns.Add("final_price");
                this.dt.Columns.Add("hidden");
                // The bank range is a string comparison on "bacode,baname,banumber", so bank1 and
                // bank2 must be built in that same comma-joined form. An empty bank1 selects every
                // bank and ignores bank2.
                if (bank1 != "")
                {
                    this.Odbccomm.Parameters.Clear();
                    this.Odbccomm.Parameters.AddWithValue("@bank1", bank1);
                    this.Odbccomm.Parameters.AddWithValue("@bank2", bank2);
                    this.Odbccomm.CommandText = "select num as ba_num,baname,banumber from Bank where CONCAT(bacode,',',baname,',',banumber) between @bank1 and @bank2";
                }
                else
                {
                    this.Odbccomm.CommandText = "select num as ba_num,baname,banumber from Bank";
                }
                this.Odbcadapter.SelectCommand = this.Odbccomm;
                this.Odbcadapter.Fill(table);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // These are reset per bank so that a bank whose queries return NULL does not
                    // inherit the previous bank's sums.
                    num2 = 0L;
                    num3 = 0L;
                    num4 = 0L;
                    num5 = 0L;
                    // Opening inflow is every Calls row with call_type from 11 to 19 dated before
                    // the start day and credited to this bank through in_num.
                    this.Odbccomm.CommandText = "select sum(call_price) as cals from Calls where ";
                    this.Odbccomm.CommandText += " call_type>10 and call_type<20 and ";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " cdate < '" + this.make_start(time, "day") + "' ";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " and in_num='" + table.Rows[i]["ba_num"].ToString() + "' ";
                    this.Odbcreader = this.Odbccomm.ExecuteReader();
                    while (this.Odbcreader.Read())
                    {
                        try
                        {
                            // SUM over no rows yields NULL, which reads back as an empty string,
                            // so the sum stays 0 instead of failing conversion.
                            if (this.Odbcreader["cals"].ToString() != "")
                            {
                                num4 = this.ConvertInt64(this.Odbcreader["cals"].ToString());
                            }
                        }
                        catch (Exception exception)
                        {
                            this.exception(exception.ToString());
                        }
                    }
                    this.Odbcreader.Close();
                    // Opening outflow counts call_price plus charge for rows debited from this
                    // bank through out_num, so fees reduce the balance as well.
                    this.Odbccomm.CommandText = "select sum(call_price+charge) as cals from Calls where ";
                    this.Odbccomm.CommandText += " call_type>10 and call_type<20 and ";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " cdate < '" + this.make_start(time, "day") + "' ";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " and out_num='" + table.Rows[i]["ba_num"].ToString() + "'";
                    this.Odbcreader = this.Odbccomm.ExecuteReader();
                    while (this.Odbcreader.Read())
                    {
                        try
                        {
                            if (this.Odbcreader["cals"].ToString() != "")
                            {
                                num5 = this.ConvertInt64(this.Odbcreader["cals"].ToString());
                            }
                        }
                        catch (Exception exception2)
                        {
                            this.exception(exception2.ToString());
                        }
                    }
                    this.Odbcreader.Close();
                    // In-period inflow uses the same filter over the inclusive range from the
                    // start of the first day to the end of the last day.
                    this.Odbccomm.CommandText = "select sum(call_price) as cals from Calls where ";
                    this.Odbccomm.CommandText += " call_type>10 and call_type<20 and ";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " cdate between '" + this.make_start(time, "day") + "' and '" + this.make_end(time2, "day") + "'";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " and in_num='" + table.Rows[i]["ba_num"].ToString() + "'";
                    this.Odbcreader = this.Odbccomm.ExecuteReader();
                    while (this.Odbcreader.Read())
                    {
                        try
                        {
                            if (this.Odbcreader["cals"].ToString() != "")
                            {
                                num2 = this.ConvertInt64(this.Odbcreader["cals"].ToString());
                            }
                        }
                        catch (Exception exception3)
                        {
                            this.exception(exception3.ToString());
                        }
                    }
                    this.Odbcreader.Close();
                    // In-period outflow also includes charge, matching the opening outflow query.
                    this.Odbccomm.CommandText = "select sum(call_price+charge) as cals from Calls where ";
                    this.Odbccomm.CommandText += " call_type>10 and call_type<20 and ";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " cdate between '" + this.make_start(time, "day") + "' and '" + this.make_end(time2, "day") + "'";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " and out_num='" + table.Rows[i]["ba_num"].ToString() + "'";
                    this.Odbcreader = this.Odbccomm.ExecuteReader();
                    while (this.Odbcreader.Read())
                    {
                        try
                        {
                            if (this.Odbcreader["cals"].ToString() != "")
                            {
                                num3 = this.ConvertInt64(this.Odbcreader["cals"].ToString());
                            }
                        }
                        catch (Exception exception4)
                        {
                            this.exception(exception4.ToString());
                        }
                    }
                    this.Odbcreader.Close();
                    // A bank appears only if at least one of its four sums is non-zero, so idle
                    // banks are left out of the report.
                    if (((num4 != 0L) || (num5 != 0L)) || ((num2 != 0L) || (num3 != 0L)))
                    {
                        row = this.dt.NewRow();
                        // b_num takes the first element returned by get_bank for this bank's num.
                        // hidden keeps the raw num.
                        row["b_num"] = this.get_bank(table.Rows[i]["ba_num"].ToString())[0];
                        row["hidden"] = table.Rows[i]["ba_num"].ToString();
                        row["bname"] = table.Rows[i]["baname"];
                        row["bnumber"] = table.Rows[i]["banumber"];
                        // Opening balance is prior inflow minus prior outflow, and closing adds
                        // the period net. For example, 1000 in and 300 out before the start, then
                        // 500 in and 200 out during the period, give 700 before and 1000 final.
                        row["before_price"] = num4 - num5;
                        row["in_price"] = num2;
                        row["out_price"] = num3;
                        row["final_price"] = (num4 - num5) + (num2 - num3);
                        this.dt.Rows.Add(row);
                        num += num2;
                        num6 += num3;
                        num7 += (num4 - num5) + (num2 - num3);
                    }
                }
                // The totals row is added only when some bank qualified, so an empty report stays
                // empty.
                if (this.dt.Rows.Count != 0)
                {
                    row = this.dt.NewRow();
                    // RowError tags the row as the grand-total row, the same tag the other reports
                    // use, so it can be told apart from data rows.
                    row.RowError = "누계";
                    row["bnumber"] = "(누계)";
                    row["in_price"] = num;
                    row["out_price"] = num6;
                    row["final_price"] = num7;
                    this.dt.Rows.Add(row);
                    // Formatting runs after every sum is taken, because the columns hold raw
                    // numbers until this point. The loop also covers the totals row.
                    for (int j = 0; j < this.dt.Rows.Count; j++)
                    {
                        this.dt.Rows[j]["before_price"] = this.com_clong(this.dt.Rows[j]["before_price"].ToString(), true);
                        this.dt.Rows[j]["in_price"] = this.com_clong(this.dt.Rows[j]["in_price"].ToString(), true);
                        this.dt.Rows[j]["out_price"] = this.com_clong(this.dt.Rows[j]["out_price"].ToString(), true);
                        this.dt.Rows[j]["final_price"] = this.com_clong(this.dt.Rows[j]["final_price"].ToString(), true);
                    }
                }
            }
            catch (Exception exception5)
            {
                this.exception(exception5.ToString());
            }
            // On an exception, the partly filled dt built so far is returned.
            return this.dt;
        }

        /// <summary>
        /// Lists every product movement line in the date range and filters, with signed quantity
        /// and stock-price amount, inserting day and month subtotal rows and a final grand-total
        /// row.
        /// </summary>
        public DataTable Db_inout_detail(string date_start, string date_end, string office1, string office2, string product1, string product2, string user1, string user2, string choice)
        {
            this.xml_load();
            Application.DoEvents();
            string str = "";
            string[] strArray = new string[] { "", "" };
            DateTime time = Convert.ToDateTime(date_start);
            DateTime time2 = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                time = Convert.ToDateTime(date_end);
                time2 = Convert.ToDateTime(date_start);
            }
            strArray[0] = " and (bsdate<('" + this.make_start(time, "day").ToString("u").Substring(0, 10) + "'))";
            // The period clause covers the start of the first day through the end of the last day.
            strArray[1] = " and (bsdate between ('" + this.make_start(time, "day") + "') and ('" + this.make_end(time2, "day") + "'))";
            string str2 = "";
            string str3 = "";
            // num and num4 are the current day's quantity and amount, and num5 and num6 are the
            // month's. num7 and num8 are the grand totals. num2 and num3 hold the signed values of
            // the row being read.
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            double num4 = 0.0;
            double num5 = 0.0;
            double num6 = 0.0;
            double num7 = 0.0;
            double num8 = 0.0;
            try
            {
                this.dt = new DataTable("out_product");
                // The amount is computed in SQL as stock_price times unit. The LEFT JOINs keep
                // movement rows even when the product, user or office record is missing.
                str = "SELECT bsdate, pcode, pname, atype, pstandard, pdstandard, punit, unit, stock_price, ";
                str = str + "(stock_price*unit) AS price, onames, uname, sub_type, keyindex ";
                str = str + "FROM ((BuySell_products AS B ";
                str = str + "LEFT JOIN Products AS P ON B.p_num = P.num) ";
                str = str + "LEFT JOIN Users AS U ON B.u_num = U.num) ";
                str = str + "LEFT JOIN Office AS O ON B.o_num = O.num ";
                str = str + "WHERE ";
                // choice is inserted as the first WHERE condition, so it must be a complete SQL
                // boolean expression; every later clause starts with "and".
                str = str + choice;
                // Lines with atype 99 and zero quantity are dropped. Lines with atype 99 and a
                // non-zero quantity are kept.
                str = str + " and not (atype=99 AND unit=0) ";
                // The shared command keeps parameters from earlier calls, so they are cleared
                // before the optional range filters add their own.
                this.Odbccomm.Parameters.Clear();
                if (product1 != "")
                {
                    this.Odbccomm.Parameters.AddWithValue("@pro1", product1);
                    this.Odbccomm.Parameters.AddWithValue("@pro2", product2);
                    str = str + " and concat(pcode,',',pname,',',pstandard,',',pdstandard) between @pro1 and @pro2";
                }
                if (user1 != "")
                {
                    this.Odbccomm.Parameters.AddWithValue("@user1", user1);
                    this.Odbccomm.Parameters.AddWithValue("@user2", user2);
                    str = str + " and concat(ucode,',',uname) between @user1 and @user2";
                }
                if (office1 != "")
                {
                    this.Odbccomm.Parameters.AddWithValue("@office1", office1);
                    this.Odbccomm.Parameters.AddWithValue("@office2", office2);
                    str = str + " and concat(ocode,',',onames) between @office1 and @office2";
                }
                str = str + strArray[1];
                // Ordering by date first keeps each day's rows, and therefore each month's,
                // together, which the subtotal logic below depends on.
                str = str + " ORDER BY B.bsdate, B.keyindex,B.list_num";
                this.Odbccomm.CommandText = str;
                this.Odbcreader = this.Odbccomm.ExecuteReader();
                Application.DoEvents();
                this.dt = new DataTable("out_product");
                this.dt.Columns.Add("adate");
                this.dt.Columns.Add("pnum");
                this.dt.Columns.Add("pname");
                this.dt.Columns.Add("pstandard");
                this.dt.Columns.Add("pdstandard");
                this.dt.Columns.Add("punit");
                this.dt.Columns.Add("unit");
                this.dt.Columns.Add("stock_price");
                this.dt.Columns.Add("price");
                this.dt.Columns.Add("onames");
                this.dt.Columns.Add("uname");
                this.dt.Columns.Add("sub_type");
                this.dt.Columns.Add("keyindex");
                while (this.Odbcreader.Read())
                {
                    try
                    {
                        DataRow row = this.dt.NewRow();
                        num2 = num3 = 0.0;
                        // adate is the "yyyy-MM-dd" prefix of the universal sortable format. It
                        // serves as the day key, and its first seven characters, "yyyy-MM", serve
                        // as the month key.
                        row["adate"] = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        // When the date changes, the previous day's subtotal is written before the
                        // current row is added, so it appears under that day's lines. The day
                        // totals are then folded into the month totals and reset.
                        if ((str2 != "") && (str2 != row["adate"].ToString()))
                        {
                            this.diagram_into_statement(str2, num, num4, "일계");
                            num5 += num;
                            num6 += num4;
                            num = num4 = 0.0;
                            // The month check is nested because a month change is always also a
                            // day change. The month subtotal therefore follows the last day
                            // subtotal of that month.
                            if ((str3 != "") && (str3 != row["adate"].ToString().Substring(0, 7)))
                            {
                                this.diagram_into_statement(str3, num5, num6, "월계");
                                num7 += num5;
                                num8 += num6;
                                num5 = num6 = 0.0;
                            }
                        }
                        row["pnum"] = this.Odbcreader["pcode"];
                        row["pname"] = this.Odbcreader["pname"];
                        row["pstandard"] = this.Odbcreader["pstandard"];
                        row["pdstandard"] = this.Odbcreader["pdstandard"];
                        row["punit"] = this.Odbcreader["punit"];
                        row["onames"] = this.Odbcreader["onames"];
                        // Rows with atype 99 show a fixed label in place of the office name.
                        if (this.Odbcreader["atype"].ToString() == "99")
                        {
                            row["onames"] = "(이월처리)";
                        }
                        row["uname"] = this.Odbcreader["uname"];
                        row["sub_type"] = this.c_sub_type(this.Odbcreader["sub_type"].ToString());
                        row["keyindex"] = this.Odbcreader["keyindex"];
                        // sub_type "2" lines are negated. For example, a line with unit 5 and
                        // price 500 adds -5 and -500 to the running totals.
                        if (this.Odbcreader["sub_type"].ToString() == "2")
                        {
                            num2 = Convert.ToDouble(this.Odbcreader["unit"].ToString()) * -1.0;
                            num3 = Convert.ToDouble(this.Odbcreader["price"].ToString()) * -1.0;
                        }
                        else
                        {
                            num2 = Convert.ToDouble(this.Odbcreader["unit"].ToString());
                            num3 = Convert.ToDouble(Convert.ToDouble(this.Odbcreader["price"].ToString()));
                        }
                        // The values are formatted for display only after the raw doubles are
                        // captured, so the totals use unformatted numbers.
                        row["stock_price"] = this.com(this.Odbcreader["stock_price"].ToString(), true, "price");
                        row["unit"] = this.com(num2.ToString(), true, "unit");
                        row["price"] = this.com(num3.ToString(), true, "price");
                        num += num2;
                        num4 += num3;
                        // The day and month keys are updated only after a row succeeds, so a
                        // failed row does not trigger a subtotal break.
                        str2 = row["adate"].ToString();
                        str3 = row["adate"].ToString().Substring(0, 7);
                        this.dt.Rows.Add(row);
                    }
                    catch (Exception exception2)
                    {
                        // A row that fails is logged and skipped, and reading continues with the
                        // next row.
                        this.exception(exception2.ToString());
                    }
                }
                this.Odbcreader.Close();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            // After the last row, the final day and month subtotals are flushed, then the grand
            // total is written. That total carries no date, so its label has no date part.
            if (this.dt.Rows.Count != 0)
            {
                this.diagram_into_statement(str2, num, num4, "일계");
                num5 += num;
                num6 += num4;
                this.diagram_into_statement(str3, num5, num6, "월계");
                num7 += num5;
                num8 += num6;
                this.diagram_into_statement("", num7, num8, "누계");
            }
            return this.dt;
        }

        /// <summary>
        /// Appends one summary row to dt with the quantity in the unit column and the amount in the
        /// price column. The row's label goes in pstandard, and its type is recorded in RowError.
        /// </summary>
        private void diagram_into_statement(string da, double unit, double cost, string type)
        {
            try
            {
                // dt must already contain the pstandard, unit and price columns, or the
                // assignments below throw and the row is only logged.
                DataRow row = this.dt.NewRow();
                // Only the three known type labels set RowError. Any other type produces an
                // untagged row.
                if (type == "일계")
                {
                    row.RowError = "일계";
                }
                else if (type == "월계")
                {
                    row.RowError = "월계";
                }
                else if (type == "누계")
                {
                    row.RowError = "누계";
                }
                // An empty da gives "(type)"; otherwise the label is "(type:da)". For example, a
                // day key gives "(type:yyyy-MM-dd)".
                if (da == "")
                {
                    row["pstandard"] = "(" + type + ")";
                }
                else
                {
                    row["pstandard"] = "(" + type + ":" + da + ")";
                }
                row["unit"] = this.com(unit.ToString(), true, "unit");
                row["price"] = this.com(cost.ToString(), true, "price");
                this.dt.Rows.Add(row);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Produces one row per product with its opening quantity before the range, the quantity
        /// and stock value moved in the range, and the closing quantity, followed by a totals row.
        /// </summary>
        public DataTable Db_sum_inproduct(string date_start, string date_end, string product1, string product2, string choice)
        {
            try
            {
                this.xml_load();
                Application.DoEvents();
                string str = "";
                string[] strArray = new string[] { "", "" };
                DateTime time = Convert.ToDateTime(date_start);
                DateTime time2 = Convert.ToDateTime(date_end);
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                {
                    time = Convert.ToDateTime(date_end);
                    time2 = Convert.ToDateTime(date_start);
                }
                strArray[0] = " and (bsdate<('" + this.make_start(time, "day").ToString("u").Substring(0, 10) + "'))";
                strArray[1] = " and (bsdate between ('" + this.make_start(time, "day") + "') and ('" + this.make_end(time2, "day") + "'))";
                DataRow row;
                string str2 = "";
                string str3 = "";
                // choice becomes the WHERE of the inner aggregate over BuySell_products. The date
                // clause appended after it starts with "and".
                str2 = "WHERE " + choice;
                // The product range filters the outer Products rows. Both queries below use the
                // same filter, so they return the same products in the same order.
                if (product1 != "")
                {
                    this.Odbccomm.Parameters.Clear();
                    this.Odbccomm.Parameters.AddWithValue("@pro1", product1);
                    this.Odbccomm.Parameters.AddWithValue("@pro2", product2);
                    str3 = str3 + " where concat(pcode,',',pname,',',pstandard,',',pdstandard) between @pro1 AND @pro2";
                }
                DataTable table = new DataTable("before");
                // Opening quantity sums unit, negated for sub_type 2, for every line before the
                // start day. IF(IsNull...) turns products with no movements into 0, so every
                // product in the filter still gets a row.
                str = "SELECT IF(IsNull(S.uni),0,S.uni) AS units ";
                str = str + "FROM    Products AS P LEFT OUTER JOIN ";
                str = str + "  (SELECT p_num, SUM(IF((sub_type=2),(unit*-1),unit)) AS uni ";
                str = str + " FROM    BuySell_products AS S ";
                str = str + str2 + strArray[0];
                str = (str + " GROUP BY p_num) AS S ON(P.num = S.p_num) " + str3) + " ORDER BY pcode,pname,pstandard";
                this.Odbccomm.CommandText = str;
                this.Odbcadapter.SelectCommand = this.Odbccomm;
                this.Odbcadapter.Fill(table);
                // The period query uses the same join, filter and ordering as the opening query.
                // It adds the stock value, stock_price times signed unit.
                str = "SELECT P.num,pcode,pname,pstandard,pdstandard,";
                str = str + "IF(IsNull(S.uni),0,S.uni) AS units, ";
                str = str + "IF(IsNull(S.stock),0,S.stock) AS stocks ";
                str = str + "FROM    Products AS P LEFT OUTER JOIN ";
                str = str + "  (SELECT p_num, SUM(IF((sub_type=2),(unit*-1),unit)) AS uni, ";
                str = str + " SUM(stock_price*IF((sub_type=2),(unit*-1),unit)) AS stock";
                str = str + " FROM    BuySell_products AS S ";
                str = str + str2 + strArray[1];
                str = (str + " GROUP BY p_num) AS S ON(P.num = S.p_num) " + str3) + " ORDER BY pcode,pname,pstandard";
                this.Odbccomm.CommandText = str;
                this.Odbcreader = this.Odbccomm.ExecuteReader();
                Application.DoEvents();
                this.dt = new DataTable("out_product");
                this.dt.Columns.Add("pnum");
                this.dt.Columns.Add("pname");
                this.dt.Columns.Add("pstandard");
                this.dt.Columns.Add("pdstandard");
                this.dt.Columns.Add("p_unit");
                this.dt.Columns.Add("unit");
                this.dt.Columns.Add("stock");
                this.dt.Columns.Add("all_unit");
                // num indexes the opening-quantity table in step with the reader. num6, num2 and
                // num7 are the product's period quantity, period value and closing quantity, and
                // num3, num4 and num5 are their report totals.
                int num = 0;
                double num2 = 0.0;
                double num3 = 0.0;
                double num4 = 0.0;
                double num5 = 0.0;
                double num6 = 0.0;
                double num7 = 0.0;
                while (this.Odbcreader.Read())
                {
                    try
                    {
                        row = this.dt.NewRow();
                        row["pnum"] = this.Odbcreader["pcode"];
                        row["pname"] = this.Odbcreader["pname"];
                        row["pstandard"] = this.Odbcreader["pstandard"];
                        row["pdstandard"] = this.Odbcreader["pdstandard"];
                        // This relies on row num of the opening table being the same product as
                        // the current reader row, which the identical filter and ORDER BY provide.
                        row["p_unit"] = table.Rows[num]["units"];
                        num6 = Convert.ToDouble(this.Odbcreader["units"].ToString());
                        num2 = Convert.ToDouble(this.Odbcreader["stocks"].ToString());
                        // Closing quantity is opening plus period movement. For example, an
                        // opening of 10 and a period quantity of -3 give 7.
                        num7 = Convert.ToDouble(row["p_unit"].ToString()) + num6;
                        row["p_unit"] = this.com(row["p_unit"].ToString(), true, "unit");
                        row["unit"] = this.com(num6.ToString(), true, "unit");
                        row["stock"] = this.com(num2.ToString(), true, "price");
                        row["all_unit"] = this.com(num7.ToString(), true, "unit");
                        this.dt.Rows.Add(row);
                        num3 += num6;
                        num4 += num2;
                        num5 += num7;
                        num++;
                    }
                    catch (Exception exception2)
                    {
                        // num is advanced even on failure so the opening table stays aligned with
                        // the reader for later rows.
                        num++;
                        this.exception(exception2.ToString());
                    }
                }
                this.Odbcreader.Close();
                // The totals row sums the period quantity, stock value and closing quantity; the
                // opening column is left empty.
                if (this.dt.Rows.Count != 0)
                {
                    row = this.dt.NewRow();
                    row.RowError = "누계";
                    row["pstandard"] = "(누계)";
                    row["unit"] = this.com(num3.ToString(), true, "unit");
                    row["stock"] = this.com(num4.ToString(), true, "price");
                    row["all_unit"] = this.com(num5.ToString(), true, "unit");
                    this.dt.Rows.Add(row);
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return this.dt;
        }

        /// <summary>
        /// Lists each sale line in the range with quantity, cost at stock price, sale amount and
        /// earning, with day and month subtotals and a grand total. Exceptions from building or
        /// running the query are not caught here and reach the caller.
        /// </summary>
        public DataTable Db_product_output_price(string date_start, string date_end, string office1, string office2, string product1, string product2, string user1, string user2, string choice)
        {
            this.xml_load();
            Application.DoEvents();
            string str = "";
            string[] strArray = new string[] { "", "" };
            DateTime time = Convert.ToDateTime(date_start);
            DateTime time2 = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                time = Convert.ToDateTime(date_end);
                time2 = Convert.ToDateTime(date_start);
            }
            strArray[0] = " and (bsdate<('" + this.make_start(time, "day").ToString("u").Substring(0, 10) + "'))";
            strArray[1] = " and (bsdate between ('" + this.make_start(time, "day") + "') and ('" + this.make_end(time2, "day") + "'))";
            str = "SELECT bsdate, pcode, pname, pstandard, pdstandard, punit, unit, stock_price, ";
            // With tax_add set, the sale amount includes tax_price; otherwise it is supply_price
            // alone.
            if (this.tax_add)
            {
                str = str + "(supply_price+tax_price) AS price, onames, uname, sub_type, keyindex ";
            }
            else
            {
                str = str + "supply_price AS price, onames, uname, sub_type, keyindex ";
            }
            str = str + "FROM ((BuySell_products AS B ";
            str = str + "LEFT JOIN Products AS P ON B.p_num = P.num) ";
            str = str + "LEFT JOIN Users AS U ON B.u_num = U.num) ";
            str = str + "LEFT JOIN Office AS O ON B.o_num = O.num ";
            str = str + "WHERE ";
            str = str + choice;
            this.Odbccomm.Parameters.Clear();
            if (product1 != "")
            {
                this.Odbccomm.Parameters.AddWithValue("@pro1", product1);
                this.Odbccomm.Parameters.AddWithValue("@pro2", product2);
                str = str + " and concat(pcode,',',pname,',',pstandard,',',pdstandard) between @pro1 and @pro2";
            }
            if (user1 != "")
            {
                this.Odbccomm.Parameters.AddWithValue("@user1", user1);
                this.Odbccomm.Parameters.AddWithValue("@user2", user2);
                str = str + " and concat(ucode,',',uname) between @user1 and @user2";
            }
            if (office1 != "")
            {
                this.Odbccomm.Parameters.AddWithValue("@office1", office1);
                this.Odbccomm.Parameters.AddWithValue("@office2", office2);
                str = str + " and concat(ocode,',',onames) between @office1 and @office2";
            }
            str = str + strArray[1];
            str = str + " ORDER BY B.bsdate,B.keyindex,B.list_num";
            this.Odbccomm.CommandText = str;
            this.Odbcreader = this.Odbccomm.ExecuteReader();
            Application.DoEvents();
            this.dt = new DataTable("out_product");
            this.dt.Columns.Add("adate");
            this.dt.Columns.Add("pnum");
            this.dt.Columns.Add("pname");
            this.dt.Columns.Add("pstandard");
            this.dt.Columns.Add("pdstandard");
            this.dt.Columns.Add("punit");
            this.dt.Columns.Add("unit");
            this.dt.Columns.Add("stock_price");
            this.dt.Columns.Add("price");
            this.dt.Columns.Add("sale_price");
            this.dt.Columns.Add("earning");
            this.dt.Columns.Add("onames");
            this.dt.Columns.Add("uname");
            this.dt.Columns.Add("sub_type");
            this.dt.Columns.Add("keyindex");
            DataRow row;
            string str2 = "";
            string str3 = "";
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            double num4 = 0.0;
            double num5 = 0.0;
            double num6 = 0.0;
            double num7 = 0.0;
            double num8 = 0.0;
            double num9 = 0.0;
            double num10 = 0.0;
            double num11 = 0.0;
            double num12 = 0.0;
            double num13 = 0.0;
            double num14 = 0.0;
            double num15 = 0.0;
            double num16 = 0.0;
            double num17 = 0.0;
            // num9 to num17 follow the same day, month and grand scheme as the detail report, kept
            // separately for quantity, cost, sale amount and earning.
            while (this.Odbcreader.Read())
            {
                try
                {
                    row = this.dt.NewRow();
                    // The per-row values are reset so that a NULL unit or price left empty below
                    // counts as 0 rather than the previous row's value.
                    num = num2 = num3 = num4 = num14 = 0.0;
                    row["adate"] = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                    // The day and month subtotals are written when the date changes, before the
                    // current row is added, following the same rule as the movement detail report.
                    if ((str2 != "") && (str2 != row["adate"].ToString()))
                    {
                        this.diagram_out_products_statement(str2, num11, num12, num13, num6, "일계");
                        num5 += num11;
                        num8 += num12;
                        num9 += num13;
                        num10 += num6;
                        num11 = num12 = num13 = num6 = 0.0;
                        if ((str3 != "") && (str3 != row["adate"].ToString().Substring(0, 7)))
                        {
                            this.diagram_out_products_statement(str3, num5, num8, num9, num10, "월계");
                            num7 += num5;
                            num15 += num8;
                            num16 += num9;
                            num17 += num10;
                            num5 = num8 = num9 = num10 = 0.0;
                        }
                    }
                    row["pnum"] = this.Odbcreader["pcode"];
                    row["pname"] = this.Odbcreader["pname"];
                    row["pstandard"] = this.Odbcreader["pstandard"];
                    row["pdstandard"] = this.Odbcreader["pdstandard"];
                    row["punit"] = this.Odbcreader["punit"];
                    row["onames"] = this.Odbcreader["onames"];
                    row["uname"] = this.Odbcreader["uname"];
                    row["sub_type"] = this.c_sub_type(this.Odbcreader["sub_type"].ToString());
                    row["keyindex"] = this.Odbcreader["keyindex"];
                    // sub_type "8" lines negate both quantity and sale amount. Cost then comes out
                    // negative too, because it is computed from the negated quantity.
                    if (this.Odbcreader["sub_type"].ToString() == "8")
                    {
                        // An empty unit or price, such as a NULL, leaves the value at 0.
                        // stock_price has no such check, so an empty value there throws and the
                        // row is skipped.
                        if (this.Odbcreader["unit"].ToString() != "")
                        {
                            num = Convert.ToDouble(this.Odbcreader["unit"].ToString()) * -1.0;
                        }
                        if (this.Odbcreader["price"].ToString() != "")
                        {
                            num3 = Convert.ToDouble(this.Odbcreader["price"].ToString()) * -1.0;
                        }
                    }
                    else
                    {
                        if (this.Odbcreader["unit"].ToString() != "")
                        {
                            num = Convert.ToDouble(this.Odbcreader["unit"].ToString());
                        }
                        if (this.Odbcreader["price"].ToString() != "")
                        {
                            num3 = Convert.ToDouble(this.Odbcreader["price"].ToString());
                        }
                    }
                    num2 = Convert.ToDouble(this.Odbcreader["stock_price"].ToString());
                    // Cost is stock_price times signed quantity, and earning is sale minus cost.
                    // For example, 3 units at 100 sold for 450 give a cost of 300 and an earning
                    // of 150. Negated, the same line gives a cost of -300, a sale of -450 and an
                    // earning of -150.
                    num4 = Convert.ToDouble(num2 * num);
                    num14 = num3 - num4;
                    row["unit"] = this.com(num.ToString(), true, "unit");
                    row["stock_price"] = this.com(num2.ToString(), true, "price");
                    row["price"] = this.com(num4.ToString(), true, "price");
                    // sale_price is formatted with com_clong while the other amounts use com, the
                    // same split the summary helper follows.
                    row["sale_price"] = this.com_clong(num3.ToString(), true);
                    row["earning"] = this.com(num14.ToString(), true, "price");
                    num11 += num;
                    num12 += num4;
                    num13 += num3;
                    num6 += num14;
                    str2 = row["adate"].ToString();
                    str3 = row["adate"].ToString().Substring(0, 7);
                    this.dt.Rows.Add(row);
                }
                catch (Exception exception)
                {
                    this.exception(exception.ToString());
                }
            }
            this.Odbcreader.Close();
            // The final flush writes the last day, then the last month, then the grand total, in
            // that order, so the summary rows stay nested correctly.
            if (this.dt.Rows.Count != 0)
            {
                this.diagram_out_products_statement(str2, num11, num12, num13, num6, "일계");
                num5 += num11;
                num8 += num12;
                num9 += num13;
                num10 += num6;
                this.diagram_out_products_statement(str3, num5, num8, num9, num10, "월계");
                num7 += num5;
                num15 += num8;
                num16 += num9;
                num17 += num10;
                this.diagram_out_products_statement("", num7, num15, num16, num17, "누계");
            }
            return this.dt;
        }

        /// <summary>
        /// Appends a summary row carrying quantity, cost, sale amount and earning, labelled and
        /// tagged the same way as diagram_into_statement. dt must have the sales report's columns,
        /// including sale_price and earning.
        /// </summary>
        private void diagram_out_products_statement(string da, double unit, double cost, double total, double gain, string type)
        {
            try
            {
                DataRow row = this.dt.NewRow();
                if (type == "일계")
                {
                    row.RowError = "일계";
                }
                else if (type == "월계")
                {
                    row.RowError = "월계";
                }
                else if (type == "누계")
                {
                    row.RowError = "누계";
                }
                // The label has no date part when da is empty, as it is for the grand total.
                if (da == "")
                {
                    row["pstandard"] = "(" + type + ")";
                }
                else
                {
                    row["pstandard"] = "(" + type + ":" + da + ")";
                }
                row["unit"] = this.com(unit.ToString(), true, "unit");
                row["price"] = this.com(cost.ToString(), true, "price");
                row["sale_price"] = this.com_clong(total.ToString(), true);
                row["earning"] = this.com(gain.ToString(), true, "price");
                this.dt.Rows.Add(row);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
    }
}
