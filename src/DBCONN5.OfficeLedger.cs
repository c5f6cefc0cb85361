/*
 * Builds a ledger for one office over a date range as a DataTable of display strings. It starts
 * with an opening-balance row, then adds one row per entry of codes 1 to 4 in date order, each
 * showing running receivable and payable balances. Daily and monthly subtotal rows are inserted
 * between entries, and the table ends with a cumulative row. The method resolves the office number
 * from its "ocode,onames" text, sums everything before the start day into opening balances, reads
 * the office type to pick which entry codes to list, and fetches one carry-over record (codes
 * 91/92) that it places among the entries at its date. All queries run on the class-level Odbccomm
 * command and share its @o_num parameter, while balances, subtotal accumulators and the last
 * written day and month live in locals that each appended row updates in order.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN5
    {
        /// <summary>
        /// date1 and date2 may come in either order. o_num is the office's "ocode,onames" text, not
        /// its number. Failures are logged rather than thrown, so the caller always gets a table
        /// back, possibly with no rows.
        /// </summary>
        public DataTable db_fil_office_ledger(String date1, String date2, String o_num)
        {
            xml_load();
            // Empty text becomes "0". The concatenation ocode,',',onames always contains a comma,
            // so "0" matches no office, and the lookup below ends in its catch with "0" again.
            if (o_num == "") { o_num = "0"; }
            String myquery = "";
            double s_start = 0;
            double b_start = 0;
            int o_type = 3;
            String[] first_total_price = new String[] { "", "0", "0", "0", "0" };
            // Set once the carry-over row is in the table, so neither the entry loop nor the
            // closing branch adds it a second time.
            Boolean first_total = false;
            // date_keep and month_keep hold the yyyy-MM-dd and yyyy-MM of the last dated row
            // written. While they are "" no subtotal row can be emitted, so nothing precedes the
            // first dated row.
            String date_keep = "";
            String month_keep = "";
            // Per-day accumulators for the sale, right, buy and give columns, reset to zero each
            // time a daily subtotal row is written.
            double sub_day_s = 0;
            double sub_day_r = 0;
            double sub_day_b = 0;
            double sub_day_g = 0;
            // Per-month accumulators, reset each time a monthly subtotal row is written.
            double sub_month_s = 0;
            double sub_month_r = 0;
            double sub_month_b = 0;
            double sub_month_g = 0;
            // Whole-range accumulators, never reset; they feed the final cumulative row.
            double sub_s = 0;
            double sub_r = 0;
            double sub_b = 0;
            double sub_g = 0;
            // Columns added by name only are string-typed, so every amount is stored as text
            // produced by com_clong. keyindex is filled only on entry rows.
            DataTable myds = new DataTable("data"); myds.Columns.Add("date");
            myds.Columns.Add("types"); myds.Columns.Add("sale");
            myds.Columns.Add("right"); myds.Columns.Add("buy");
            myds.Columns.Add("give"); myds.Columns.Add("nright");
            myds.Columns.Add("ngive"); myds.Columns.Add("result");
            myds.Columns.Add("keyindex");
            try
            {
                // Clearing removes any parameters left on the shared command by earlier calls
                // before @office is bound.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@office", o_num);
                Odbccomm.CommandText = "select num from Office where concat(ocode,',',onames)=@office";
                // When no office matches, ExecuteScalar returns null and ToString throws, so the
                // catch sets o_num to "0".
                o_num = Odbccomm.ExecuteScalar().ToString();
            }
            catch { o_num = "0"; }
            if (o_num == "") { o_num = "0"; }
            try
            {
                // Added without clearing, so @office stays bound too. Every later query depends on
                // @o_num remaining on Odbccomm, so its parameters must not be cleared before the
                // final reader runs.
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);
                DataRow dr, dr1;
                // Unparsable date text throws into the outermost catch, and the method then
                // returns the table with its columns but no rows.
                DateTime date_s = Convert.ToDateTime(date1); DateTime date_e;
                date_e = Convert.ToDateTime(date2);
                // Swapping keeps the range running forward: if date1 is the later date, date2
                // becomes the start and date1 the end.
                if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
                {
                    date_s = Convert.ToDateTime(date2);
                    date_e = Convert.ToDateTime(date1);
                }
                try
                {
                    // The opening receivable is the nright_price of codes 2 and 92 dated before
                    // the start day, minus the Supply code-3 totals including sale_price.
                    // IF(IsNull(...),0,...) returns 0 instead of NULL when no rows match.
                    myquery = "select IF(IsNull(sum(nright_price)),0,sum(nright_price)) from BuySell where (atype=2 or atype=92) and o_num=@o_num";
                    // The start day is embedded as "u"-format text cut to yyyy-MM-dd. The strict
                    // less-than leaves entries of the start day itself to the listed range.
                    myquery += " and (adate<('" + make_start(date_s, "day").ToString("u").Substring(0, 10) + "'))";
                    Odbccomm.CommandText = myquery;
                    s_start = ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                    myquery = "select IF(IsNull(sum(total_price+sale_price)),0,sum(total_price+sale_price)) from Supply where atype=3 and o_num=@o_num";
                    myquery += " and (adate<('" + make_start(date_s, "day").ToString("u").Substring(0, 10) + "'))";
                    Odbccomm.CommandText = myquery;
                    // If any of these four queries fails, the balances keep whatever partial value
                    // was reached, and the failure goes to exception().
                    s_start = s_start - ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                    // The opening payable mirrors the receivable: codes 1 and 91 from BuySell,
                    // minus Supply code 4.
                    myquery = "select IF(IsNull(sum(nright_price)),0,sum(nright_price)) from BuySell where (atype=1 or atype=91) and o_num=@o_num";
                    myquery += " and (adate<('" + make_start(date_s, "day").ToString("u").Substring(0, 10) + "'))";
                    Odbccomm.CommandText = myquery;
                    b_start = ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                    myquery = "select IF(IsNull(sum(total_price+sale_price)),0,sum(total_price+sale_price)) from Supply where atype=4 and o_num=@o_num";
                    myquery += " and (adate<('" + make_start(date_s, "day").ToString("u").Substring(0, 10) + "'))";
                    Odbccomm.CommandText = myquery;
                    b_start = b_start - ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                }
                catch (Exception afterdate) { exception(afterdate.ToString()); }
                // The opening row has no date and no movement columns. Its result is receivable
                // minus payable, e.g. 5000 and 2000 give 3000.
                dr = myds.NewRow();
                dr["types"] = "(전일이월)";
                dr["nright"] = com_clong(s_start.ToString(), true);
                dr["ngive"] = com_clong(b_start.ToString(), true);
                dr["result"] = com_clong((s_start - b_start).ToString(), true);
                myds.Rows.Add(dr);
                try
                {
                    // Defaults to 3 (list every code) when the office has no row or its otype
                    // fails to parse. If several rows come back, the last one read wins.
                    myquery = "select otype from Office where num=@o_num";
                    Odbccomm.CommandText = myquery;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            o_type = Convert.ToInt32(Odbcreader["otype"].ToString());
                        }
                        catch (Exception stupid) { exception(stupid.ToString()); }
                    }
                    // The shared reader is closed before the command runs its next query on the
                    // same connection.
                    Odbcreader.Close();
                }
                catch (Exception nothing) { exception(nothing.ToString()); }
                try
                {
                    // Has no date filter and no ordering. Each row overwrites index 0 and one pair
                    // of amounts. With several rows, the date comes from the last row read, while
                    // the code-91 and code-92 amounts may come from different rows.
                    myquery = "select adate,atype,total_price from BuySell where o_num=@o_num and (atype=91 or atype=92)";
                    Odbccomm.CommandText = myquery;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // The date is taken for either code and cut to yyyy-MM-dd, the same
                            // form used for date_keep.
                            first_total_price[0] = Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                            // Code 92 fills the receivable pair (1 and 3); any other row, here
                            // code 91, fills the payable pair (2 and 4). A NULL total_price reads
                            // as "" and is stored as "0".
                            if (Odbcreader["atype"].ToString() == "92")
                            {
                                if (Odbcreader["total_price"].ToString() != "")
                                {
                                    first_total_price[1] = Odbcreader["total_price"].ToString();
                                    first_total_price[3] = Odbcreader["total_price"].ToString();
                                }
                                else { first_total_price[1] = "0"; first_total_price[3] = "0"; }
                            }
                            else
                            {
                                if (Odbcreader["total_price"].ToString() != "")
                                {
                                    first_total_price[2] = Odbcreader["total_price"].ToString();
                                    first_total_price[4] = Odbcreader["total_price"].ToString();
                                }
                                else { first_total_price[2] = "0"; first_total_price[4] = "0"; }
                            }
                        }
                        catch (Exception first) { exception(first.ToString()); }
                    }
                    Odbcreader.Close();
                }
                catch (Exception eprfirst) { exception(eprfirst.ToString()); }
                // Joins each Appear entry to its BuySell and Supply rows by keyindex. btotal is
                // the BuySell total, or the negated Supply sale_price when the entry has no
                // BuySell total.
                myquery = "SELECT A.Keyindex,A.adate,A.atype,(IF(ISNULL(B.total_price),S.sale_price*-1,B.total_price)) AS btotal,B.right_price AS bright,B.nright_price AS bnright,S.total_price AS stotal From ";
                myquery += "((Appear AS A LEFT OUTER JOIN BuySell AS B ON B.keyindex=A.keyindex)";
                myquery += "LEFT OUTER JOIN Supply AS S ON S.keyindex=A.keyindex)";
                myquery += "where";
                // Office type 2 lists codes 2 and 3, type 1 lists codes 1 and 4, and types 3 and 4
                // list all four codes.
                if (o_type == 2) { myquery += "(A.atype=2 or A.atype=3) "; }
                else if (o_type == 1) { myquery += "(A.atype=1 or A.atype=4) "; }
                else if (o_type == 3 || o_type == 4) { myquery += "(A.atype=1 or A.atype=4 or A.atype=2 or A.atype=3)"; }
                // make_start and make_end of "day" bound the range so that both end days are
                // included.
                myquery += "and (A.adate between ('" + make_start(date_s, "day") + "') and ('" + make_end(date_e, "day") + "'))";
                // The office may match through either side of the join. Ordering by date, then
                // keyindex, lets the loop detect day and month breaks by comparing each entry with
                // the previous one only.
                myquery += " and (B.o_num=@o_num or S.o_num=@o_num) order by A.adate,A.keyindex";
                Odbccomm.CommandText = myquery;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    // Each entry has its own try. An entry that throws is logged and skipped, but
                    // subtotal rows or balance changes made before the throw remain.
                    try
                    {
                        // The carry-over row is placed once, just before the first entry dated on
                        // its day or later. This happens only when its date is on or after the start
                        // of the range, and first_total stops it from repeating.
                        if (first_total_price[0] != "" && Convert.ToDateTime(first_total_price[0]) >= make_start(date_s, "day"))
                        {
                            // Passes when the entry has the same yyyy-MM-dd text or a timestamp
                            // later than the carry-over date's midnight. Since every entry lies
                            // within the range, a carry-over placed here never falls past the end
                            // date.
                            if (Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10) == first_total_price[0] || Odbcreader.GetDateTime(1) > Convert.ToDateTime(first_total_price[0]))
                            {
                                if (!first_total)
                                {
                                    // The carry-over amounts join the running balances before the
                                    // row is written, so its nright, ngive and result columns show
                                    // balances that include it.
                                    s_start = Convert.ToDouble(first_total_price[3]) + s_start;
                                    b_start = Convert.ToDouble(first_total_price[4]) + b_start;
                                    dr = myds.NewRow();
                                    dr["date"] = first_total_price[0];
                                    // The carry-over row goes through the same day and month break
                                    // checks as an entry, closing the previous group when its date
                                    // differs.
                                    if (date_keep != "" && date_keep != dr["date"].ToString())
                                    {
                                        dr1 = myds.NewRow();
                                        dr1["types"] = "(일계:" + date_keep + ")";
                                        dr1["sale"] = com_clong(sub_day_s.ToString(), true);
                                        dr1["right"] = com_clong(sub_day_r.ToString(), true);
                                        dr1["buy"] = com_clong(sub_day_b.ToString(), true);
                                        dr1["give"] = com_clong(sub_day_g.ToString(), true);
                                        dr1.RowError = "일계";
                                        myds.Rows.Add(dr1);
                                        sub_day_s = 0; sub_day_r = 0;
                                        sub_day_b = 0; sub_day_g = 0;
                                    }
                                    if (month_keep != "" && month_keep != dr["date"].ToString().Substring(0, 7))
                                    {
                                        dr1 = myds.NewRow();
                                        dr1["types"] = "(월계:" + month_keep.Substring(0, 7) + ")";
                                        dr1["sale"] = com_clong(sub_month_s.ToString(), true);
                                        dr1["right"] = com_clong(sub_month_r.ToString(), true);
                                        dr1["buy"] = com_clong(sub_month_b.ToString(), true);
                                        dr1["give"] = com_clong(sub_month_g.ToString(), true);
                                        dr1.RowError = "월계";
                                        myds.Rows.Add(dr1);
                                        sub_month_s = 0; sub_month_r = 0;
                                        sub_month_b = 0; sub_month_g = 0;
                                    }
                                    // Right and give stay "0" on the carry-over row; only the sale
                                    // and buy columns show its amounts.
                                    dr["types"] = "(이월처리)";
                                    dr["sale"] = com_clong(first_total_price[1], true);
                                    dr["right"] = "0";
                                    dr["buy"] = com_clong(first_total_price[2], true);
                                    dr["give"] = "0";
                                    dr["nright"] = com_clong(s_start.ToString(), true);
                                    dr["ngive"] = com_clong(b_start.ToString(), true);
                                    dr["result"] = com_clong((s_start - b_start).ToString(), true);
                                    myds.Rows.Add(dr);
                                    // date_keep now points at the carry-over date. If the
                                    // triggering entry falls on a later day, a daily subtotal
                                    // holding only the carry-over is written next: e.g. a
                                    // carry-over sale of 700 on day D followed by an entry on day
                                    // D+1 yields a daily row for D with sale 700.
                                    date_keep = first_total_price[0].Substring(0, 10);
                                    month_keep = first_total_price[0].Substring(0, 7);
                                    first_total = true;
                                    // The carry-over counts toward the sale and buy subtotals at
                                    // day, month and range level.
                                    sub_day_s = sub_day_s + Convert.ToDouble(first_total_price[1]);
                                    sub_day_r = sub_day_r + 0;
                                    sub_day_b = sub_day_b + Convert.ToDouble(first_total_price[2]);
                                    sub_day_g = sub_day_g + 0;
                                    sub_month_s = sub_month_s + Convert.ToDouble(first_total_price[1]);
                                    sub_month_r = sub_month_r + 0;
                                    sub_month_b = sub_month_b + Convert.ToDouble(first_total_price[2]);
                                    sub_month_g = sub_month_g + 0;
                                    sub_s = sub_s + Convert.ToDouble(first_total_price[1]);
                                    sub_r = sub_r + 0;
                                    sub_b = sub_b + Convert.ToDouble(first_total_price[2]);
                                    sub_g = sub_g + 0;
                                }
                            }
                        }
                        dr = myds.NewRow();
                        dr["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        // This is the day break. The first entry of a new day closes the previous
                        // day's group before the entry is added.
                        if (date_keep != "" && date_keep != dr["date"].ToString())
                        {
                            dr1 = myds.NewRow();
                            dr1["types"] = "(일계:" + date_keep + ")";
                            dr1["sale"] = com_clong(sub_day_s.ToString(), true);
                            dr1["right"] = com_clong(sub_day_r.ToString(), true);
                            dr1["buy"] = com_clong(sub_day_b.ToString(), true);
                            dr1["give"] = com_clong(sub_day_g.ToString(), true);
                            dr1.RowError = "일계";
                            myds.Rows.Add(dr1);
                            sub_day_s = 0; sub_day_r = 0;
                            sub_day_b = 0; sub_day_g = 0;
                        }
                        // Runs after the day check, so at a month boundary the daily row precedes
                        // the monthly row. Months are compared by their yyyy-MM prefix.
                        if (month_keep != "" && month_keep != dr["date"].ToString().Substring(0, 7))
                        {
                            dr1 = myds.NewRow();
                            dr1["types"] = "(월계:" + month_keep.Substring(0, 7) + ")";
                            dr1["sale"] = com_clong(sub_month_s.ToString(), true);
                            dr1["right"] = com_clong(sub_month_r.ToString(), true);
                            dr1["buy"] = com_clong(sub_month_b.ToString(), true);
                            dr1["give"] = com_clong(sub_month_g.ToString(), true);
                            dr1.RowError = "월계";
                            myds.Rows.Add(dr1);
                            sub_month_s = 0; sub_month_r = 0;
                            sub_month_b = 0; sub_month_g = 0;
                        }
                        // Code 1 raises the payable balance by the BuySell nright_price. If
                        // bnright is 6000, ngive grows by 6000, while buy shows btotal and give
                        // shows bright.
                        if (Odbcreader["atype"].ToString() == "1")
                        {
                            b_start = Convert.ToDouble(Odbcreader["bnright"].ToString()) + b_start;
                            dr["types"] = "상품구매"; dr["sale"] = "0"; dr["right"] = "0";
                            dr["buy"] = com_clong(Odbcreader["btotal"].ToString(), true);
                            dr["give"] = com_clong(Odbcreader["bright"].ToString(), true);
                            dr["nright"] = com_clong(s_start.ToString(), true);
                            dr["ngive"] = com_clong(b_start.ToString(), true);
                            dr["result"] = com_clong((s_start - b_start).ToString(), true);
                            sub_day_s = sub_day_s + 0; sub_day_r = sub_day_r + 0;
                            sub_day_b = sub_day_b + Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_day_g = sub_day_g + Convert.ToDouble(Odbcreader["bright"].ToString());
                            sub_month_s = sub_month_s + 0; sub_month_r = sub_month_r + 0;
                            sub_month_b = sub_month_b + Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_month_g = sub_month_g + Convert.ToDouble(Odbcreader["bright"].ToString());
                            sub_s = sub_s + 0; sub_r = sub_r + 0;
                            sub_b = sub_b + Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_g = sub_g + Convert.ToDouble(Odbcreader["bright"].ToString());
                        }
                        else if (Odbcreader["atype"].ToString() == "2")
                        {
                            // Code 2 mirrors code 1 on the receivable side: nright grows by
                            // bnright, sale shows btotal and right shows bright.
                            s_start = Convert.ToDouble(Odbcreader["bnright"].ToString()) + s_start;
                            dr["types"] = "상품판매";
                            dr["sale"] = com_clong(Odbcreader["btotal"].ToString(), true);
                            dr["right"] = com_clong(Odbcreader["bright"].ToString(), true);
                            dr["buy"] = "0"; dr["give"] = "0";
                            dr["nright"] = com_clong(s_start.ToString(), true);
                            dr["ngive"] = com_clong(b_start.ToString(), true);
                            dr["result"] = com_clong((s_start - b_start).ToString(), true);
                            sub_day_s += Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_day_r += Convert.ToDouble(Odbcreader["bright"].ToString());
                            sub_day_b = sub_day_b + 0; sub_day_g = sub_day_g + 0;
                            sub_month_s += Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_month_r += Convert.ToDouble(Odbcreader["bright"].ToString());
                            sub_month_b = sub_month_b + 0; sub_month_g = sub_month_g + 0;
                            sub_s += Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_r += Convert.ToDouble(Odbcreader["bright"].ToString());
                            sub_b = sub_b + 0; sub_g = sub_g + 0;
                        }
                        else if (Odbcreader["atype"].ToString() == "3")
                        {
                            // Code 3 lowers the receivable by stotal and adds btotal, which is the
                            // negated sale_price when no BuySell total exists. For example, stotal
                            // 1000 and sale_price 50 give btotal -50, so the balance falls by
                            // 1050, the same total_price+sale_price that the opening query
                            // subtracts for Supply code 3.
                            s_start = s_start - Convert.ToDouble(Odbcreader["stotal"].ToString()) + ConvertInt64(Odbcreader["btotal"].ToString());
                            dr["types"] = "외상대수금";
                            // The sale column shows that btotal (e.g. -50) and the right column
                            // shows stotal, and both feed the sale and right subtotals.
                            dr["sale"] = com_clong(ConvertInt64(Odbcreader["btotal"].ToString()).ToString(), true);
                            dr["right"] = com_clong(Odbcreader["stotal"].ToString(), true);
                            dr["buy"] = "0"; dr["give"] = "0";
                            dr["nright"] = com_clong(s_start.ToString(), true);
                            dr["ngive"] = com_clong(b_start.ToString(), true);
                            dr["result"] = com_clong((s_start - b_start).ToString(), true);
                            sub_day_s += Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_day_r += Convert.ToDouble(Odbcreader["stotal"].ToString());
                            sub_day_b = sub_day_b + 0; sub_day_g = sub_day_g + 0;
                            sub_month_s += Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_month_r += Convert.ToDouble(Odbcreader["stotal"].ToString());
                            sub_month_b = sub_month_b + 0; sub_month_g = sub_month_g + 0;
                            sub_s += Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_r += Convert.ToDouble(Odbcreader["stotal"].ToString());
                            sub_b = sub_b + 0; sub_g = sub_g + 0;
                        }
                        else if (Odbcreader["atype"].ToString() == "4")
                        {
                            // Code 4 mirrors code 3 on the payable side, with the amounts shown in
                            // the buy and give columns.
                            b_start = b_start - Convert.ToDouble(Odbcreader["stotal"].ToString()) + ConvertInt64(Odbcreader["btotal"].ToString());
                            dr["types"] = "외상대지급"; dr["sale"] = "0"; dr["right"] = "0";
                            dr["buy"] = com_clong(Odbcreader["btotal"].ToString(), true);
                            dr["give"] = com_clong(Odbcreader["stotal"].ToString(), true);
                            dr["nright"] = com_clong(s_start.ToString(), true);
                            dr["ngive"] = com_clong(b_start.ToString(), true);
                            dr["result"] = com_clong((s_start - b_start).ToString(), true);
                            sub_day_s = sub_day_s + 0; sub_day_r = sub_day_r + 0;
                            sub_day_b = sub_day_b + Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_day_g = sub_day_g + Convert.ToDouble(Odbcreader["stotal"].ToString());
                            sub_month_s = sub_month_s + 0; sub_month_r = sub_month_r + 0;
                            sub_month_b = sub_month_b + Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_month_g = sub_month_g + Convert.ToDouble(Odbcreader["stotal"].ToString());
                            sub_s = sub_s + 0; sub_r = sub_r + 0;
                            sub_b = sub_b + Convert.ToDouble(Odbcreader["btotal"].ToString());
                            sub_g = sub_g + Convert.ToDouble(Odbcreader["stotal"].ToString());
                        }
                        dr["keyindex"] = Odbcreader["keyindex"];
                        myds.Rows.Add(dr);
                        // Updated after the row is added, so the next entry is compared against
                        // this one.
                        date_keep = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        month_keep = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 7);
                    }
                    catch (Exception all) { exception(all.ToString()); }
                }
                // The reader is closed before the closing rows are built.
                Odbcreader.Close();
                // A count of 1 means only the opening row exists, because no entry was listed or
                // every entry failed. In that case the closing rows are added only when the
                // carry-over falls inside the range; otherwise the table stays at the single
                // opening row.
                if (myds.Rows.Count == 1)
                {
                    // Both ends are checked here because no listed entry bounds the carry-over
                    // date.
                    if (first_total_price[0] != "" && Convert.ToDateTime(first_total_price[0]) >= make_start(date_s, "day") && Convert.ToDateTime(first_total_price[0]) <= make_end(date_e, "day"))
                    {
                        // All accumulators are still zero, so the daily, monthly and cumulative
                        // rows written below each equal the carry-over amounts.
                        s_start = Convert.ToDouble(first_total_price[3]) + s_start; b_start = Convert.ToDouble(first_total_price[4]) + b_start;
                        dr = myds.NewRow();
                        dr["date"] = first_total_price[0];
                        dr["types"] = "(이월처리)"; dr["sale"] = com_clong(first_total_price[1], true);
                        dr["right"] = "0"; dr["buy"] = com_clong(first_total_price[2], true);
                        dr["give"] = "0";
                        dr["nright"] = com_clong(s_start.ToString(), true);
                        dr["ngive"] = com_clong(b_start.ToString(), true);
                        dr["result"] = com_clong((s_start - b_start).ToString(), true);
                        myds.Rows.Add(dr); date_keep = first_total_price[0].Substring(0, 10);
                        month_keep = first_total_price[0].Substring(0, 7);
                        sub_day_s = sub_day_s + Convert.ToDouble(first_total_price[1]);
                        sub_day_r = sub_day_r + 0;
                        sub_day_b = sub_day_b + Convert.ToDouble(first_total_price[2]);
                        sub_day_g = sub_day_g + 0;
                        sub_month_s = sub_month_s + Convert.ToDouble(first_total_price[1]);
                        sub_month_r = sub_month_r + 0;
                        sub_month_b = sub_month_b + Convert.ToDouble(first_total_price[2]);
                        sub_month_g = sub_month_g + 0;
                        sub_s = sub_s + Convert.ToDouble(first_total_price[1]);
                        sub_r = sub_r + 0;
                        sub_b = sub_b + Convert.ToDouble(first_total_price[2]);
                        sub_g = sub_g + 0; dr1 = myds.NewRow();
                        dr1["types"] = "(일계:" + date_keep + ")";
                        dr1["sale"] = com_clong(sub_day_s.ToString(), true);
                        dr1["right"] = com_clong(sub_day_r.ToString(), true);
                        dr1["buy"] = com_clong(sub_day_b.ToString(), true);
                        dr1["give"] = com_clong(sub_day_g.ToString(), true);
                        dr1.RowError = "일계";
                        myds.Rows.Add(dr1);
                        dr1 = myds.NewRow();
                        dr1["types"] = "(월계:" + month_keep.Substring(0, 7) + ")";
                        dr1["sale"] = com_clong(sub_month_s.ToString(), true);
                        dr1["right"] = com_clong(sub_month_r.ToString(), true);
                        dr1["buy"] = com_clong(sub_month_b.ToString(), true);
                        dr1["give"] = com_clong(sub_month_g.ToString(), true);
                        dr1.RowError = "월계";
                        myds.Rows.Add(dr1);
                        dr1 = myds.NewRow();
                        dr1["types"] = "(누계)";
                        dr1["sale"] = com_clong(sub_s.ToString(), true);
                        dr1["right"] = com_clong(sub_r.ToString(), true);
                        dr1["buy"] = com_clong(sub_b.ToString(), true);
                        dr1["give"] = com_clong(sub_g.ToString(), true);
                        dr1.RowError = "누계";
                        myds.Rows.Add(dr1);
                    }
                }
                else if (myds.Rows.Count > 1)
                {
                    // A carry-over not yet placed but inside the range must be dated after every
                    // listed entry, so it is appended after them.
                    if (!first_total && first_total_price[0] != "" && Convert.ToDateTime(first_total_price[0]) >= make_start(date_s, "day") && Convert.ToDateTime(first_total_price[0]) <= make_end(date_e, "day"))
                    {
                        // Compares the full yyyy-MM-dd text, closing the last day's group when the
                        // carry-over falls on a different day.
                        if (date_keep != "" && date_keep != first_total_price[0])
                        {
                            dr1 = myds.NewRow();
                            dr1["types"] = "(일계:" + date_keep + ")";
                            dr1["sale"] = com_clong(sub_day_s.ToString(), true);
                            dr1["right"] = com_clong(sub_day_r.ToString(), true);
                            dr1["buy"] = com_clong(sub_day_b.ToString(), true);
                            dr1["give"] = com_clong(sub_day_g.ToString(), true);
                            dr1.RowError = "일계";
                            myds.Rows.Add(dr1);
                            sub_day_s = 0; sub_day_r = 0;
                            sub_day_b = 0; sub_day_g = 0;
                        }
                        if (month_keep != "" && month_keep != first_total_price[0].Substring(0, 7))
                        {
                            dr1 = myds.NewRow();
                            dr1["types"] = "(월계:" + month_keep.Substring(0, 7) + ")";
                            dr1["sale"] = com_clong(sub_month_s.ToString(), true);
                            dr1["right"] = com_clong(sub_month_r.ToString(), true);
                            dr1["buy"] = com_clong(sub_month_b.ToString(), true);
                            dr1["give"] = com_clong(sub_month_g.ToString(), true);
                            dr1.RowError = "월계";
                            myds.Rows.Add(dr1);
                            sub_month_s = 0; sub_month_r = 0;
                            sub_month_b = 0; sub_month_g = 0;
                        }
                        // As in the loop, the balances absorb the carry-over before its row shows
                        // them.
                        s_start = Convert.ToDouble(first_total_price[3]) + s_start; b_start = Convert.ToDouble(first_total_price[4]) + b_start;
                        dr = myds.NewRow();
                        dr["date"] = first_total_price[0];
                        dr["types"] = "(이월처리)"; dr["sale"] = com_clong(first_total_price[1], true);
                        dr["right"] = "0"; dr["buy"] = com_clong(first_total_price[2], true);
                        dr["give"] = "0";
                        dr["nright"] = com_clong(s_start.ToString(), true);
                        dr["ngive"] = com_clong(b_start.ToString(), true);
                        dr["result"] = com_clong((s_start - b_start).ToString(), true);
                        myds.Rows.Add(dr); date_keep = first_total_price[0].Substring(0, 10);
                        month_keep = first_total_price[0].Substring(0, 7);
                        first_total = true;
                        sub_day_s += Convert.ToDouble(first_total_price[1]); sub_day_b += Convert.ToDouble(first_total_price[2]);
                        sub_month_s += Convert.ToDouble(first_total_price[1]); sub_month_b += Convert.ToDouble(first_total_price[2]);
                        sub_s += Convert.ToDouble(first_total_price[1]); sub_b += Convert.ToDouble(first_total_price[2]);
                    }
                    // The final daily and monthly rows are always written here, closing the last
                    // open group.
                    dr1 = myds.NewRow();
                    dr1["types"] = "(일계:" + date_keep + ")";
                    dr1["sale"] = com_clong(sub_day_s.ToString(), true);
                    dr1["right"] = com_clong(sub_day_r.ToString(), true);
                    dr1["buy"] = com_clong(sub_day_b.ToString(), true);
                    dr1["give"] = com_clong(sub_day_g.ToString(), true);
                    dr1.RowError = "일계";
                    myds.Rows.Add(dr1);
                    dr1 = myds.NewRow();
                    dr1["types"] = "(월계:" + month_keep.Substring(0, 7) + ")";
                    dr1["sale"] = com_clong(sub_month_s.ToString(), true);
                    dr1["right"] = com_clong(sub_month_r.ToString(), true);
                    dr1["buy"] = com_clong(sub_month_b.ToString(), true);
                    dr1["give"] = com_clong(sub_month_g.ToString(), true);
                    dr1.RowError = "월계";
                    myds.Rows.Add(dr1);
                    // The cumulative row uses the never-reset accumulators, so it covers every
                    // listed entry plus the carry-over if it was placed.
                    dr1 = myds.NewRow();
                    dr1["types"] = "(누계)";
                    dr1["sale"] = com_clong(sub_s.ToString(), true);
                    dr1["right"] = com_clong(sub_r.ToString(), true);
                    dr1["buy"] = com_clong(sub_b.ToString(), true);
                    dr1["give"] = com_clong(sub_g.ToString(), true);
                    dr1.RowError = "누계";
                    myds.Rows.Add(dr1);
                }
            }
            catch (Exception all) { exception(all.ToString()); }
            return myds;
        }
    }
}
