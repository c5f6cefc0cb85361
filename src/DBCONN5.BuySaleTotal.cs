/*
 * Builds three buy/sell report tables for a date range and an optional office range. Each table
 * has string columns, and its summary rows carry a label in RowError. The per-office balance
 * report runs four aggregate queries from one SQL builder, then subtracts and combines their sums
 * row by row. The other two reports list single Appear entries joined to BuySell or Supply: one
 * adds day, month and grand subtotals in date order, the other groups rows by office. All three
 * share Odbccomm and its parameters, assign a new table to dt, swap reversed dates, and pass
 * caught exceptions to exception() instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN5
    {
        /// <summary>
        /// Produces one row per office with its balance before the period, its movements inside the
        /// period and the sum of the two, then a final total row. On an error it reports it and
        /// returns the rows built so far.
        /// </summary>
        public DataTable Db_buysale_total_statement(string date_start, string date_end,
string office1, string office2)
        {
            xml_load();
            // Lets pending window messages be processed before the queries run.
            Application.DoEvents();
            // Each call assigns a new table to the dt field, so a table returned by an earlier
            // call is not changed.
            dt = new DataTable("final");
            try
            {
                DataRow dr;
                System.DateTime d1, d2;
                d1 = Convert.ToDateTime(date_start);
                d2 = Convert.ToDateTime(date_end);
                // Reversed input is accepted: if start is later than end the two are swapped, so
                // d1 is always the earlier date.
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                { d1 = Convert.ToDateTime(date_end); d2 = Convert.ToDateTime(date_start); }

                // Index 0 pairs BuySell atype 1 with Supply atype 4, and index 1 pairs BuySell
                // atype 2 with Supply atype 3. Each pair is passed together, so one query sums
                // both tables for one side.
                string[] wtype = new string[2] { "atype=1 ", "atype=2 " };
                string[] wtype2 = new string[2] { "atype=4 ", "atype=3 " };
                string[] w_date = new string[2] { "", "" };
                string wnum = "";

                // w_date[0] selects everything strictly before the day of d1, using only the
                // yyyy-MM-dd part of the "u" string. That gives the carried-forward figures, while
                // w_date[1] selects the period itself. Both start with "and" because the builder
                // appends them right after an atype condition.
                w_date[0] = "and (adate<('" + make_start(d1, "day").ToString("u").Substring(0, 10) + "'))";
                w_date[1] = "and (adate between ('" + make_start(d1, "day") + "') and ('" + make_end(d2, "day") + "'))";
                // An empty office1 means no office filter. Otherwise the combined "ocode,onames"
                // text is compared as an inclusive string range, so offices are chosen by the text
                // order of that combination.
                if (office1 != "")
                {
                    // The parameters are set once on the shared command. The four queries below
                    // only change CommandText, so all of them see @o1 and @o2.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@o1", office1);
                    Odbccomm.Parameters.AddWithValue("@o2", office2);
                    wnum = "where concat(ocode,',',onames) between @o1 AND @o2 ";
                }

                // Column order matters: the loop writes calcul[j] into column j+2 and the total
                // row writes total_calcul[i] into column i+6, so inserting a column here shifts
                // every value.
                dt.Columns.Add("o_num"); dt.Columns.Add("onames");
                dt.Columns.Add("pre_buy"); dt.Columns.Add("pre_ngive");
                dt.Columns.Add("pre_sale"); dt.Columns.Add("pre_nright");
                dt.Columns.Add("buy_total"); dt.Columns.Add("give_price");
                dt.Columns.Add("ngive_price"); dt.Columns.Add("sale_total");
                dt.Columns.Add("right_price"); dt.Columns.Add("nright_price");
                dt.Columns.Add("total_buy"); dt.Columns.Add("total_ngive");
                dt.Columns.Add("total_sale"); dt.Columns.Add("total_nright");

                DataTable dt1 = new DataTable("dt1");
                DataTable dt2 = new DataTable("dt2");
                DataTable dt3 = new DataTable("dt3");
                DataTable dt4 = new DataTable("dt4");

                try
                {
                    // dt1 and dt2 hold the pre-period sums for the two atype pairs; dt3 and dt4
                    // hold the in-period sums. If a Fill throws, it is reported and the later
                    // tables stay empty. An empty dt1 gives no office rows, and a shorter later
                    // table makes each affected row fail.
                    Odbccomm.CommandText = Db_buysale_total_statement_sql(wtype[0], wtype2[0], w_date[0], wnum);
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt1);

                    Odbccomm.CommandText = Db_buysale_total_statement_sql(wtype[1], wtype2[1], w_date[0], wnum);
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt2);

                    Odbccomm.CommandText = Db_buysale_total_statement_sql(wtype[0], wtype2[0], w_date[1], wnum);
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt3);

                    Odbccomm.CommandText = Db_buysale_total_statement_sql(wtype[1], wtype2[1], w_date[1], wnum);
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dt4);
                }
                catch (System.Exception ex) { exception(ex.ToString()); }

                // calcul holds the fourteen values written to columns 2 to 15 of one office row.
                // total_calcul accumulates calcul[4] to calcul[13] across offices for the total
                // row.
                long[] calcul = new long[14];
                long[] total_calcul = new long[10];
                // The four results are matched by position i, so every query must list the same
                // offices in the same order. Each query uses Office as its outer table and applies
                // the same filter.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    try
                    {
                        for (int j = 0; j < calcul.Length; j++) calcul[j] = 0;
                        dr = dt.NewRow();
                        dr["o_num"] = dt1.Rows[i]["ocode"];
                        dr["onames"] = dt1.Rows[i]["onames"];
                        // Each figure is a BuySell sum minus a Supply sum: btotal minus sale, and
                        // nrights minus stotal. The values pass through ToString and ConvertInt64
                        // to become long.
                        calcul[0] = ConvertInt64(dt1.Rows[i]["btotal"].ToString()) - ConvertInt64(dt1.Rows[i]["sale"].ToString());
                        calcul[1] = ConvertInt64(dt1.Rows[i]["nrights"].ToString()) - ConvertInt64(dt1.Rows[i]["stotal"].ToString());
                        calcul[2] = ConvertInt64(dt2.Rows[i]["btotal"].ToString()) - ConvertInt64(dt2.Rows[i]["sale"].ToString());
                        calcul[3] = ConvertInt64(dt2.Rows[i]["nrights"].ToString()) - ConvertInt64(dt2.Rows[i]["stotal"].ToString());
                        calcul[4] = ConvertInt64(dt3.Rows[i]["btotal"].ToString()) - ConvertInt64(dt3.Rows[i]["sale"].ToString());
                        calcul[6] = ConvertInt64(dt3.Rows[i]["nrights"].ToString()) - ConvertInt64(dt3.Rows[i]["stotal"].ToString());
                        // give_price is the first difference minus the second. Example: btotal
                        // 1000 and sale 200 give calcul[4] = 800, and nrights 300 and stotal 100
                        // give calcul[6] = 200, so calcul[5] = 600. calcul[8] is built the same
                        // way from dt4.
                        calcul[5] = calcul[4] - calcul[6];
                        calcul[7] = ConvertInt64(dt4.Rows[i]["btotal"].ToString()) - ConvertInt64(dt4.Rows[i]["sale"].ToString());
                        calcul[9] = ConvertInt64(dt4.Rows[i]["nrights"].ToString()) - ConvertInt64(dt4.Rows[i]["stotal"].ToString());
                        calcul[8] = calcul[7] - calcul[9];
                        // Each total_ column adds the pre-period figure to the matching in-period
                        // one; for example, pre_buy 500 plus buy_total 800 gives total_buy 1300.
                        calcul[10] = calcul[0] + calcul[4];
                        calcul[11] = calcul[1] + calcul[6];
                        calcul[12] = calcul[2] + calcul[7];
                        calcul[13] = calcul[3] + calcul[9];
                        for (int j = 0; j < calcul.Length; j++)
                            dr[j + 2] = com_clong(calcul[j].ToString(), true);
                        // Totals are added only after every cell of the row has been converted and
                        // formatted, so an office that throws above adds nothing. total_calcul[k]
                        // always sums calcul[k+4].
                        total_calcul[0] += calcul[4];
                        total_calcul[1] += calcul[5];
                        total_calcul[2] += calcul[6];
                        total_calcul[3] += calcul[7];
                        total_calcul[4] += calcul[8];
                        total_calcul[5] += calcul[9];
                        total_calcul[6] += calcul[10];
                        total_calcul[7] += calcul[11];
                        total_calcul[8] += calcul[12];
                        total_calcul[9] += calcul[13];
                        dt.Rows.Add(dr);
                    }
                    catch (System.Exception ex) { exception(ex.ToString()); }
                }

                //누계
                try
                {
                    // The total row is added only when at least one office row exists. It fills
                    // columns 6 to 15 and leaves the four pre-period columns empty. Setting
                    // RowError marks it as a summary row and also makes its HasErrors true.
                    if (dt.Rows.Count != 0)
                    {
                        dr = dt.NewRow();
                        dr["onames"] = "(누계)";
                        dr.RowError = "누계";
                        for (int i = 0; i < total_calcul.Length; i++)
                            dr[i + 6] = com_clong(total_calcul[i].ToString(), true);
                        dt.Rows.Add(dr);
                    }
                }
                catch (System.Exception ex) { exception(ex.ToString()); }
            }
            catch (System.Exception ex) { exception(ex.ToString()); }

            return dt;
        }

        /// <summary>
        /// Returns one SELECT giving one row per Office row that passes w_num. Each row holds that
        /// office's summed BuySell total_price and nright_price and its summed Supply total_price
        /// and sale_price under the given atype and date conditions.
        /// </summary>
        private string Db_buysale_total_statement_sql
            (string w_type1, string w_type2, string w_date, string w_num)
        {
            string sql_query = "";

            // The LEFT OUTER JOINs keep offices with no matching entries, and the
            // IF(IsNull(...),0,...) wrappers turn their missing sums into 0, so the caller never
            // converts a null. A non-empty w_num becomes the outer WHERE clause, and the
            // subqueries group by o_num, so each office matches at most one row from each.
            sql_query = sql_query +
                   "SELECT num,ocode,onames," +
                   " IF(IsNull(b_total),0,b_total) AS btotal," +
                   " IF(IsNull(nright),0,nright) AS nrights," +
                   " IF(IsNull(s_total),0,s_total) AS stotal," +
                   " IF(IsNull(s_sale),0,s_sale) AS sale" +
                   " FROM   (Office AS O LEFT OUTER JOIN" +
                   " (" +
                   " SELECT B.o_num," +
                   " sum(total_price) AS b_total," +
                   " SUM(nright_price) AS nright" +
                   " FROM BuySell AS B" +
                   " WHERE " + w_type1 + w_date +
                   " GROUP BY B.o_num" +
                   " )  AS B ON(O.num = B.o_num))" +
                   " LEFT OUTER JOIN (" +
                   " SELECT S.o_num," +
                   " sum(total_price) AS s_total," +
                   " SUM(S.sale_price) AS s_sale" +
                   " FROM    Supply AS S" +
                   " WHERE " + w_type2 + w_date +
                   " GROUP BY S.o_num" +
                   " )  AS S ON(O.num = S.o_num) " +
                   w_num;

            return sql_query;
        }

        /// <summary>
        /// Lists each Appear entry of the period with its date, office and four amounts, ordered by
        /// date and office code. A subtotal row follows each day and each month, and a grand total
        /// row comes last.
        /// </summary>
        public DataTable Db_buysale_date_statement(string date_start, string date_end,
           string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            dt = new DataTable("final");
            try
            {
                System.DateTime d1, d2;
                d1 = Convert.ToDateTime(date_start);
                d2 = Convert.ToDateTime(date_end);
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                { d1 = Convert.ToDateTime(date_end); d2 = Convert.ToDateTime(date_start); }

                // With no office given, the date range is the only extra condition; the office
                // filter is appended with its own "and".
                string w_nums = "and (Appear.adate between ('" + make_start(d1, "day") + "') and ('" + make_end(d2, "day") + "'))";

                // The office range is tested against both the BuySell office (oc) and the Supply
                // office (oc1), because each entry joins through only one of them. Each
                // placeholder is named separately, so four parameters are added.
                if (office1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@off1", office1);
                    Odbccomm.Parameters.AddWithValue("@off2", office2);
                    Odbccomm.Parameters.AddWithValue("@off3", office1);
                    Odbccomm.Parameters.AddWithValue("@off4", office2);
                    w_nums += " and (CONCAT(oc.ocode,',',oc.onames) between @off1 and @off2 or CONCAT(oc1.ocode,',',oc1.onames) between @off3 and @off4)";
                }

                // Entries of atype 1 or 2 take their office from BuySell, all others from Supply.
                // price1 is BuySell total_price for atype 2, and price3 is BuySell total_price for
                // atype 1. price2 is BuySell right_price for atype 2 or Supply total_price for
                // atype 3, and price4 is BuySell right_price for atype 1 or Supply total_price for
                // atype 4. All other cases give 0.
                Odbccomm.CommandText = "SELECT Appear.adate,IF(Appear.atype in (1,2),bs.o_num,su.o_num) as o_nums,IF(Appear.atype in (1,2),oc.ocode,oc1.ocode) as ocode,IF(Appear.atype in (1,2),oc.onames,oc1.onames) as onames,";
                Odbccomm.CommandText += "IF(Appear.atype=2,bs.total_price,0) as price1,IF(Appear.atype in (2,3),IF(Appear.atype=2,bs.right_price,su.total_price),0) as price2,";
                Odbccomm.CommandText += "IF(Appear.atype=1,bs.total_price,0) as price3,IF(Appear.atype in (1,4),IF(Appear.atype=1,bs.right_price,su.total_price),0) as price4  ";
                Odbccomm.CommandText += "FROM Appear ";
                Odbccomm.CommandText += "LEFT JOIN BuySell AS bs ON bs.keyindex=Appear.keyindex LEFT JOIN Office as oc ON oc.num=bs.o_num ";
                Odbccomm.CommandText += "LEFT JOIN Supply as su ON su.keyindex=Appear.keyindex LEFT JOIN Office as oc1 ON oc1.num=su.o_num ";
                Odbccomm.CommandText += " where Appear.atype<5 " + w_nums + " order by Appear.adate, ocode";

                // sale, right, buy and give receive price1 to price4 in that order.
                dt.Columns.Add("date");
                dt.Columns.Add("ocode"); dt.Columns.Add("onames");
                dt.Columns.Add("sale"); dt.Columns.Add("right");
                dt.Columns.Add("buy"); dt.Columns.Add("give");

                // The names do not match their use. day_total2, 4, 6 and 8 are the current day's
                // sums, total_total to total_total4 are the current month's, and day_total1, 3, 5
                // and 7 are the grand totals.
                long day_total1 = 0, day_total2 = 0, day_total3 = 0;
                long day_total4 = 0, day_total5 = 0, day_total6 = 0;
                long day_total7 = 0, day_total8 = 0, total_total = 0;
                long total_total2 = 0, total_total3 = 0, total_total4 = 0;
                // now_day and now_mon hold the day and the yyyy-MM month of the last detail row
                // written, and bef_day holds the day of the row being read. An empty now_day marks
                // the first row, where no subtotal is due.
                string now_day = "";
                string now_mon = "";
                string bef_day = "";

                DataRow dr2;
                DataRow dr = dt.NewRow();
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    // Each read row is handled in its own try, so a failing row is reported and
                    // the loop goes on with the next one.
                    try
                    {
                        // The "u" format starts with yyyy-MM-dd, so the first 10 characters are
                        // the calendar day and the first 7 are the month.
                        bef_day = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        //일계
                        if (now_day != "")
                        {
                            // A day change closes the previous day: its sums go into a subtotal
                            // row and into the month sums, then reset. This runs before the month
                            // check so that the month row includes that last day. Example: rows on
                            // day A, day A, day B give detail A, detail A, the day-A subtotal,
                            // then detail B.
                            if (bef_day != now_day)
                            {
                                dr = dt.NewRow();
                                dr.RowError = "일계";
                                dr["onames"] = "(일계:" + now_day + ")";
                                dr["sale"] = com_clong(day_total2.ToString(), true);
                                dr["right"] = com_clong(day_total4.ToString(), true);
                                dr["buy"] = com_clong(day_total6.ToString(), true);
                                dr["give"] = com_clong(day_total8.ToString(), true);
                                dt.Rows.Add(dr);
                                total_total += day_total2; total_total2 += day_total4;
                                total_total3 += day_total6; total_total4 += day_total8;

                                day_total2 = 0; day_total4 = 0; day_total6 = 0; day_total8 = 0;

                                now_day = bef_day;
                                //월계
                                if (now_mon != "" && bef_day.Substring(0, 7) != now_mon)
                                {
                                    dr = dt.NewRow();
                                    dr.RowError = "월계";
                                    dr["onames"] = "(월계:" + now_mon + ")";
                                    dr["sale"] = com_clong(total_total.ToString(), true);
                                    dr["right"] = com_clong(total_total2.ToString(), true);
                                    dr["buy"] = com_clong(total_total3.ToString(), true);
                                    dr["give"] = com_clong(total_total4.ToString(), true);
                                    dt.Rows.Add(dr);

                                    day_total1 += total_total; day_total3 += total_total2;
                                    day_total5 += total_total3; day_total7 += total_total4;

                                    total_total = 0; total_total2 = 0; total_total3 = 0; total_total4 = 0;
                                    now_mon = bef_day.Substring(0, 7);
                                }
                            }
                        }

                        // Every detail row adds to the running day sums, using ConvertInt64 for
                        // the sums and com_clong for the displayed cells.
                        dr2 = dt.NewRow();
                        dr2["date"] = bef_day;
                        dr2["ocode"] = Odbcreader["ocode"];
                        dr2["onames"] = Odbcreader["onames"];
                        dr2["sale"] = com_clong(Odbcreader["price1"].ToString(), true);
                        dr2["right"] = com_clong(Odbcreader["price2"].ToString(), true);
                        dr2["buy"] = com_clong(Odbcreader["price3"].ToString(), true);
                        dr2["give"] = com_clong(Odbcreader["price4"].ToString(), true);
                        day_total2 += ConvertInt64(Odbcreader["price1"].ToString());
                        day_total4 += ConvertInt64(Odbcreader["price2"].ToString());
                        day_total6 += ConvertInt64(Odbcreader["price3"].ToString());
                        day_total8 += ConvertInt64(Odbcreader["price4"].ToString());
                        dt.Rows.Add(dr2);
                        now_day = bef_day;
                        now_mon = bef_day.Substring(0, 7);

                    }
                    catch (System.Exception ex) { exception(ex.ToString()); }
                }
                Odbcreader.Close();

                // No change closes the last day and month, so their rows are written here,
                // followed by the grand total. With no data at all, nothing is added. Example: a
                // period with only days A and B in one month ends with the day-B subtotal, that
                // month's subtotal, then the grand total.
                if (dt.Rows.Count != 0)
                {
                    //마지막 일계
                    dr = dt.NewRow();
                    dr.RowError = "일계";
                    dr["onames"] = "(일계:" + now_day + ")";
                    dr["sale"] = com_clong(day_total2.ToString(), true);
                    dr["right"] = com_clong(day_total4.ToString(), true);
                    dr["buy"] = com_clong(day_total6.ToString(), true);
                    dr["give"] = com_clong(day_total8.ToString(), true);
                    dt.Rows.Add(dr);
                    total_total += day_total2; total_total2 += day_total4;
                    total_total3 += day_total6; total_total4 += day_total8;

                    //마지막 월계
                    dr = dt.NewRow();
                    dr.RowError = "월계";
                    dr["onames"] = "(월계:" + now_mon + ")";
                    dr["sale"] = com_clong(total_total.ToString(), true);
                    dr["right"] = com_clong(total_total2.ToString(), true);
                    dr["buy"] = com_clong(total_total3.ToString(), true);
                    dr["give"] = com_clong(total_total4.ToString(), true);
                    dt.Rows.Add(dr);

                    // The grand total is the sum of all month rows, and each month row is the sum
                    // of its day rows.
                    day_total1 += total_total; day_total3 += total_total2;
                    day_total5 += total_total3; day_total7 += total_total4;

                    //마지막 누계
                    dr = dt.NewRow();
                    dr.RowError = "누계";
                    dr["onames"] = "(누계)";
                    dr["sale"] = com_clong(day_total1.ToString(), true);
                    dr["right"] = com_clong(day_total3.ToString(), true);
                    dr["buy"] = com_clong(day_total5.ToString(), true);
                    dr["give"] = com_clong(day_total7.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (System.Exception ex) { exception(ex.ToString()); }

            return dt;
        }


        /// <summary>
        /// Runs the same query as the date report but groups by office: detail rows come sorted by
        /// office, then date. A subtotal follows each office, and an overall total row comes at the
        /// end.
        /// </summary>
        public DataTable Db_buysale_office_statement(string date_start, string date_end,
           string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            dt = new DataTable("final");
            // dt2 holds the raw query rows so they can be re-sorted in memory before grouping.
            DataTable dt2 = new DataTable("middles");
            try
            {
                System.DateTime d1, d2;
                d1 = Convert.ToDateTime(date_start);
                d2 = Convert.ToDateTime(date_end);
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                { d1 = Convert.ToDateTime(date_end); d2 = Convert.ToDateTime(date_start); }

                string w_nums = "and (Appear.adate between ('" + make_start(d1, "day") + "') and ('" + make_end(d2, "day") + "'))";

                if (office1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@off1", office1);
                    Odbccomm.Parameters.AddWithValue("@off2", office2);
                    Odbccomm.Parameters.AddWithValue("@off3", office1);
                    Odbccomm.Parameters.AddWithValue("@off4", office2);
                    w_nums += " and (CONCAT(oc.ocode,',',oc.onames) between @off1 and @off2 or CONCAT(oc1.ocode,',',oc1.onames) between @off3 and @off4)";
                }

                Odbccomm.CommandText = "SELECT Appear.adate,IF(Appear.atype in (1,2),bs.o_num,su.o_num) as o_nums,IF(Appear.atype in (1,2),oc.ocode,oc1.ocode) as ocode,IF(Appear.atype in (1,2),oc.onames,oc1.onames) as onames,";
                Odbccomm.CommandText += "IF(Appear.atype=2,bs.total_price,0) as price1,IF(Appear.atype in (2,3),IF(Appear.atype=2,bs.right_price,su.total_price),0) as price2,";
                Odbccomm.CommandText += "IF(Appear.atype=1,bs.total_price,0) as price3,IF(Appear.atype in (1,4),IF(Appear.atype=1,bs.right_price,su.total_price),0) as price4  ";
                Odbccomm.CommandText += "FROM Appear ";
                Odbccomm.CommandText += "LEFT JOIN  BuySell AS bs ON bs.keyindex=Appear.keyindex LEFT JOIN Office as oc ON oc.num=bs.o_num ";
                Odbccomm.CommandText += "LEFT JOIN Supply as su ON su.keyindex=Appear.keyindex LEFT JOIN Office as oc1 ON oc1.num=su.o_num";
                // The SQL orders only by date; the grouping order comes from the Select below.
                Odbccomm.CommandText += " where Appear.atype<5 " + w_nums + " order by Appear.adate";

                dt.Columns.Add("ocode");
                dt.Columns.Add("onames"); dt.Columns.Add("date");
                dt.Columns.Add("sale"); dt.Columns.Add("right");
                dt.Columns.Add("buy"); dt.Columns.Add("give");

                long day_total1 = 0, day_total2 = 0, day_total3 = 0;
                long day_total4 = 0, total_total = 0, total_total2 = 0;
                long total_total3 = 0, total_total4 = 0;
                // bef_num is the o_nums of the previous detail row and detects an office change;
                // people_name is that row's office name, used in the subtotal label. The
                // per-office sums are day_total2 for sale, day_total3 for right, day_total4 for
                // buy and day_total1 for give, and total_total to total_total4 add them up across
                // offices.
                string bef_num = "", people_name = "";

                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt2);
                DataRow dr2;

                // An empty filter returns all rows, sorted by ocode, onames and adate, so each
                // office's entries are next to each other in date order.
                DataRow[] dRows = dt2.Select("", " ocode,onames,adate");
                // There is no per-row try here, so a failing conversion ends the loop and the
                // outer catch returns the rows built so far, without the closing rows.
                for (int i = 0; i < dRows.Length; i++)
                {
                    // The break is detected on o_nums while sorting uses ocode and onames, so
                    // neighbouring rows form one group as long as each o_nums has a single code
                    // and name. Example: rows for offices X, X, Y give X, X, the X subtotal, then
                    // Y.
                    if (i != 0)
                    {
                        if (bef_num != dRows[i]["o_nums"].ToString())
                        {
                            dr2 = dt.NewRow();
                            dr2.RowError = "집계";
                            dr2["onames"] = "(집계:" + people_name + ")";
                            dr2["sale"] = com_clong(day_total2.ToString(), true);
                            dr2["right"] = com_clong(day_total3.ToString(), true);
                            dr2["buy"] = com_clong(day_total4.ToString(), true);
                            dr2["give"] = com_clong(day_total1.ToString(), true);
                            dr2.RowError = "집계";
                            dt.Rows.Add(dr2);
                            total_total += day_total2; total_total2 += day_total3;
                            total_total3 += day_total4; total_total4 += day_total1;
                            day_total1 = 0; day_total2 = 0; day_total3 = 0; day_total4 = 0;
                        }
                    }

                    dr2 = dt.NewRow();
                    // Column 0 of the query is adate; it is converted and cut to yyyy-MM-dd, as in
                    // the date report.
                    dr2["date"] = Convert.ToDateTime(dRows[i][0].ToString()).ToString("u").Substring(0, 10);
                    dr2["ocode"] = dRows[i]["ocode"];
                    dr2["onames"] = dRows[i]["onames"];
                    dr2["sale"] = com_clong(dRows[i]["price1"].ToString(), true);
                    dr2["right"] = com_clong(dRows[i]["price2"].ToString(), true);
                    dr2["buy"] = com_clong(dRows[i]["price3"].ToString(), true);
                    dr2["give"] = com_clong(dRows[i]["price4"].ToString(), true);
                    day_total2 += ConvertInt64(dRows[i]["price1"].ToString());
                    day_total3 += ConvertInt64(dRows[i]["price2"].ToString());
                    day_total4 += ConvertInt64(dRows[i]["price3"].ToString());
                    day_total1 += ConvertInt64(dRows[i]["price4"].ToString());

                    bef_num = dRows[i]["o_nums"].ToString();
                    people_name = dRows[i]["onames"].ToString();
                    dt.Rows.Add(dr2);
                }

                // The last office is never closed by a change, so its subtotal is written here.
                // The final row sums all offices and carries the label "(월계)" with RowError "월계",
                // although it covers every office in the range.
                if (dt.Rows.Count != 0)
                {
                    //마지막 소분류
                    dr2 = dt.NewRow();
                    dr2.RowError = "집계";
                    dr2["onames"] = "(집계:" + people_name + ")";
                    dr2["sale"] = com_clong(day_total2.ToString(), true);
                    dr2["right"] = com_clong(day_total3.ToString(), true);
                    dr2["buy"] = com_clong(day_total4.ToString(), true);
                    dr2["give"] = com_clong(day_total1.ToString(), true);
                    dt.Rows.Add(dr2);
                    total_total += day_total2; total_total2 += day_total3;
                    total_total3 += day_total4; total_total4 += day_total1;

                    //마지막 월계
                    dr2 = dt.NewRow();
                    dr2.RowError = "월계";
                    dr2["onames"] = "(월계)";
                    dr2["sale"] = com_clong(total_total.ToString(), true);
                    dr2["right"] = com_clong(total_total2.ToString(), true);
                    dr2["buy"] = com_clong(total_total3.ToString(), true);
                    dr2["give"] = com_clong(total_total4.ToString(), true);
                    dt.Rows.Add(dr2);
                }
            }
            catch (System.Exception ex) { exception(ex.ToString()); }

            return dt;
        }

    }

}
