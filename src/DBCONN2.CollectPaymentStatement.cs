/*
 * Builds the DataTables behind a product price list and the collection, payment and balance
 * reports. It queries the database through the class's shared Odbccomm command and Odbcreader
 * reader, and fills the shared dt table. Each public method calls xml_load, pumps the WinForms
 * message queue, builds its SQL text, reads the result rows into a new dt and returns it. The
 * collection and payment statements walk rows ordered by date and keyindex and interleave daily,
 * monthly and running-total rows, tagged through DataRow.RowError. Errors go to exception() and
 * the partly filled table is still returned, and because command, reader and table are shared
 * these methods rely on running one at a time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN2
    {
        #region 전체 제품별 도소가표

        /// <summary>
        /// 전체 제품별 도소가표 불러오기
        /// </summary>
        /// <param name="product1">제품1</param>
        /// <param name="product2">제품2</param>
        /// <returns>결과 테이블</returns>
        public DataTable Db_product_unit_price(string product1, string product2)
        {
            // xml_load runs before the try, so anything it throws reaches the caller rather than
            // exception().
            xml_load();
            // Application.DoEvents lets the UI process pending messages before the blocking query
            // runs on this thread.
            Application.DoEvents();
            string sqlstr = "";
            try
            {
                // A fresh table is assigned to the shared dt on every call; its columns are added
                // without a type, so every value is stored as a string.
                dt = new DataTable("products");
                dt.Columns.Add("product_code");
                dt.Columns.Add("product_name");
                dt.Columns.Add("p_standard");
                dt.Columns.Add("pd_standard");
                dt.Columns.Add("pstock_price");
                dt.Columns.Add("psale_price");
                dt.Columns.Add("pretail_price");

                // An empty product1 disables filtering and product2 is then ignored. Otherwise the
                // four fields are joined with commas and compared as one string, so the range is
                // lexicographic with the code first: with bounds "A100" and "B", a product whose
                // joined text starts "A200," falls inside, while "B100," sorts above "B" and falls
                // outside.
                if (product1 != "")
                {
                    // Parameters are cleared first because the shared command may still hold
                    // parameters from an earlier query.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@pro1", product1);
                    Odbccomm.Parameters.AddWithValue("@pro2", product2);
                    sqlstr = "select pcode,pname,pstandard,pdstandard,pstock_price,psale_price,pretail_price"
                    + " from Products where concat(pcode,',',pname,',',pstandard,',',pdstandard)"
                    + " between @pro1 and @pro2";
                }
                else
                {
                    sqlstr = "select pcode,pname,pstandard,pdstandard,pstock_price,psale_price,pretail_price from Products";
                }
                // The ORDER BY is appended after either branch, so both forms return products
                // sorted by code, name and the two standard fields.
                sqlstr += " ORDER BY pcode,pname,pstandard,pdstandard";
                Odbccomm.CommandText = sqlstr;
                // The reader is kept in the shared Odbcreader and closed after the loop so the
                // next query can reuse the command.
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    // A row that fails is reported through exception() and skipped; reading
                    // continues with the next row.
                    try
                    {
                        DataRow newrow = dt.NewRow();
                        newrow["product_code"] = Odbcreader["pcode"];
                        newrow["product_name"] = Odbcreader["pname"];
                        newrow["p_standard"] = Odbcreader["pstandard"];
                        newrow["pd_standard"] = Odbcreader["pdstandard"];
                        // The three price columns hold whatever string com returns for the raw
                        // price text in "price" mode, not numbers.
                        newrow["pstock_price"] = com(Odbcreader["pstock_price"].ToString(), true, "price");
                        newrow["psale_price"] = com(Odbcreader["psale_price"].ToString(), true, "price");
                        newrow["pretail_price"] = com(Odbcreader["pretail_price"].ToString(), true, "price");
                        dt.Rows.Add(newrow);
                    }
                    catch (Exception exc)
                    {
                        exception(exc.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception exc)
            {
                // On a failed query the table built so far is returned, possibly with its columns
                // only.
                exception(exc.ToString());
            }
            return dt;
        }
        #endregion

        #region 수금거래명세서

        /// <summary>
        /// 수금거래명세서 불러오기
        /// </summary>
        /// <param name="date_start">시작일</param>
        /// <param name="date_end">종료일</param>
        /// <param name="office1">지래처검색 범위1</param>
        /// <param name="office2">지래처검색 범위2</param>
        /// <param name="user1">담당자검색 범위1</param>
        /// <param name="user2">담당자검색 범위2</param>
        /// <returns>결과테이블</returns>
        public DataTable Db_collect_statement(string date_start, string date_end, string office1, string office2, string user1, string user2)
        {
            xml_load();
            Application.DoEvents();
            // Convert.ToDateTime throws on text it cannot parse, and this runs outside the try, so
            // a bad date reaches the caller.
            DateTime d_start = Convert.ToDateTime(date_start);
            DateTime d_end = Convert.ToDateTime(date_end);

            // Reversed dates put d_start and d_end in ascending order; the WHERE clause itself is
            // built from the date_start and date_end strings in vals.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                d_end = Convert.ToDateTime(date_start);
                d_start = Convert.ToDateTime(date_end);
            }

            string sqlstr = "";
            // o_num holds the previous result row's keyindex, and day_date and mon_date its date
            // as yyyy-MM-dd and yyyy-MM; while they are empty no row has been read, which
            // suppresses subtotals before the first row.
            string o_num = "";
            string day_date = "";
            string mon_date = "";
            string call_type = "";
            string s_type = "";
            // price is the current row's amount; day_price, mon_price and acc_price accumulate it
            // into the daily, monthly and overall totals, each level flushed into the next when
            // its subtotal row is written.
            long price = 0;
            long day_price = 0;
            long mon_price = 0;
            long acc_price = 0;
            DataRow RowInsert, RowInsert2;

            // vals holds two bounds for each expression in cols, in the same order: the date
            // range, the joined office code and name, then the joined user code and name, all
            // passed to Diagram_where_pra to build the WHERE condition.
            string[] cols = new string[] { "cdate", "concat(ocode,',',onames)", "concat(ucode,',',uname)" };
            string[] vals = new string[] { date_start, date_end, office1, office2, user1, user2 };

            try
            {

                acc_price = mon_price = day_price = price = 0;
                // Column order matters: cdate is the fourth selected column and is read later by
                // index through GetDateTime(3). The LEFT JOINs keep a Calls row even when its
                // Supply, BuySell, bank, card, office or user match is absent, leaving those
                // fields null.
                sqlstr = "SELECT ca.atype, call_type, call_price, cdate, ca.keyindex, onames, uname, in_bk.baname AS in_baname, out_bk.baname AS out_baname, in_number, out_number, out_num, call_option, cd.baname as cd_baname, bs.addinfo as bs_addinfo, su.addinfo as su_addinfo FROM Calls AS ca ";
                sqlstr += "LEFT OUTER JOIN Supply AS su ON ca.keyindex=su.keyindex ";
                sqlstr += "LEFT OUTER JOIN BuySell AS bs ON ca.keyindex=bs.keyindex ";
                sqlstr += "LEFT OUTER JOIN Inouts AS io ON ca.num=io.call_num ";
                sqlstr += "LEFT OUTER JOIN Office AS os ON ca.o_num=os.num ";
                sqlstr += "LEFT OUTER JOIN Users AS us ON ca.u_num=us.num ";
                sqlstr += "LEFT OUTER JOIN Bank AS in_bk ON ca.in_num=in_bk.num ";
                sqlstr += "LEFT OUTER JOIN Bank AS out_bk ON ca.out_num=out_bk.num ";
                sqlstr += "LEFT OUTER JOIN Card AS cd ON ca.out_num=cd.num ";
                // Only atype 2 and 3 are kept and call_type 11, 12 and 15 are excluded. Ordering
                // by cdate then keyindex keeps rows of one keyindex together within a day, which
                // the grouping and subtotal logic below depends on.
                sqlstr += "WHERE " + Diagram_where_pra(cols, vals, true) + " AND ca.atype in (2,3) AND not ca.call_type in (11,12,15) ";
                sqlstr += "order by ca.cdate,ca.keyindex";

                Odbccomm.CommandText = sqlstr;
                // The table is built before the query runs so the early return below still hands
                // back the full column set.
                dt = new DataTable("collect");
                dt.Columns.Add("cdate");
                dt.Columns.Add("oname");
                dt.Columns.Add("uname");
                dt.Columns.Add("price");
                dt.Columns.Add("call_type");
                dt.Columns.Add("note");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");

                try
                {
                    // Any failure here returns the column-only table without calling exception().
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch
                {
                    return dt; // 거래내역이 없으면 공백을 리턴
                }

                while (Odbcreader.Read())
                {
                    try
                    {
                        // call_type receives the atype column and s_type the call_type column; the
                        // first picks the memo source and the second the note text.
                        call_type = Odbcreader["atype"].ToString();
                        s_type = Odbcreader["call_type"].ToString();
                        // The amount is converted before the row is built, so if the conversion
                        // throws, the whole row is dropped by the catch below.
                        price = ConvertInt64(Odbcreader["call_price"].ToString());

                        RowInsert = dt.NewRow();
                        // The "u" format begins with yyyy-MM-dd, so the first 10 characters give
                        // the date alone and the first 7 the month.
                        RowInsert["cdate"] = Odbcreader.GetDateTime(3).ToString("u").Substring(0, 10);

                        // Only the first row of each keyindex shows office, user and keyindex;
                        // later rows with the same keyindex, such as several joined Inouts lines,
                        // get a blank date instead. Subtotals are therefore checked only when a
                        // new keyindex begins.
                        if (o_num != Odbcreader["keyindex"].ToString())
                        {
                            RowInsert["oname"] = Odbcreader["onames"];
                            RowInsert["uname"] = Odbcreader["uname"];
                            RowInsert["keyindex"] = Odbcreader["keyindex"];
                            o_num = RowInsert["keyindex"].ToString();

                            // The daily row is written and added into mon_price before the monthly
                            // check, so a monthly row already includes the day just closed.
                            // Example: 1000 and 2000 on one day, then 500 on the next day of the
                            // same month; before the 500 row a daily row of 3000 is added,
                            // mon_price becomes 3000 and no monthly row appears.
                            if (day_date != "" && day_date != RowInsert["cdate"].ToString()) // 일계
                            {
                                mon_price = mon_price + day_price;
                                RowInsert2 = dt.NewRow();
                                RowInsert2["oname"] = "(일계:" + day_date + ")";
                                RowInsert2["price"] = com_clong(day_price.ToString(), true);
                                // RowError marks the row as a subtotal; it makes the row's
                                // HasErrors true, so a consumer can tell it from transaction rows
                                // by that text.
                                RowInsert2.RowError = "일계";
                                dt.Rows.Add(RowInsert2);
                                day_price = 0;
                            }
                            if (mon_date != "" && mon_date != RowInsert["cdate"].ToString().Substring(0, 7))// 월계
                            {
                                acc_price = acc_price + mon_price;
                                RowInsert2 = dt.NewRow();
                                // day_date still holds the previous row's date here, so the label
                                // names the month that just ended, not the current row's month.
                                RowInsert2["oname"] = "(월계:" + day_date.Substring(0, 7) + ")";
                                RowInsert2["price"] = com_clong(mon_price.ToString(), true);
                                RowInsert2.RowError = "월계";
                                dt.Rows.Add(RowInsert2);
                                mon_price = 0;
                            }
                        }
                        else
                        {
                            RowInsert["cdate"] = "";
                        }
                        // The amount is shown as the string com_clong returns, in both grouped and
                        // repeated rows.
                        RowInsert["price"] = com_clong(price.ToString(), true);
                        RowInsert["call_type"] = Convert_call_type(Odbcreader["call_type"].ToString());
                        // The note depends on s_type: bank name and number for codes 11 to 15,
                        // bill number and call_option for 21 to 23, the card name for 31 and 32;
                        // any other code leaves note empty.
                        if (s_type == "11") //현금입금
                        {
                            RowInsert["note"] = Odbcreader["in_baname"] + "," + Odbcreader["in_number"];
                        }
                        else if (s_type == "12")//현금출금
                        {
                            RowInsert["note"] = Odbcreader["out_baname"] + "," + Odbcreader["out_number"];
                        }
                        else if (s_type == "13")//통장입금
                        {
                            RowInsert["note"] = Odbcreader["in_baname"] + "," + Odbcreader["in_number"];
                        }
                        else if (s_type == "14")//통장출금
                        {
                            RowInsert["note"] = Odbcreader["out_baname"] + "," + Odbcreader["out_number"];
                        }
                        else if (s_type == "15")//신용카드
                        {
                            RowInsert["note"] = Odbcreader["out_baname"] + "," + Odbcreader["out_number"];
                        }
                        else if (s_type == "21")//받을어음
                        {
                            RowInsert["note"] = "어음번호:" + Odbcreader["out_num"] + ", 만기일:" + Odbcreader["call_option"];
                        }
                        else if (s_type == "22")//지급어음
                        {
                            RowInsert["note"] = "어음번호:" + Odbcreader["out_num"] + ", 만기일:" + Odbcreader["call_option"];
                        }
                        else if (s_type == "23")//배서어음
                        {
                            RowInsert["note"] = "어음번호:" + Odbcreader["out_num"] + ", 만기일:" + Odbcreader["call_option"];
                        }
                        else if (s_type == "31" || s_type == "32")//법인/개인카드
                        {
                            RowInsert["note"] = Odbcreader["cd_baname"];
                        }
                        if (call_type == "2")
                        {
                            // atype 2 takes its memo from the BuySell join, every other atype from
                            // Supply; line breaks become spaces so the memo stays on one line.
                            RowInsert["memo"] = Odbcreader["bs_addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else
                        {
                            RowInsert["memo"] = Odbcreader["su_addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }

                        dt.Rows.Add(RowInsert);
                        // The date is recorded only after the row is added, so the next row
                        // compares against it and the subtotal labels use it.
                        day_date = Odbcreader.GetDateTime(3).ToString("u").Substring(0, 10);
                        mon_date = Odbcreader.GetDateTime(3).ToString("u").Substring(0, 7);
                        //===================================================================
                        if (s_type != "11" && s_type != "12" && s_type != "15")
                        {
                            // Amounts of call_type 11, 12 and 15 stay out of day_price and through
                            // it out of the monthly and running totals; the row itself is still
                            // listed.
                            day_price = day_price + price;
                        }
                    }
                    catch (Exception exc)
                    {
                        // A row that throws before being added is reported and contributes neither
                        // a line nor an amount; reading continues.
                        exception(exc.ToString());
                    }
                }

                Odbcreader.Close();

                Application.DoEvents();

                // The last day and month have not been closed yet, so the final daily, monthly and
                // 누계 rows are added here in that order. Continuing the example, the 500 day closes
                // as a daily row of 500, the month as 3500 and 누계 shows 3500. With no rows read,
                // no summary rows appear.
                if (dt.Rows.Count != 0)
                {
                    mon_price = mon_price + day_price;
                    RowInsert2 = dt.NewRow();
                    RowInsert2["oname"] = "(일계:" + day_date + ")";
                    RowInsert2["price"] = com_clong(day_price.ToString(), true);
                    RowInsert2.RowError = "일계";
                    dt.Rows.Add(RowInsert2);

                    acc_price = acc_price + mon_price;
                    RowInsert2 = dt.NewRow();
                    RowInsert2["oname"] = "(월계:" + day_date.Substring(0, 7) + ")";
                    RowInsert2["price"] = com_clong(mon_price.ToString(), true);
                    RowInsert2.RowError = "월계";
                    dt.Rows.Add(RowInsert2);

                    RowInsert2 = dt.NewRow();
                    RowInsert2["oname"] = "(누계)";
                    RowInsert2["price"] = com_clong(acc_price.ToString(), true);
                    RowInsert2.RowError = "누계";
                    dt.Rows.Add(RowInsert2);
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
            return dt;
        }
        #endregion

        #region 지급명세서
        /// <summary>
        /// 지급명세서 불러오기
        /// </summary>
        /// <param name="date_start">시작일</param>
        /// <param name="date_end">종료일</param>
        /// <param name="office1">지래처검색 범위1</param>
        /// <param name="office2">지래처검색 범위2</param>
        /// <returns>결과테이블</returns>
        public DataTable Db_payment_statement(string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            // As in the collection statement, parsing happens before the try, so an unparseable
            // date is thrown to the caller.
            DateTime d_start = Convert.ToDateTime(date_start);
            DateTime d_end = Convert.ToDateTime(date_end);

            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                d_end = Convert.ToDateTime(date_start);
                d_start = Convert.ToDateTime(date_end);
            }

            string sqlstr = "";
            string o_num = "";
            string day_date = "";
            string mon_date = "";
            string call_type = "";
            string s_type = "";
            long price = 0;
            long day_price = 0;
            long mon_price = 0;
            long acc_price = 0;
            DataRow RowInsert, RowInsert2;

            // Without a user filter, vals carries two bounds each for the date and for the joined
            // office code and name.
            string[] cols = new string[] { "cdate", "concat(ocode,',',onames)" };
            string[] vals = new string[] { date_start, date_end, office1, office2 };

            try
            {

                acc_price = mon_price = day_price = price = 0;
                sqlstr = "SELECT ca.atype, call_type, call_price, cdate, ca.keyindex, onames, uname, in_bk.baname AS in_baname, out_bk.baname AS out_baname, in_number, out_number, out_num, call_option, cd.baname as cd_baname, bs.addinfo as bs_addinfo, su.addinfo as su_addinfo FROM Calls AS ca ";
                sqlstr += "LEFT OUTER JOIN Supply AS su ON ca.keyindex=su.keyindex ";
                sqlstr += "LEFT OUTER JOIN BuySell AS bs ON ca.keyindex=bs.keyindex ";
                sqlstr += "LEFT OUTER JOIN Inouts AS io ON ca.num=io.call_num ";
                sqlstr += "LEFT OUTER JOIN Office AS os ON ca.o_num=os.num ";
                sqlstr += "LEFT OUTER JOIN Users AS us ON ca.u_num=us.num ";
                sqlstr += "LEFT OUTER JOIN Bank AS in_bk ON ca.in_num=in_bk.num ";
                sqlstr += "LEFT OUTER JOIN Bank AS out_bk ON ca.out_num=out_bk.num ";
                sqlstr += "LEFT OUTER JOIN Card AS cd ON ca.out_num=cd.num ";
                // Payments keep atype 1 and 4 instead of 2 and 3; the rest of the query, including
                // cdate at index 3 and the keyindex ordering, matches the collection statement.
                sqlstr += "WHERE " + Diagram_where_pra(cols, vals, true) + " AND  ca.atype in (1,4) AND not ca.call_type in (11,12,15)";
                sqlstr += "order by ca.cdate,ca.keyindex";
                Odbccomm.CommandText = sqlstr;
                // This table has no uname column, so the grouping block below writes only office
                // name and keyindex.
                dt = new DataTable("collect");
                dt.Columns.Add("cdate");
                dt.Columns.Add("oname");
                dt.Columns.Add("price");
                dt.Columns.Add("call_type");
                dt.Columns.Add("note");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");

                try
                {
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch
                {
                    return dt; // 거래내역이 없으면 공백을 리턴
                }

                while (Odbcreader.Read())
                {
                    try
                    {
                        call_type = Odbcreader["atype"].ToString();
                        s_type = Odbcreader["call_type"].ToString();
                        price = ConvertInt64(Odbcreader["call_price"].ToString());

                        RowInsert = dt.NewRow();
                        RowInsert["cdate"] = Odbcreader.GetDateTime(3).ToString("u").Substring(0, 10);

                        // Same grouping as the collection statement: subtotals are only considered
                        // when keyindex changes, and repeated keyindex rows show a blank date.
                        if (o_num != Odbcreader["keyindex"].ToString())
                        {
                            RowInsert["oname"] = Odbcreader["onames"];
                            RowInsert["keyindex"] = Odbcreader["keyindex"];
                            o_num = RowInsert["keyindex"].ToString();

                            if (day_date != "" && day_date != RowInsert["cdate"].ToString()) // 일계
                            {
                                mon_price = mon_price + day_price;
                                RowInsert2 = dt.NewRow();
                                RowInsert2["oname"] = "(일계:" + day_date + ")";
                                RowInsert2["price"] = com_clong(day_price.ToString(), true);
                                RowInsert2.RowError = "일계";
                                dt.Rows.Add(RowInsert2);
                                day_price = 0;
                            }
                            if (mon_date != "" && mon_date != RowInsert["cdate"].ToString().Substring(0, 7))// 월계
                            {
                                acc_price = acc_price + mon_price;
                                RowInsert2 = dt.NewRow();
                                // The month label comes from the previous row's date, so it names
                                // the month being closed.
                                RowInsert2["oname"] = "(월계:" + day_date.Substring(0, 7) + ")";
                                RowInsert2["price"] = com_clong(mon_price.ToString(), true);
                                RowInsert2.RowError = "월계";
                                dt.Rows.Add(RowInsert2);
                                mon_price = 0;
                            }
                        }
                        else
                        {
                            RowInsert["cdate"] = "";
                        }
                        RowInsert["price"] = com_clong(price.ToString(), true);
                        RowInsert["call_type"] = Convert_call_type(Odbcreader["call_type"].ToString());
                        if (s_type == "11") //현금입금
                        {
                            RowInsert["note"] = Odbcreader["in_baname"] + "," + Odbcreader["in_number"];
                        }
                        else if (s_type == "12")//현금출금
                        {
                            RowInsert["note"] = Odbcreader["out_baname"] + "," + Odbcreader["out_number"];
                        }
                        else if (s_type == "13")//통장입금
                        {
                            RowInsert["note"] = Odbcreader["in_baname"] + "," + Odbcreader["in_number"];
                        }
                        else if (s_type == "14")//통장출금
                        {
                            RowInsert["note"] = Odbcreader["out_baname"] + "," + Odbcreader["out_number"];
                        }
                        else if (s_type == "15")//신용카드
                        {
                            RowInsert["note"] = Odbcreader["out_baname"] + "," + Odbcreader["out_number"];
                        }
                        else if (s_type == "21")//받을어음
                        {
                            RowInsert["note"] = "어음번호:" + Odbcreader["out_num"] + ", 만기일:" + Odbcreader["call_option"];
                        }
                        else if (s_type == "22")//지급어음
                        {
                            RowInsert["note"] = "어음번호:" + Odbcreader["out_num"] + ", 만기일:" + Odbcreader["call_option"];
                        }
                        else if (s_type == "23")//배서어음
                        {
                            RowInsert["note"] = "어음번호:" + Odbcreader["out_num"] + ", 만기일:" + Odbcreader["call_option"];
                        }
                        else if (s_type == "31" || s_type == "32")//법인/개인카드
                        {
                            RowInsert["note"] = Odbcreader["cd_baname"];
                        }
                        // Here atype 1 selects the BuySell memo and every other atype the Supply
                        // memo.
                        if (call_type == "1")
                        {
                            RowInsert["memo"] = Odbcreader["bs_addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }
                        else
                        {
                            RowInsert["memo"] = Odbcreader["su_addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        }

                        dt.Rows.Add(RowInsert);
                        day_date = Odbcreader.GetDateTime(3).ToString("u").Substring(0, 10);
                        mon_date = Odbcreader.GetDateTime(3).ToString("u").Substring(0, 7);
                        //===================================================================
                        if (s_type != "11" && s_type != "12" && s_type != "15")
                        {
                            // Amounts of call_type 11, 12 and 15 stay out of day_price and so out
                            // of the monthly and 누계 rows.
                            day_price = day_price + price;
                        }
                    }
                    catch (Exception exc)
                    {
                        exception(exc.ToString());
                    }
                }

                Odbcreader.Close();

                // The closing daily, monthly and 누계 rows are emitted only when at least one row
                // was written.
                if (dt.Rows.Count != 0)
                {
                    mon_price = mon_price + day_price;
                    RowInsert2 = dt.NewRow();
                    RowInsert2["oname"] = "(일계:" + day_date + ")";
                    RowInsert2["price"] = com_clong(day_price.ToString(), true);
                    RowInsert2.RowError = "일계";
                    dt.Rows.Add(RowInsert2);

                    acc_price = acc_price + mon_price;
                    RowInsert2 = dt.NewRow();
                    RowInsert2["oname"] = "(월계:" + day_date.Substring(0, 7) + ")";
                    RowInsert2["price"] = com_clong(mon_price.ToString(), true);
                    RowInsert2.RowError = "월계";
                    dt.Rows.Add(RowInsert2);

                    RowInsert2 = dt.NewRow();
                    RowInsert2["oname"] = "(누계)";
                    RowInsert2["price"] = com_clong(acc_price.ToString(), true);
                    RowInsert2.RowError = "누계";
                    dt.Rows.Add(RowInsert2);
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
            return dt;
        }
        #endregion

        #region 기간 도/소매가 현황

        /// <summary>
        /// 수금지급현황 불러오기
        /// </summary>
        /// <param name="date_start">시작일</param>
        /// <param name="date_end">종료일</param>
        /// <param name="office1">지래처검색 범위1</param>
        /// <param name="office2">지래처검색 범위2</param>
        /// <returns>결과테이블</returns>
        public DataTable Db_collect_payment_present(string date_start, string date_end, string office1, string office2, int s_num)
        {
            xml_load();
            Application.DoEvents();
            string sqlstr = "";
            string[] db_date = { "", "" };
            // In this method the ordered d_start and d_end do feed the query, so reversed dates
            // cover the same period.
            DateTime d_start = Convert.ToDateTime(date_start), d_end = Convert.ToDateTime(date_end);

            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                d_start = Convert.ToDateTime(date_end);
                d_end = Convert.ToDateTime(date_start);
            }

            // db_date[0] keeps rows dated before the period start and feeds B1, S1, B2 and S2,
            // giving the balance carried in; db_date[1] keeps rows from start to end and feeds B3,
            // S3, B4 and S4. Both dates pass through make_start or make_end in "day" mode before
            // being written into the SQL text.
            db_date[0] = "and (adate<('" + make_start(d_start, "day").ToString("u").Substring(0, 10) + "'))";
            db_date[1] = "and (adate between ('" + make_start(d_start, "day") + "') and ('" + make_end(d_end, "day") + "'))";

            // Each balance column applies one formula to a BuySell and a Supply subquery: (b_total
            // - s_sale) - (s_total + rights) + b_pass, with IF(IsNull(..),0,..) turning a missing
            // group into 0. For example b_total 10000, s_sale 500, s_total 2000, rights 300 and
            // b_pass 100 give 7300.
            sqlstr = "SELECT os.num,os.ocode,onames,ophone, ";
            sqlstr +=
"((IF(IsNull(B1.b_total),0,B1.b_total) - IF(IsNull(S1.s_sale),0,S1.s_sale)) - (IF(IsNull(S1.s_total),0,S1.s_total)  + IF(IsNull(B1.rights),0,B1.rights)) + IF(IsNull(B1.b_pass),0,B1.b_pass)) AS b_nright1, ";
            sqlstr +=
"((IF(IsNull(B2.b_total),0,B2.b_total) - IF(IsNull(S2.s_sale),0,S2.s_sale)) - (IF(IsNull(S2.s_total),0,S2.s_total)  + IF(IsNull(B2.rights),0,B2.rights)) + IF(IsNull(B2.b_pass),0,B2.b_pass)) AS s_nright1, ";
            sqlstr +=
"((IF(IsNull(B3.b_total),0,B3.b_total) - IF(IsNull(S3.s_sale),0,S3.s_sale)) - (IF(IsNull(S3.s_total),0,S3.s_total)  + IF(IsNull(B3.rights),0,B3.rights)) + IF(IsNull(B3.b_pass),0,B3.b_pass)) AS b_nright2, ";
            sqlstr +=
"((IF(IsNull(B4.b_total),0,B4.b_total) - IF(IsNull(S4.s_sale),0,S4.s_sale)) - (IF(IsNull(S4.s_total),0,S4.s_total)  + IF(IsNull(B4.rights),0,B4.rights)) + IF(IsNull(B4.b_pass),0,B4.b_pass)) AS s_nright2  ";
            // Office drives nested LEFT JOINs, so every office appears once even without
            // transactions. BuySell subqueries sum total_price for atype 1 or 2 as b_total, for 91
            // or 92 as b_pass, and right_price as rights; b_nright columns pair atype 1/91 with
            // Supply atype 4, s_nright columns pair 2/92 with Supply atype 3.
            sqlstr += "FROM (((((((Office AS os LEFT JOIN (SELECT B1.o_num, SUM(IF((atype=1),B1.total_price,0)) AS b_total, SUM(IF((atype=91),B1.total_price,0)) AS b_pass,  SUM(B1.right_price) AS rights FROM BuySell AS B1 ";
            sqlstr += "WHERE atype in (1,91) " + db_date[0] + " GROUP BY o_num) AS B1 ON os.num = B1.o_num)  ";
            sqlstr += "LEFT JOIN (SELECT S1.o_num, SUM(S1.total_price) AS s_total, SUM(S1.sale_price) AS s_sale FROM  Supply AS S1 ";
            sqlstr += "WHERE atype=4 " + db_date[0] + " GROUP BY o_num) AS S1 ON os.num = S1.o_num) ";
            sqlstr += "LEFT JOIN (SELECT B2.o_num, SUM(IF((atype=2),B2.total_price,0)) AS b_total, SUM(IF((atype=92),B2.total_price,0)) AS b_pass,  SUM(B2.right_price) AS rights FROM BuySell AS B2 ";
            sqlstr += "WHERE  atype in (2,92) " + db_date[0] + " GROUP BY o_num) AS B2 ON os.num = B2.o_num) ";
            sqlstr += "LEFT JOIN (SELECT S2.o_num, SUM(S2.total_price) AS s_total, SUM(S2.sale_price) AS s_sale FROM  Supply AS S2 ";
            sqlstr += "WHERE atype=3 " + db_date[0] + " GROUP BY o_num) AS S2 ON os.num = S2.o_num) ";
            sqlstr += "LEFT JOIN (SELECT B3.o_num, SUM(IF((atype=1),B3.total_price,0)) AS b_total, SUM(IF((atype=91),B3.total_price,0)) AS b_pass,  SUM(B3.right_price) AS rights FROM BuySell AS B3 ";
            sqlstr += "WHERE atype in (1,91) " + db_date[1] + " GROUP BY o_num) AS B3 ON os.num = B3.o_num)  ";
            sqlstr += "LEFT JOIN (SELECT S3.o_num, SUM(S3.total_price) AS s_total, SUM(S3.sale_price) AS s_sale FROM  Supply AS S3 ";
            sqlstr += "WHERE atype=4 " + db_date[1] + " GROUP BY o_num) AS S3 ON os.num = S3.o_num) ";
            sqlstr += "LEFT JOIN (SELECT B4.o_num, SUM(IF((atype=2),B4.total_price,0)) AS b_total, SUM(IF((atype=92),B4.total_price,0)) AS b_pass, SUM(B4.right_price) AS rights FROM BuySell AS B4 ";
            sqlstr += "WHERE  atype in (2,92) " + db_date[1] + " GROUP BY o_num) AS B4 ON os.num = B4.o_num) ";
            sqlstr += "LEFT JOIN (SELECT S4.o_num, SUM(S4.total_price) AS s_total, SUM(S4.sale_price) AS s_sale FROM  Supply AS S4 ";
            sqlstr += "WHERE atype=3 " + db_date[1] + " GROUP BY o_num) AS S4 ON os.num = S4.o_num ";
            // An empty office1 lists every office and office2 is then ignored; otherwise the
            // joined code and name is compared as text between the two bounds.
            if (office1 != "")
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@p1", office1);
                Odbccomm.Parameters.AddWithValue("@p2", office2);
                sqlstr += "where concat(ocode,',',onames) between @p1 AND @p2 ";
            }
            sqlstr += " ORDER BY ocode,onames";
            try
            {
                // A failing query is reported and the method still builds the table; the reading
                // loop below runs inside its own try.
                Odbccomm.CommandText = sqlstr;
                Odbcreader = Odbccomm.ExecuteReader();
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }

            Application.DoEvents();
            // Columns are untyped, so every amount is stored as the string com_clong returns.
            dt = new DataTable("collector");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("ophone");
            dt.Columns.Add("pre");
            dt.Columns.Add("nsale"); // 수금
            dt.Columns.Add("nbuy"); // 지급
            dt.Columns.Add("price");
            dt.Columns.Add("type");

            // These totals span all kept offices: mis sums pre, buy sums nsale, b_nri1 sums nbuy
            // and mynri sums price.
            long b_nri1 = 0;
            long mis = 0;
            long buy = 0;
            long mynri = 0;
            DataRow newrow;
            try
            {
                while (Odbcreader.Read())
                {
                    // Per-office values start at zero for every result row.
                    long s_nri1 = 0;
                    long s_nri2 = 0;
                    long b_nri2 = 0;
                    long nri = 0;
                    newrow = dt.NewRow();
                    try
                    {
                        newrow["ocode"] = Odbcreader["ocode"];
                        newrow["onames"] = Odbcreader["onames"];
                        newrow["ophone"] = Odbcreader["ophone"];

                        // pre is the carried-in balance, s_nright1 minus b_nright1; nri adds the
                        // period's s_nright2 and subtracts b_nright2. Example: s_nright1 800 and
                        // b_nright1 300 give pre 500; with s_nright2 1200 and b_nright2 400, nri
                        // is 1300.
                        s_nri1 = ConvertInt64(Odbcreader["s_nright1"].ToString()) - ConvertInt64(Odbcreader["b_nright1"].ToString());
                        s_nri2 = ConvertInt64(Odbcreader["s_nright2"].ToString());
                        b_nri2 = ConvertInt64(Odbcreader["b_nright2"].ToString());
                        nri = s_nri1 + s_nri2 - b_nri2;
                        // s_num filters offices: 1 keeps only a zero nri, 2 only a nonzero nri, 3
                        // only a nonzero s_nri2, 4 only a nonzero b_nri2, and any other value
                        // keeps all. continue skips the office entirely, so it also stays out of
                        // the 누계 totals.
                        switch (s_num)
                        {
                            case 1:
                                if (nri != 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            case 2: // 미수금
                                if (nri == 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            case 3: // 수금
                                if (s_nri2 == 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            case 4: // 지급
                                if (b_nri2 == 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                        }

                        newrow["pre"] = com_clong(s_nri1.ToString(), true);
                        newrow["nsale"] = com_clong(s_nri2.ToString(), true);
                        newrow["nbuy"] = com_clong(b_nri2.ToString(), true);
                        newrow["price"] = com_clong(nri.ToString(), true);
                        // A positive nri is labelled (미수) and a negative one (미지급); a zero balance
                        // leaves type empty.
                        if (nri > 0)
                        {
                            newrow["type"] = "(미수)";
                        }
                        else if (nri < 0)
                        {
                            newrow["type"] = "(미지급)";
                        }
                        mis += s_nri1;
                        buy += s_nri2;
                        b_nri1 += b_nri2;
                        mynri += nri;
                        dt.Rows.Add(newrow);
                    }
                    catch (Exception exc)
                    {
                        exception(exc.ToString());
                    }
                }

                Odbcreader.Close();
                // The 누계 row is added only when at least one office was kept, and its ocode,
                // ophone and type stay empty.
                if (dt.Rows.Count != 0)
                {
                    newrow = dt.NewRow();
                    newrow.RowError = "누계";
                    newrow["onames"] = "(누계)";
                    newrow["pre"] = com_clong(mis.ToString(), true);
                    newrow["nsale"] = com_clong(buy.ToString(), true);
                    newrow["nbuy"] = com_clong(b_nri1.ToString(), true); ;
                    newrow["price"] = com_clong(mynri.ToString(), true); ;
                    dt.Rows.Add(newrow);
                }
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
            return dt;
        }
        #endregion

        #region 지급/수금 도소가 구하기

        /// <summary>
        /// 품목별 수금/지급액 구하기
        /// </summary>
        /// <param name="o_num">넘버</param>
        /// <param name="date1">시작일</param>
        /// <param name="date2">종료일</param>
        /// <param name="type">유형</param>
        /// <returns>결과금액</returns>
        private long sale_price(string o_num, DateTime date1, DateTime date2, string type)
        {
            // Only the date part, taken from the "u" pattern, is written into the SQL text; o_num
            // goes in as a parameter.
            string st_date = date1.ToString("u").Substring(0, 10);
            string end_date = date2.ToString("u").Substring(0, 10);

            string sqlstr = "";
            long result = 0;

            try
            {
                // "sale" sums Supply sale_price for atype 3 and "buy" for atype 4. Different date1
                // and date2 give the range between them; equal values give everything strictly
                // before that date, an opening amount. The comparison is on the full DateTime, so
                // equal days with different times take the range branch.
                if (type == "sale")
                {
                    if (date1 != date2)
                    {
                        sqlstr = "select sum(sale_price) from Supply where atype=3 and adate between ('" + st_date + "') and ('"
                            + end_date + "') and o_num=@o_num";
                    }
                    else
                    {
                        sqlstr = "select sum(sale_price) from Supply where atype=3 and adate < ('"
                           + st_date + "') and o_num=@o_num";
                    }
                }
                else if (type == "buy")
                {
                    if (date1 != date2)
                    {
                        sqlstr = "select sum(sale_price) from Supply where atype=4 and adate between ('"
                            + st_date + "') and ('" + end_date + "') and o_num=@o_num";
                    }
                    else
                    {
                        sqlstr = "select sum(sale_price) from Supply where atype=4 and adate < ('" + st_date + "') and o_num=@o_num";
                    }
                }
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);
                Odbccomm.CommandText = sqlstr;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // SUM over no matching rows yields NULL, read as DBNull whose text is
                        // empty, so result stays 0.
                        if (Odbcreader[0].ToString() != "")
                        {
                            result = ConvertInt64(Odbcreader[0].ToString());
                        }
                    }
                    catch (Exception exc)
                    {
                        exception(exc.ToString());
                    }
                }
                Odbcreader.Close();
            }
            catch (Exception exc)
            {
                exception(exc.ToString());
            }
            // Errors are reported through exception(), and 0 or the value already read is
            // returned.
            return result;
        }
        #endregion

    }
}
