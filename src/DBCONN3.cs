/*
 * Loads four integer settings from probe.xml in the application folder, then builds two balance
 * reports as DataTables from MySQL using a shared command, adapter and reader. Each report method
 * calls xml_load first, which rebuilds the command on the stored connection, so no parameters or
 * text from an earlier call carry over. Both reports compute a prior balance, period additions,
 * period deductions and a closing balance. The first does this per user and appends a grand-total
 * row. The second does it per office within each user, with a subtotal row per user and a
 * grand-total row at the end.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DBCONN3
    {
        /// <summary>
        /// Supplied by the caller and attached to every command built in xml_load; nothing in this
        /// class opens or closes it.
        /// </summary>
        private MySqlConnection Odbcconn;
        private MySqlCommand Odbccomm;
        private MySqlDataAdapter Odbcadapter;
        /// <summary>
        /// Shared reader field, so only one report query's results are open at a time; each report
        /// closes it before building summary rows or running the next query.
        /// </summary>
        private MySqlDataReader Odbcreader;
        /// <summary>
        /// Result table of the most recent report call, replaced on each call and returned to the
        /// caller.
        /// </summary>
        private DataTable dt;
        private string strConn;
        /// <summary>
        /// These four hold the dot_* values from probe.xml; they start at zero and keep their
        /// previous value when a tag is missing or blank.
        /// </summary>
        private int u_num;
        private int u_pro;
        private int p_num;
        private int p_pro;

        public DBCONN3(MySqlConnection conn, string strConnString = null)
        {
            Odbcconn = conn;
            strConn = strConnString;
            // Must run here because the report methods use Odbccomm and Odbcadapter, which only
            // xml_load creates.
            xml_load();
        }

        public void xml_load()
        {
            // For each dot_* element, Read() steps onto the next node, normally the element's
            // text, and that text is parsed as an integer; a non-numeric value makes
            // Convert.ToInt32 throw, and nothing here catches it.
            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(Application.StartupPath.ToString() + "\\\\probe.xml");
            // With no resolver, DTDs or external entities referenced by the file are not fetched.
            reader.XmlResolver = null;
            while (reader.Read())
            {
                // Name also matches the closing tag, but the node after it is usually whitespace
                // or another element, so the blank-value check skips it.
                if (reader.Name == "dot_unit")
                {
                    reader.Read();
                    if (reader.Value.ToString().Trim() != "")
                    {
                        u_num = Convert.ToInt32(reader.Value.ToString());
                    }
                }
                else if (reader.Name == "dot_price")
                {
                    reader.Read();
                    if (reader.Value.ToString().Trim() != "")
                    {
                        p_num = Convert.ToInt32(reader.Value.ToString());
                    }
                }
                else if (reader.Name == "dot_process_unit")
                {
                    reader.Read();
                    if (reader.Value.ToString().Trim() != "")
                    {
                        u_pro = Convert.ToInt32(reader.Value.ToString());
                    }
                }
                else if (reader.Name == "dot_process_price")
                {
                    reader.Read();
                    if (reader.Value.ToString().Trim() != "")
                    {
                        p_pro = Convert.ToInt32(reader.Value.ToString());
                    }
                }
            }
            reader.Close();

            Odbccomm = new MySqlCommand();
            // Timeout in seconds, because the report queries aggregate whole tables through
            // several derived joins.
            Odbccomm.CommandTimeout = 120;
            Odbcadapter = new MySqlDataAdapter();
            // The connection is attached but not opened; ExecuteReader needs it already open.
            Odbccomm.Connection = Odbcconn;
        }


        /// <summary>
        /// Returns one row per user with unum, ucode, uname, pre_nright, adds, price and nright,
        /// followed by a grand-total row when any user row was kept.
        /// </summary>
        public DataTable Db_users_sale_statement(string date_start, string date_end, string user1, string user2)
        {
            xml_load();
            // Lets the form process pending messages before the long query blocks the UI thread.
            Application.DoEvents();

            string strWhere;
            string[] strWhere1 = { "", "" };

            DateTime db_date_s = Convert.ToDateTime(date_start);
            DateTime db_date_e = Convert.ToDateTime(date_end);
            // Reversed input is tolerated: the earlier date always becomes the start of the
            // period.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end)) //시작일,종료일 역 입력
            {
                db_date_s = Convert.ToDateTime(date_end);
                db_date_e = Convert.ToDateTime(date_start);
            }
            // The "u" format begins yyyy-MM-dd, so the first ten characters give the start day,
            // and only movements strictly before that day count toward the opening balance.
            strWhere1[0] = "and (adate<('" + make_start(db_date_s, "day").ToString("u").Substring(0, 10) + "'))";
            // Period movements run from make_start to make_end for the chosen days, in contrast to
            // strWhere1[0], which covers everything before the period.
            strWhere1[1] = "and (adate between ('" + make_start(db_date_s, "day") + "') and ('" + make_end(db_date_e, "day") + "'))";

            // Opening balance per user: (type-2 totals minus supply sales) minus (supply totals
            // plus rights), plus type-92 totals; each missing aggregate from a LEFT JOIN is
            // treated as 0.
            strWhere = @"SELECT os.num,os.ucode,uname, ((IF(IsNull(B1.b_total),0,B1.b_total) - IF(IsNull(S1.s_sale),0,S1.s_sale)) - (IF(IsNull(S1.s_total),0,S1.s_total)  + IF(IsNull(B1.rights),0,B1.rights)) + IF(IsNull(B1.b_pass),0,B1.b_pass)) AS pre_nright, ";
            strWhere += "IF(IsNull(B2.b_total),0,B2.b_total) AS b_totals, IF(IsNull(B2.b_tax),0,B2.b_tax) AS tax, ";
            // Period additions are type-2 totals minus supply sales plus type-92 totals; sprice is
            // the period deductions, rights plus supply totals.
            strWhere += "(IF(IsNull(B2.b_total),0,B2.b_total) - IF(IsNull(S2.s_sale),0,S2.s_sale) + IF(IsNull(B2.b_pass),0,B2.b_pass)) AS adds, ";
            strWhere += "(IF(IsNull(B2.rights),0,B2.rights) +  IF(IsNull(S2.s_total),0,S2.s_total)) AS sprice ";
            strWhere += "FROM (((Users AS os  LEFT JOIN (SELECT B1.u_num, ";
            strWhere += "SUM(IF((atype=2),B1.total_price,0)) AS b_total,SUM(IF((atype=92),B1.total_price,0)) AS b_pass, SUM(B1.right_price) AS rights ";
            strWhere = strWhere + "FROM BuySell AS B1 WHERE atype in (2,92) " + strWhere1[0];
            strWhere += "GROUP BY u_num) AS B1 ON os.num = B1.u_num) ";
            strWhere += " LEFT JOIN (SELECT S1.u_num, SUM(S1.total_price) AS s_total, SUM(S1.sale_price) AS s_sale ";
            strWhere = strWhere + "FROM  Supply AS S1 WHERE atype=3 " + strWhere1[0];
            strWhere += "GROUP BY u_num) AS S1 ON os.num = S1.u_num) ";
            strWhere += "LEFT JOIN (SELECT B2.u_num, SUM(IF((atype=2),B2.total_price,0)) AS b_total,SUM(IF((atype=92),B2.total_price,0)) AS b_pass, SUM(B2.amount_price) AS b_tax, SUM(B2.right_price) AS rights ";
            strWhere = strWhere + "FROM    BuySell AS B2 WHERE atype in (2,92) " + strWhere1[1];
            strWhere += "GROUP BY u_num) AS B2 ON os.num = B2.u_num)  ";
            strWhere += "LEFT JOIN (SELECT S2.u_num, ";
            strWhere += "SUM(S2.total_price) AS s_total, SUM(S2.sale_price) AS s_sale ";
            strWhere = strWhere + "FROM  Supply AS S2 WHERE atype=3 " + strWhere1[1];
            strWhere += "GROUP BY u_num) AS S2 ON os.num = S2.u_num  ";
            // Only user1 decides whether to filter; the range compares the "code,name" text
            // lexically and applies to the whole joined result.
            if (user1 != "")
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@us1", user1);
                Odbccomm.Parameters.AddWithValue("@us2", user2);
                strWhere += "where concat(ucode,',',uname) between @us1 and @us2";
            }

            try
            {
                Odbccomm.CommandText = strWhere;
                Odbcreader = Odbccomm.ExecuteReader();
            }
            catch (Exception ex)
            {
                // A failed query is reported through exception() and execution continues; the
                // reading block below has its own catch.
                exception(ex.ToString());
            }
            dt = new DataTable("collector");
            dt.Columns.Add("unum");
            dt.Columns.Add("ucode");
            dt.Columns.Add("uname");
            dt.Columns.Add("pre_nright");
            dt.Columns.Add("adds");
            dt.Columns.Add("price");
            dt.Columns.Add("nright");

            DataRow R;
            long T_prices, T_prices1, T_prices2, T_prices3, T_prices4, T_prices5, T_prices6, T_price7;
            T_price7 = T_prices = T_prices1 = T_prices2 = T_prices6 = 0;
            T_prices5 = T_prices4 = T_prices3 = 0;

            try
            {
                while (Odbcreader.Read())
                {
                    // Reset per row so a conversion failure part-way through cannot leave values
                    // from the previous user.
                    T_prices5 = T_prices4 = T_prices3 = 0;
                    R = dt.NewRow();
                    try
                    {
                        R["unum"] = Odbcreader["num"];
                        R["ucode"] = Odbcreader["ucode"];
                        R["uname"] = Odbcreader["uname"];

                        T_prices3 = ConvertInt64(Odbcreader["pre_nright"].ToString());
                        T_prices4 = ConvertInt64(Odbcreader["adds"].ToString());
                        T_prices5 = ConvertInt64(Odbcreader["sprice"].ToString());
                        // Closing balance = opening + additions − deductions, e.g. 1000 + 500 −
                        // 300 = 1200.
                        T_prices6 = T_prices3 + T_prices4 - T_prices5;

                        R["pre_nright"] = com_clong(T_prices3.ToString(), true);
                        R["adds"] = com_clong(T_prices4.ToString(), true);
                        R["price"] = com_clong(T_prices5.ToString(), true);
                        R["nright"] = com_clong(T_prices6.ToString(), true);
                        // Users whose four figures are all zero are left out, and only kept rows
                        // add to the running totals.
                        if (T_prices3 != 0 || T_prices4 != 0 || T_prices5 != 0 || T_prices6 != 0)
                        {
                            T_prices += T_prices3;
                            T_prices1 += T_prices4;
                            T_prices2 += T_prices5;
                            T_price7 += T_prices6;
                            dt.Rows.Add(R);
                        }
                    }
                    catch (Exception e)
                    {
                        // A bad row is reported and skipped, and reading continues with the next
                        // user.
                        exception(e.ToString());
                    }

                }
                Odbcreader.Close();
                if (dt.Rows.Count != 0)
                {
                    R = dt.NewRow();
                    // RowError serves as a tag that marks this as the summary row, not a data
                    // error.
                    R.RowError = "누계";
                    R["uname"] = "(누계)";
                    // The grand-total row fills adds, price and nright from the accumulated sums.
                    R["adds"] = com_clong(T_prices1.ToString(), true);
                    R["price"] = com_clong(T_prices2.ToString(), true);
                    R["nright"] = com_clong(T_price7.ToString(), true);
                    dt.Rows.Add(R);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns one row per office with activity for each user, holding pre_nright, adds, price,
        /// nright and a total difference, plus a subtotal after each such user and a grand total at
        /// the end.
        /// </summary>
        public DataTable Db_users_sale_right_statement(string date_start, string date_end, string user1, string user2, string office1, string office2)
        {

            xml_load();
            Application.DoEvents();

            string strWhere, strWhere1;
            strWhere = strWhere1 = "";
            string[] strWhere2 = { "", "", "" };

            DateTime db_date_s = Convert.ToDateTime(date_start);
            DateTime db_date_e = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end)) //시작일,종료일 역 입력
            {
                db_date_s = Convert.ToDateTime(date_end);
                db_date_e = Convert.ToDateTime(date_start);
            }

            Application.DoEvents();
            // Three ranges: [0] before the start day for the opening balance, [1] the period
            // itself, [2] everything before the end of the period for the comparison balance.
            strWhere2[0] = "and (adate<('" + make_start(db_date_s, "day").ToString("u").Substring(0, 10) + "'))";
            strWhere2[1] = "and (adate between ('" + make_start(db_date_s, "day") + "') and ('" + make_end(db_date_e, "day") + "'))";
            strWhere2[2] = "and (adate<('" + make_end(db_date_e, "day") + "'))";

            DataRow R;
            DataTable MDT = new DataTable("users");

            // Fills the user list first; each user then gets its own office query below.
            Odbccomm.CommandText = "select * from Users ";
            if (user1 != "")
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@us1", user1);
                Odbccomm.Parameters.AddWithValue("@us2", user2);
                Odbccomm.CommandText += "where concat(ucode,',',uname) between @us1 and @us2";
            }
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(MDT);

            dt = new DataTable("collector");
            dt.Columns.Add("ucode");
            dt.Columns.Add("uname");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("pre_nright");
            dt.Columns.Add("adds");
            dt.Columns.Add("price");
            dt.Columns.Add("nright");
            dt.Columns.Add("total");

            long T_prices, T_prices1, T_prices2, T_prices3, T_prices4, T_prices5, T_prices8, T_prices6, T_price7, T_price9, T_prices10, T_prices11, T_prices12, T_prices13, T_prices14;
            try
            {
                // Grand-total accumulators, set once and fed only by subtotal rows.
                T_price9 = T_prices10 = T_prices11 = T_prices8 = T_prices14 = 0;
                for (int i = 0; i < MDT.Rows.Count; i++)
                {

                    // Restricts every derived aggregate to the current user's num, so each
                    // office's figures belong to that user alone.
                    strWhere = " AND u_num=" + MDT.Rows[i]["num"].ToString();
                    strWhere1 = @"SELECT os.num,os.ocode,onames, ((IF(IsNull(B1.b_total),0,B1.b_total) - IF(IsNull(S1.s_sale),0,S1.s_sale)) - (IF(IsNull(S1.s_total),0,S1.s_total)  + IF(IsNull(B1.rights),0,B1.rights)) + IF(IsNull(B1.b_pass),0,B1.b_pass)) AS pre_nright, ";
                    strWhere1 += "IF(IsNull(B2.b_total),0,B2.b_total) AS b_totals, IF(IsNull(B2.b_tax),0,B2.b_tax) AS tax, ";
                    strWhere1 += "(IF(IsNull(B2.b_total),0,B2.b_total) - IF(IsNull(S2.s_sale),0,S2.s_sale) + IF(IsNull(B2.b_pass),0,B2.b_pass)) AS adds, ";
                    strWhere1 += "(IF(IsNull(B2.rights),0,B2.rights) +  IF(IsNull(S2.s_total),0,S2.s_total)) AS sprice, ";
                    // total is a second balance up to the end of the period, built from types 1
                    // and 91 and supply type 4 with the same formula as pre_nright.
                    strWhere1 += "((IF(IsNull(B3.b_total),0,B3.b_total) - IF(IsNull(S3.s_sale),0,S3.s_sale)) - (IF(IsNull(S3.s_total),0,S3.s_total)  + IF(IsNull(B3.rights),0,B3.rights)) + IF(IsNull(B3.b_pass),0,B3.b_pass)) AS total ";

                    // Offices are the driving table, so the query returns every office that passes
                    // the office range, with zeros where the user has no movements.
                    strWhere1 += "FROM (((((Office AS os  LEFT JOIN (SELECT B1.o_num, ";
                    strWhere1 += "SUM(IF((atype=2),B1.total_price,0)) AS b_total,SUM(IF((atype=92),B1.total_price,0)) AS b_pass, SUM(B1.right_price) AS rights ";
                    strWhere1 = strWhere1 + "FROM BuySell AS B1 WHERE atype in (2,92) " + strWhere2[0] + strWhere;
                    strWhere1 += " GROUP BY o_num) AS B1 ON os.num = B1.o_num) ";
                    strWhere1 += " LEFT JOIN (SELECT S1.o_num, SUM(S1.total_price) AS s_total, SUM(S1.sale_price) AS s_sale ";
                    strWhere1 = strWhere1 + "FROM  Supply AS S1 WHERE atype=3 " + strWhere2[0] + strWhere;
                    strWhere1 += " GROUP BY o_num) AS S1 ON os.num = S1.o_num)  ";
                    strWhere1 += "LEFT JOIN (SELECT B2.o_num, SUM(IF((atype=2),B2.total_price,0)) AS b_total,SUM(IF((atype=92),B2.total_price,0)) AS b_pass, SUM(B2.amount_price) AS b_tax, SUM(B2.right_price) AS rights ";
                    strWhere1 = strWhere1 + "FROM    BuySell AS B2 WHERE atype in (2,92) " + strWhere2[1] + strWhere;
                    strWhere1 += " GROUP BY o_num) AS B2 ON os.num = B2.o_num)  ";
                    strWhere1 += "LEFT JOIN (SELECT S2.o_num, ";
                    strWhere1 += "SUM(S2.total_price) AS s_total, SUM(S2.sale_price) AS s_sale ";
                    strWhere1 = strWhere1 + "FROM  Supply AS S2 WHERE atype=3 " + strWhere2[1] + strWhere;
                    strWhere1 += " GROUP BY o_num) AS S2 ON os.num = S2.o_num)  ";

                    strWhere1 += " LEFT JOIN (SELECT B3.o_num, ";
                    strWhere1 += "SUM(IF((atype=1),B3.total_price,0)) AS b_total,SUM(IF((atype=91),B3.total_price,0)) AS b_pass, SUM(B3.right_price) AS rights ";
                    strWhere1 = strWhere1 + "FROM BuySell AS B3 WHERE atype in (1,91) " + strWhere2[2] + strWhere;
                    strWhere1 += " GROUP BY o_num) AS B3 ON os.num = B3.o_num)  ";
                    strWhere1 += "LEFT JOIN (SELECT S3.o_num, SUM(S3.total_price) AS s_total, SUM(S3.sale_price) AS s_sale ";
                    strWhere1 = strWhere1 + "FROM  Supply AS S3 WHERE atype=4 " + strWhere2[2] + strWhere;
                    strWhere1 += " GROUP BY o_num) AS S3 ON os.num = S3.o_num ";
                    // Same lexical range rule as the user filter, applied to the office's
                    // "code,name" text; only office1 decides whether to filter.
                    if (office1 != "")
                    {
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.AddWithValue("@off1", office1);
                        Odbccomm.Parameters.AddWithValue("@off2", office2);
                        strWhere1 += "where CONCAT(os.ocode,',',onames) between @off1 and @off2";
                    }

                    try
                    {
                        Odbccomm.CommandText = strWhere1;
                        Odbcreader = Odbccomm.ExecuteReader();
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    // Per-user subtotal accumulators, reset before reading each user's offices.
                    T_prices = T_prices1 = T_prices2 = T_prices3 = T_prices4 = T_prices5 = T_prices6 = T_price7 = T_prices12 = T_prices13 = 0;

                    try
                    {
                        while (Odbcreader.Read())
                        {
                            R = dt.NewRow();
                            // The user row in MDT is tagged while its offices are read and cleared
                            // again when an all-zero office is skipped.
                            MDT.Rows[i].RowError = "소계";
                            R["ucode"] = MDT.Rows[i]["ucode"];
                            R["uname"] = MDT.Rows[i]["uname"];
                            try
                            {
                                R["ocode"] = Odbcreader["ocode"];
                                R["onames"] = Odbcreader["onames"];
                                T_prices3 = ConvertInt64(Odbcreader["pre_nright"].ToString());
                                T_prices4 = ConvertInt64(Odbcreader["adds"].ToString());
                                T_prices5 = ConvertInt64(Odbcreader["sprice"].ToString());
                                T_price7 = ConvertInt64(Odbcreader["total"].ToString());
                                // Offices with no activity in any of the four figures produce no
                                // row; the unused new row is discarded by continue.
                                if (T_prices3 == 0 && T_prices4 == 0 && T_prices5 == 0 && T_price7 == 0)
                                {
                                    MDT.Rows[i].RowError = "";
                                    continue;
                                }
                                T_prices6 = T_prices3 + T_prices4 - T_prices5;
                                // total becomes the closing balance minus the comparison balance,
                                // e.g. nright 1200 and comparison 1150 give 50.
                                T_price7 = T_prices6 - T_price7;
                                R["pre_nright"] = com_clong(T_prices3.ToString(), true);
                                R["adds"] = com_clong(T_prices4.ToString(), true);
                                R["price"] = com_clong(T_prices5.ToString(), true);
                                R["nright"] = com_clong(T_prices6.ToString(), true);
                                R["total"] = com_clong(T_price7.ToString(), true);
                                T_prices += T_prices3;
                                T_prices1 += T_prices4;
                                T_prices2 += T_prices5;
                                T_prices12 += T_prices6;
                                T_prices13 += T_price7;
                                dt.Rows.Add(R);
                            }
                            catch (Exception ex)
                            {
                                exception(ex.ToString());
                            }
                        }
                        Odbcreader.Close();
                        // A subtotal is added only when detail rows follow the previous subtotal,
                        // so a user whose offices are all zero gets none; e.g. the last row
                        // already tagged as a subtotal means nothing new was added.
                        if (dt.Rows.Count != 0 && dt.Rows[dt.Rows.Count - 1].RowError != "소계")
                        {
                            R = dt.NewRow();
                            R.RowError = "소계";
                            R["onames"] = "(소계)";
                            R["pre_nright"] = com_clong(T_prices.ToString(), true);
                            R["adds"] = com_clong(T_prices1.ToString(), true);
                            R["price"] = com_clong(T_prices2.ToString(), true);
                            R["nright"] = com_clong(T_prices12.ToString(), true);
                            R["total"] = com_clong(T_prices13.ToString(), true);
                            // Each subtotal's sums roll into the grand totals, so the grand-total
                            // row equals the sum of all subtotal rows.
                            T_price9 += T_prices;
                            T_prices10 += T_prices1;
                            T_prices11 += T_prices2;
                            T_prices8 += T_prices12;
                            T_prices14 += T_prices13;
                            dt.Rows.Add(R);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading one user's offices is reported and the loop
                        // continues with the next user.
                        exception(ex.ToString());
                    }
                }
                // Written only when at least one detail or subtotal row exists.
                if (dt.Rows.Count != 0)
                {
                    R = dt.NewRow();
                    R.RowError = "누계";
                    R["onames"] = "(누계)";
                    R["pre_nright"] = com_clong(T_price9.ToString(), true);
                    R["adds"] = com_clong(T_prices10.ToString(), true);
                    R["price"] = com_clong(T_prices11.ToString(), true);
                    R["nright"] = com_clong(T_prices8.ToString(), true);
                    R["total"] = com_clong(T_prices14.ToString(), true);
                    dt.Rows.Add(R);
                }

            }
            catch (Exception ex)
            {
                // Failures in the user loop as a whole are reported, and whatever rows were built
                // so far are still returned.
                exception(ex.ToString());
            }
            return dt;
        }
    }
}
