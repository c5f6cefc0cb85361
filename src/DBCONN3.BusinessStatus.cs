/*
 * Builds business-status reports from a MySQL database: a dated transaction ledger with daily,
 * monthly and cumulative subtotal rows, an asset summary, cumulative sales, purchase, receipt and
 * payment totals, and a one-day sales summary. Every query runs on the shared Odbccomm command and
 * the Odbcreader and Odbcadapter fields, so the methods run one after another, and on the normal
 * path each reader is closed before the next query runs. Db_property_status gets its six figures
 * by calling cash_remain, bank_remain, nright_ngive and bond_debt in that order. Most failures are
 * passed to exception, and the method returns what it had built so far.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN3
    {
        /// <summary>
        /// Builds the ledger for a date range and returns the class field dt, which it replaces
        /// with a new table named final. office1 and office2 bound an "ocode,onames" text range,
        /// and a choice of "0" means every transaction type.
        /// </summary>
        public System.Data.DataTable Db_business_status(string date_start, string date_end, string office1, string office2, string choice)
        {
            xml_load();
            DataTable dt_middle;
            string mySql0 = "";
            DataRow dr;
            // The dates are parsed outside the try block, so an unparsable date_start or date_end
            // throws to the caller instead of reaching exception.
            DateTime date1 = Convert.ToDateTime(date_start);
            DateTime date2 = Convert.ToDateTime(date_end);

            // A reversed range is swapped, so passing the later date first returns the same rows
            // as the ordered pair.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                date1 = Convert.ToDateTime(date_end);
                date2 = Convert.ToDateTime(date_start);
            }

            if (choice == "6")
                choice = "7"; //조립을 생산으로 바꿈

            string monsum = "";
            string bef_date = "";
            long ds_money = 0;
            long ms_money = 0;

            try
            {
                // dt_middle holds one row per fetched transaction. dt gets those rows again, with
                // subtotal rows placed between them, and uses the same nine columns.
                dt_middle = new DataTable("middle");
                dt_middle.Columns.Add("keyindex");
                dt_middle.Columns.Add("date");
                dt_middle.Columns.Add("o_num");
                dt_middle.Columns.Add("onames");
                dt_middle.Columns.Add("u_num");
                dt_middle.Columns.Add("uname");
                dt_middle.Columns.Add("atype");
                dt_middle.Columns.Add("total_price");
                dt_middle.Columns.Add("memos");

                dt = new DataTable("final");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("date");
                dt.Columns.Add("o_num");
                dt.Columns.Add("onames");
                dt.Columns.Add("u_num");
                dt.Columns.Add("uname");
                dt.Columns.Add("atype");
                dt.Columns.Add("total_price");
                dt.Columns.Add("memos");

                mySql0 = "SELECT ";
                mySql0 += "ap.keyindex,ap.adate, ";
                mySql0 += "ap.atype, iuname, ";
                // Each Appear row takes its amount from the table that matches its atype: BuySell
                // for 1, 2 and 7, Supply for 3 and 4, and Inouts for any other type. Office and
                // user columns come from BuySell for 1 and 2 and from Supply for every other type.
                // The memo follows the amount source, except that atype 7 reads it from Inouts.
                mySql0 += "IF(ap.atype in (1,2,7),bs.total_price,IF(ap.atype in (3,4),sy.total_price,iu.total_price)) as total_price, ";
                mySql0 += "IF(ap.atype in (1,2),bs_ofc.ocode,sy_ofc.ocode) as o_num, ";
                mySql0 += "IF(ap.atype in (1,2),bs_ofc.onames,sy_ofc.onames) as onames, ";
                mySql0 += "IF(ap.atype in (1,2),bs_urs.ucode,sy_urs.ucode) as u_num, ";
                mySql0 += "IF(ap.atype in (1,2),bs_urs.uname,sy_urs.uname) as uname, ";
                mySql0 += "IF(ap.atype in (1,2),bs.addinfo,IF(ap.atype in (3,4),sy.addinfo,iu.addinfo)) as memos  ";
                mySql0 += "FROM Appear AS ap  ";
                mySql0 += "LEFT JOIN BuySell AS bs ON ap.keyindex=bs.keyindex   ";
                mySql0 += "LEFT JOIN Supply AS sy ON ap.keyindex=sy.keyindex   ";
                // Inouts is joined only for its atype 5 rows, so for other types the Inouts-based
                // columns come back NULL.
                mySql0 += "LEFT JOIN Inouts AS iu ON (ap.keyindex=iu.keyindex and iu.atype=5)   ";
                mySql0 += "LEFT JOIN Office AS bs_ofc ON bs_ofc.num=bs.o_num  ";
                mySql0 += "LEFT JOIN Office AS sy_ofc ON sy_ofc.num=sy.o_num  ";
                mySql0 += "LEFT JOIN Users AS bs_urs ON bs_urs.num=bs.u_num  ";
                mySql0 += "LEFT JOIN Users AS sy_urs ON sy_urs.num=sy.u_num  ";
                mySql0 += "LEFT JOIN Item AS itm ON itm.num=iu.i_num ";
                // The range is widened to whole days: make_start is applied to the earlier date
                // and make_end to the later one.
                mySql0 += "where ap.adate between ('" + make_start(Convert.ToDateTime(date1), "day") + "') and ('" + make_end(Convert.ToDateTime(date2), "day") + "')";
                // Odbccomm is shared by every query in the class, so its parameters are cleared
                // before this query binds its own.
                Odbccomm.Parameters.Clear();
                // Any choice other than "0" is matched against ap.atype. A choice of "0" applies
                // no type filter.
                if (choice != "0")
                {
                    Odbccomm.Parameters.AddWithValue("@choice", choice);
                    mySql0 += " and ap.atype=@choice";
                }

                // The filter compares the text "ocode,onames" of either the BuySell office or the
                // Supply office with office1..office2 as strings. Each of the four placeholders
                // gets its own parameter, although the two pairs carry the same values.
                if (office1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);
                    Odbccomm.Parameters.AddWithValue("@office3", office1);
                    Odbccomm.Parameters.AddWithValue("@office4", office2);
                    mySql0 += " and ((CONCAT(bs_ofc.ocode,',',bs_ofc.onames) between @office1 and @office2) or (CONCAT(sy_ofc.ocode,',',sy_ofc.onames) between @office3 and @office4)) ";
                }

                // The subtotal loop below depends on this date ordering, because it emits a
                // subtotal each time a row's date differs from the previous row's date.
                mySql0 += " order by ap.adate,ap.keyindex  ";

                Odbccomm.CommandText = mySql0;
                // Odbcreader is a shared field and is closed after the loop, before any other
                // query uses Odbccomm.
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Rows without a keyindex are skipped, so every row in dt_middle has one.
                        if (Odbcreader["keyindex"].ToString() != "")
                        {
                            dr = dt_middle.NewRow();
                            dr["keyindex"] = Odbcreader["keyindex"];
                            // The "u" format starts with yyyy-MM-dd, so the first ten characters
                            // keep only the day.
                            dr["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                            dr["o_num"] = Odbcreader["o_num"];
                            dr["onames"] = Odbcreader["onames"];
                            dr["u_num"] = Odbcreader["u_num"];
                            dr["uname"] = Odbcreader["uname"];
                            // For atype 5 the type column holds the iuname text instead of the
                            // code. The later switch has no case for that text and copies it
                            // through unchanged.
                            if (Odbcreader["atype"].ToString() == "5")
                            {
                                dr["atype"] = Odbcreader["iuname"];//입출고
                            }
                            else
                            {
                                dr["atype"] = Odbcreader["atype"];
                            }

                            dr["total_price"] = Odbcreader["total_price"];
                            // Line breaks in a memo become spaces, so each memo stays on one line.
                            dr["memos"] = Odbcreader["memos"].ToString().Replace('\n',' ').Replace('\r',' '); ;
                            dt_middle.Rows.Add(dr);
                        }
                    }
                    catch (Exception exp2)
                    {
                        // A failing row is logged and not added, and reading goes on with the next
                        // row.
                        exception(exp2.ToString());
                    }
                }
                Odbcreader.Close();

                // monsum holds the previous row's day as yyyy-MM-dd, and bef_date holds its month
                // number as text. ds_money and ms_money collect the amounts of the current day and
                // the current month.
                for (int i = 0; i < dt_middle.Rows.Count; i++)
                {
                    DataRow finalrow = dt_middle.Rows[i];

                    // Both trackers are seeded from the first row, so no subtotal is emitted
                    // before the first data row.
                    if (i == 0)
                    {
                        //맨처음인 경우
                        monsum = Convert.ToDateTime(finalrow["date"].ToString()).ToString("u").Substring(0, 10);
                        bef_date = Convert.ToDateTime(finalrow["date"].ToString()).Month.ToString();
                    }

                    // When the day changes, the daily subtotal of the day just finished is
                    // emitted, labelled with monsum, before the current row is added.
                    if (monsum != Convert.ToDateTime(finalrow["date"].ToString()).ToString("u").Substring(0, 10))
                    {
                        //일이 바뀐 경우
                        dr = dt.NewRow();
                        // RowError carries the subtotal kind. Setting it also makes HasErrors true
                        // for that row, which sets it apart from data rows.
                        dr.RowError = "일계";
                        dr["atype"] = "(일계:" + monsum + ")";
                        dr["total_price"] = ds_money;
                        dt.Rows.Add(dr);
                        ds_money = 0;
                    }

                    // This check runs after the daily one, so a month change always emits the
                    // daily row first. Only the month number is compared, not the year.
                    if (bef_date != Convert.ToDateTime(finalrow["date"].ToString()).Month.ToString())
                    {
                        //달이 바뀐 경우
                        dr = dt.NewRow();
                        dr.RowError = "월계";
                        // monsum still holds the previous row's day, so its first seven characters
                        // (yyyy-MM) name the month that just ended.
                        dr["atype"] = "(월계:" + monsum.Substring(0, 7) + ")";
                        dr["total_price"] = ms_money;
                        dt.Rows.Add(dr);
                        bef_date = Convert.ToDateTime(finalrow["date"].ToString()).Month.ToString();
                        ms_money = 0;
                    }

                    dr = dt.NewRow();
                    dr["keyindex"] = finalrow["keyindex"];
                    dr["date"] = finalrow["date"].ToString();
                    dr["o_num"] = finalrow["o_num"];
                    dr["onames"] = finalrow["onames"];
                    dr["u_num"] = finalrow["u_num"];
                    dr["uname"] = finalrow["uname"];
                    dr["memos"] = finalrow["memos"];
                    // Type codes become display labels. Any other value, such as the iuname text
                    // stored for atype 5, is copied as it is.
                    switch (finalrow["atype"].ToString())
                    {
                        case "1":
                            dr["atype"] = "매입";
                            break;
                        case "2":
                            dr["atype"] = "매출";
                            break;
                        case "3":
                            dr["atype"] = "수금";
                            break;
                        case "4":
                            dr["atype"] = "지급";
                            break;
                        case "7":
                            dr["atype"] = "조립(생산)";
                            break;
                        default:
                            dr["atype"] = finalrow["atype"].ToString();
                            break;
                    }

                    dr["total_price"] = finalrow["total_price"];
                    dt.Rows.Add(dr);

                    // The amount is added to both running totals only after any subtotal for a
                    // previous day or month was emitted and its total reset.
                    ds_money += ConvertInt64(finalrow["total_price"].ToString());
                    ms_money += ConvertInt64(finalrow["total_price"].ToString());

                    // Both trackers move to this row's date for the next comparison.
                    bef_date = Convert.ToDateTime(finalrow["date"].ToString()).Month.ToString();
                    monsum = Convert.ToDateTime(finalrow["date"].ToString()).ToString("u").Substring(0, 10);
                }

                // When no data row was added, dt stays empty and no closing subtotal rows are
                // appended.
                if (dt.Rows.Count != 0)
                {
                    // The last day and the last month are closed here, because the loop emits a
                    // subtotal only when the date changes.
                    dr = dt.NewRow();
                    dr.RowError = "일계";
                    dr["atype"] = "(일계:" + monsum + ")";
                    dr["total_price"] = ds_money;
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr.RowError = "월계";
                    dr["atype"] = "(월계:" + monsum.Substring(0, 7) + ")";
                    dr["total_price"] = ms_money;
                    dt.Rows.Add(dr);
                    // ms_money is reset so it can be reused for the cumulative total.
                    ms_money = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Only subtotal rows have an empty keyindex. Substring(1, 2) of a label
                        // starting "(월계:" gives "월계", so only monthly rows match, and the && keeps
                        // Substring off the data rows. For monthly totals of 100 and 250, the
                        // cumulative row shows 350.
                        if (dt.Rows[i]["keyindex"].ToString() == "" && dt.Rows[i]["atype"].ToString().Substring(1, 2) == "월계")
                        {
                            ms_money += ConvertInt64(dt.Rows[i]["total_price"].ToString());
                        }
                    }

                    dr = dt.NewRow();
                    dr.RowError = "누계";
                    dr["atype"] = "(누계)";
                    dr["total_price"] = ms_money;
                    dt.Rows.Add(dr);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Amounts are converted by com_clong only after every total was summed, so
                        // the loop above still reads total_price as it was stored.
                        dt.Rows[i]["total_price"] = com_clong(dt.Rows[i]["total_price"].ToString(), true);
                    }

                }

            }
            catch (Exception exp)
            {
                // On failure, the field dt is returned as far as it was filled.
                exception(exp.ToString());
            }

            return dt;
        }

        /// <summary>
        /// Returns six amounts as strings: cash, bank, the two values from nright_ngive for all
        /// offices, then investment and borrowing from bond_debt. Every slot starts at "0", so
        /// slots after a failing step stay "0".
        /// </summary>
        public string[] Db_property_status(string date)
        {
            xml_load();
            string[] dt = new string[2];
            string[] freight = new string[2];
            string[] result = new string[] { "0", "0", "0", "0", "0", "0" };

            try
            {
                System.Windows.Forms.Application.DoEvents(); //프로세스에 있는 다른 모든 폼들을 병행허용
                DataTable all = new DataTable("office");
                
                // cash_remain treats an empty date as having no limit. bond_debt always parses the
                // date, and bank_remain parses it once at least one bank exists, so with an empty
                // date they log the failure and report 0. nright_ngive replaces an empty date with
                // the current date.
                result[0] = cash_remain(date).ToString();
                result[1] = bank_remain(date).ToString();
                dt = nright_ngive("", date);
                // nright_ngive returns the payable side first and the receivable side second, so
                // result[2] is ngive and result[3] is nright.
                result[2] = dt[0];
                result[3] = dt[1];
                freight = bond_debt(date);
                result[4] = freight[0];
                result[5] = freight[1];

            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }

            return result;
        }

        //전체현금 잔액
        public long cash_remain(string date)
        {
            // The balance stays 0 if either query throws, because it is only set after both sums
            // were read.
            long result = 0;
            long money_in = 0;
            long money_out = 0;
            try
            {
                // The cash balance is the sum of call_price over call types 1 and 12 minus the sum
                // over types 2 and 11. An empty date counts every row. Otherwise only rows up to
                // the end of that day are counted.
                Odbccomm.CommandText = "select sum(call_price) as call_in from Calls where (call_type=1 or call_type=12)";//입금
                if (date != "")
                    Odbccomm.CommandText += "and cdate <= ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // SUM over no rows yields NULL, which reads as an empty string and is
                        // taken as 0.
                        if (Odbcreader["call_in"].ToString() != "")
                        {
                            money_in = ConvertInt64(Odbcreader["call_in"].ToString());
                        }
                        else
                        {
                            money_in = 0;
                        }
                    }
                    catch (Exception exp2)
                    {
                        exception(exp2.ToString());
                    }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as call_out from Calls where (call_type=2 or call_type=11)";
                if (date != "")
                    Odbccomm.CommandText += "and cdate <= ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["call_out"].ToString() != "")
                        {
                            money_out = ConvertInt64(Odbcreader["call_out"].ToString());
                        }
                        else
                        {
                            money_out = 0;
                        }
                    }
                    catch (Exception exp2)
                    {
                        exception(exp2.ToString());
                    }
                }
                Odbcreader.Close();

                // For 500 in and 200 out, the balance is 300.
                result = money_in - money_out;

            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }
            return result;
        }

        //은행잔액
        private long bank_remain(string date)
        {
            // Adds up a balance for every Bank row. Transfers with call_type 11 to 19 whose in_num
            // is the bank add their call_price. Transfers whose out_num is the bank subtract
            // call_price plus charge.
            long result = 0;
            long bank_in = 0;
            long bank_out = 0;
            DataTable bank_num = new DataTable("bank_num");

            try
            {
                // The bank list is filled into a table before the loop, so the per-bank reader
                // queries can reuse Odbccomm.
                Odbccomm.CommandText = "select num as ba_num from Bank";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(bank_num);
                for (int i = 0; i < bank_num.Rows.Count; i++)
                {
                    // Both sums are reset for each bank, so a bank with no matching rows adds 0
                    // instead of repeating the previous bank's figures.
                    bank_in = 0;
                    bank_out = 0;
                    Odbccomm.CommandText = "select sum(call_price) from Calls where ";
                    Odbccomm.CommandText += "call_type>10 and call_type<20 and ";
                    // date is parsed here, so an empty or invalid date throws on the first bank,
                    // and the outer catch returns the 0 accumulated so far.
                    Odbccomm.CommandText += " cdate <= ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                    Odbccomm.CommandText += "and in_num='" + bank_num.Rows[i]["ba_num"].ToString() + "'";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "")
                            {
                                bank_in = ConvertInt64(Odbcreader[0].ToString());
                            }
                        }
                        catch (Exception exp)
                        {
                            exception(exp.ToString());
                        }
                    }
                    Odbcreader.Close();

                    // Outgoing transfers also count their charge. For example, 300 sent with a
                    // charge of 10 lowers the balance by 310.
                    Odbccomm.CommandText = "select sum(call_price+charge) from Calls where ";
                    Odbccomm.CommandText += "call_type>10 and call_type<20 and ";
                    Odbccomm.CommandText += " cdate <= ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                    Odbccomm.CommandText += "and out_num='" + bank_num.Rows[i]["ba_num"].ToString() + "'";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "")
                            {
                                bank_out = ConvertInt64(Odbcreader[0].ToString());
                            }
                        }
                        catch (Exception exp)
                        {
                            exception(exp.ToString());
                        }
                    }
                    Odbcreader.Close();

                    // For a bank with 1000 in and 310 out, this adds 690.
                    result += bank_in - bank_out;
                }

            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }

            return result;
        }

        //거래처의 받을돈/줄돈
        public string[] nright_ngive(string o_num, string date)
        {
            // Returns { ngive, nright } up to the given date, for one office or, when o_num is
            // empty, for all offices.
            string[] result = new string[2];
            long nright = 0;
            long ngive = 0;
            string sql1 = "";
            string o_num_value = o_num;

            // An empty date becomes the first ten characters of the current date-time string,
            // whose layout follows the current culture.
            if (date == "")
                date = System.DateTime.Now.ToString().Substring(0, 10);

            // o_num is reused as the SQL fragment that adds the office condition. Its original
            // value is kept in o_num_value and bound as @o_num even when the fragment is empty.
            if (o_num != "")
                o_num = "and o_num=@o_num";

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o_num", o_num_value);
                Odbccomm.Parameters.AddWithValue("@date", date);

                // nright is the nright_price of sales (atype 2 or 92) minus total_price plus
                // sale_price of Supply atype 3 rows. IF(IsNull(...)) turns an empty sum into 0.
                // For example, sales of 1000 and a Supply row of 700 with a sale_price of 50 leave
                // nright at 250.
                sql1 = "select IF(IsNull(sum(nright_price)),0,sum(nright_price)) from BuySell where (atype=2 or atype=92) " + o_num + " and (adate<=(@date))";
                Odbccomm.CommandText = sql1;
                nright = ConvertInt64(Odbccomm.ExecuteScalar().ToString());

                sql1 = "select IF(IsNull(sum(total_price+sale_price)),0,sum(total_price+sale_price)) from Supply where atype=3 " + o_num + " and (adate<=(@date))";
                Odbccomm.CommandText = sql1;
                nright -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());

                // ngive is worked out the same way from purchases (atype 1 or 91), minus Supply
                // atype 4 rows.
                sql1 = "select IF(IsNull(sum(nright_price)),0,sum(nright_price)) from BuySell where (atype=1 or atype=91) " + o_num + " and (adate<=(@date))";
                Odbccomm.CommandText = sql1;
                ngive = ConvertInt64(Odbccomm.ExecuteScalar().ToString());

                sql1 = "select IF(IsNull(sum(total_price+sale_price)),0,sum(total_price+sale_price)) from Supply where atype=4 " + o_num + " and (adate<=(@date))";
                Odbccomm.CommandText = sql1;
                ngive -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());
            }

            catch (Exception exp)
            {
                // A failure keeps what was already computed. If the third query fails, the full
                // nright is still returned and ngive is 0.
                exception(exp.ToString());
            }

            result[0] = ngive.ToString();
            result[1] = nright.ToString();
            return result;
        }

        //출자금,차입금
        private string[] bond_debt(string date)
        {
            // Both slots start at "0" and are set only at the end, so an outer failure returns
            // zeros.
            string[] result = new string[] { "0", "0" };
            long invest = 0;
            long borrow = 0;
            try
            {
                // One pass over Inouts up to the end of the day. The first column is the iuact 2
                // amounts minus the iuact 3 amounts, and the second is the iuact 4 amounts minus
                // the iuact 5 amounts.
                Odbccomm.CommandText = "select (sum(IF(iuact=2,total_price,0))-sum(IF(iuact=3,total_price,0))) as bond,";
                Odbccomm.CommandText += "(sum(IF(iuact=4,total_price,0))-sum(IF(iuact=5,total_price,0))) as debt from Inouts where ";
                Odbccomm.CommandText += "adate <= ('" + make_end(Convert.ToDateTime(date), "day") + "')";
          
                Odbcreader = Odbccomm.ExecuteReader();
                // An aggregate without GROUP BY returns a single row, so this loop reads once.
                while (Odbcreader.Read())
                {
                    try
                    {
                        invest = ConvertInt64(Odbcreader[0].ToString());//기계,토지외
                        borrow = ConvertInt64(Odbcreader[1].ToString());//장기차입금
                    }
                    catch (Exception exp)
                    {
                        exception(exp.ToString());
                    }
                }
                Odbcreader.Close();

                // Each card deduction runs in its own try with an empty catch, so a failing query
                // leaves invest unchanged and the method carries on.
                try
                { //출자금(40카드)
                    // For call_type 31 rows, this takes the card_per share out of call_price. A
                    // call_price of 1100 with card_per 10 gives 1100/110*10 = 100, which is
                    // subtracted from invest.
                    Odbccomm.CommandText = "select IF(IsNULL(sum(call_price/(100+card_per)*card_per)),0,sum((call_price/(100+card_per)*card_per))) from Calls where call_type=31 ";
                    Odbccomm.CommandText += "and cdate <= ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                    invest -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                }
                catch
                {
                }

                try
                {  //출자금(41카드)
                    // The second deduction joins card on out_num and applies that card's baamount
                    // to the same call_price/(100+card_per) base.
                    Odbccomm.CommandText = "select IF(IsNULL(sum((call_price/(100+card_per)*baamount))),0,sum((call_price/(100+card_per)*baamount))) from (Calls AS cl left join card AS cr on (cl.out_num=cr.num)) where call_type=31 ";
                    Odbccomm.CommandText += "and cdate <= ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                    invest -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                }
                catch
                {
                }

                // invest is the Inouts bond figure after both card deductions. borrow is the debt
                // column unchanged.
                result[0] = invest.ToString();
                result[1] = borrow.ToString();
            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }

            return result;
        }

        /// <summary>
        /// Returns cumulative { sale, buy, rights, gives }: BuySell sales and purchases, plus net
        /// receipts and payments from Calls. Each covers rows dated up to make_start of the given
        /// day, where the other methods here use make_end.
        /// </summary>
        public string[] Db_sale_action(string date)
        {
            // The slots are filled only at the end, so a failure outside the per-row handlers
            // returns zeros.
            string[] result = new string[] { "0", "0", "0", "0" };
            long sale = 0;
            long buy = 0;
            long rights = 0;
            long gives = 0;

            try
            {
                //-----매출-----
                Odbccomm.CommandText = "select sum(total_price) as sale from BuySell where atype=2 and adate<=('" + make_start(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["sale"].ToString() != "")
                            sale = ConvertInt64(Odbcreader["sale"].ToString());
                    }
                    catch (Exception exp1)
                    {
                        exception(exp1.ToString());
                    }
                }
                Odbcreader.Close();

                //-----매입-----
                Odbccomm.CommandText = "select sum(total_price) as buy from BuySell where atype=1 and adate<=('" + make_start(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["buy"].ToString() != "")
                            buy = ConvertInt64(Odbcreader["buy"].ToString());
                    }
                    catch (Exception exp1)
                    {
                        exception(exp1.ToString());
                    }
                }
                Odbcreader.Close();

                //------입금------
                Odbccomm.CommandText = "select sum(call_price) as rights from Calls where atype in (2,3) and cdate<=('" + make_start(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += " call_type in (1,13,21,31) ";
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["rights"].ToString() != "")
                            rights = ConvertInt64(Odbcreader["rights"].ToString());
                    }
                    catch (Exception exp1)
                    {
                        exception(exp1.ToString());
                    }
                }
                Odbcreader.Close();

                // The alias rights is reused so the same column name can be read for the
                // subtraction.
                Odbccomm.CommandText = "select sum(call_price) as rights from Calls where atype in (2,3) and cdate<=('" + make_start(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += " call_type in (2,14,22,23,32) ";
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["rights"].ToString() != "")
                            rights -= ConvertInt64(Odbcreader["rights"].ToString());
                    }
                    catch (Exception exp1)
                    {
                        exception(exp1.ToString());
                    }
                }
                Odbcreader.Close();

                //------출금------
                Odbccomm.CommandText = "select sum(call_price) as gives from Calls where (atype=1 or atype=4) and cdate<=('" + make_start(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["gives"].ToString() != "")
                            gives = ConvertInt64(Odbcreader["gives"].ToString());
                    }
                    catch (Exception exp1)
                    {
                        exception(exp1.ToString());
                    }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as gives from Calls where (atype=1 or atype=4) and cdate<=('" + make_start(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["gives"].ToString() != "")
                            gives -= ConvertInt64(Odbcreader["gives"].ToString());
                    }
                    catch (Exception exp1)
                    {
                        exception(exp1.ToString());
                    }
                }
                Odbcreader.Close();

                result[0] = sale.ToString();
                result[1] = buy.ToString();
                result[2] = rights.ToString();
                result[3] = gives.ToString();

            }
            catch (Exception exp)
            {

                exception(exp.ToString());

            }
            return result;
        }

        //판매현황
        public string[] Db_sell_status(string date)
        {
            // Covers only the single day of date, from make_start to make_end. The slots are {
            // count, sales amount, net received, outstanding, margin }. They are filled at the
            // end, so a failure outside the per-row handlers returns zeros.
            string[] result = new string[] { "0", "0", "0", "0", "0" };
            
            long count_sale = 0;
            long price_sale = 0;
            long price_sale_rights = 0;
            long price_sale_gives = 0;
            double price_stock = 0; //품목매출원가
            double price_realstock = 0; //매출이익

            try
            {
                //매출건수 및 매출금액
                Odbccomm.CommandText = "select count(*) as counts,sum(total_price) as price from BuySell where atype=2 and adate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" + make_end(Convert.ToDateTime(date), "day") + "')";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // count(*) always returns a row, while SUM over a day with no sales is
                        // NULL, so price_sale stays 0.
                        if (Odbcreader["counts"].ToString() != "")
                            count_sale = ConvertInt64(Odbcreader["counts"].ToString());
                        if (Odbcreader["price"].ToString() != "")
                            price_sale = ConvertInt64(Odbcreader["price"].ToString());
                    }
                    catch (Exception exp3)
                    {
                        exception(exp3.ToString());
                    }
                }
                Odbcreader.Close();

                //매출금액(입금)
                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=2 and cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                // Net received on the day uses the same call type sets as Db_sale_action, limited
                // to atype 2.
                Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                            price_sale_rights = ConvertInt64(Odbcreader["price"].ToString());
                    }
                    catch (Exception exp3)
                    {
                        exception(exp3.ToString());
                    }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where atype=2 and cdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" + make_end(Convert.ToDateTime(date), "day") + "') and ";
                Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                            price_sale_rights -= ConvertInt64(Odbcreader["price"].ToString());
                    }
                    catch (Exception exp3)
                    {
                        exception(exp3.ToString());
                    }
                }
                Odbcreader.Close();

                //미수금액 totalprice-price_sale_rights
                price_sale_gives = price_sale - price_sale_rights;

                //품목매출원가
                Odbccomm.CommandText = "select sum(unit*stock_price) as stock from BuySell_products where atype=2 and (bsdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                // Cost is unit times stock_price over BuySell_products sale rows with sub_type 1,
                // 3, 4, 5 or 6. Rows with sub_type 8 are subtracted by the next query.
                Odbccomm.CommandText += "(sub_type=1 or sub_type=3 or sub_type=4 or sub_type=5 or sub_type=6)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["stock"].ToString() != "")
                            price_stock = Convert.ToDouble(Odbcreader["stock"].ToString());
                    }
                    catch (Exception exp3)
                    {
                        exception(exp3.ToString());
                    }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(unit*stock_price) as stock from BuySell_products where atype=2 and (bsdate between ('" + make_start(Convert.ToDateTime(date), "day") + "') and ('" + make_end(Convert.ToDateTime(date), "day") + "')) and ";
                Odbccomm.CommandText += "(sub_type=8)";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["stock"].ToString() != "")
                            price_stock -= Convert.ToDouble(Odbcreader["stock"].ToString());
                    }
                    catch (Exception exp3)
                    {
                        exception(exp3.ToString());
                    }
                }
                Odbcreader.Close();

                //매출이익
                price_realstock = price_sale - price_stock;

                // Example: sales of 1000, 600 received, and a cost of 700 with 100 of sub_type 8
                // give 400 outstanding, a cost of 600 and a margin of 400. The margin is a double,
                // so its text can show a fraction.
                result[0] = count_sale.ToString();
                result[1] = price_sale.ToString();
                result[2] = price_sale_rights.ToString();
                result[3] = price_sale_gives.ToString();
                result[4] = price_realstock.ToString();

            }
            catch (Exception exp10)
            {
                exception(exp10.ToString());
            }
            return result;
        }
   }
}
