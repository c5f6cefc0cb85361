/*
 * Builds report tables of per-office balances and two ledgers from MySQL. The constructor keeps
 * the connection and calls xml_load, which reads numeric settings and the tax_add flag from
 * probe.xml and then builds a new command bound to that connection. Each report method calls
 * xml_load again, assembles one SQL query, and reads it through the shared Odbccomm and Odbcreader
 * fields. It copies each office row into the shared dt field as formatted text, sums the amounts,
 * and appends a total row marked by RowError. The table is returned even after a caught error, so
 * it may be partial.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;

namespace selvalin
{
    //차변,대변,합계
    //connection class
    public partial class DBCONN5
    {
        //실제 mysql connection 처리하는 부분
        MySqlConnection Odbcconn;
        /// <summary>
        /// Odbccomm is replaced on every xml_load call, so it starts each report with an empty
        /// parameter list. Odbcreader is overwritten by each report and closed once its rows are
        /// read.
        /// </summary>
        MySqlCommand Odbccomm;
        MySqlDataAdapter Odbcadapter;
        MySqlDataReader Odbcreader;
        //현재까지 합계를 보여줌.
        DataTable dt;

        //2014/10/29 
        //길이 통일하는 부분을 몇 자리까지 계산 할것인지 입력..
        //소숫점(단위)
        int u_num;
        //소숫점 처리(단위)
        int u_pro;
        //소숫점(금액)
        int p_num;
        /// <summary>
        /// Each of the four integers starts at 0 and is overwritten only by a non-empty matching
        /// element in probe.xml. Because xml_load runs again before every report, a value can also
        /// persist from an earlier load.
        /// </summary>
        int p_pro;
        /// <summary>
        /// Defaults to true and changes only when probe.xml holds a non-empty tax_add element.
        /// </summary>
        bool tax_add=true;


        //생성자에서 커넥션 객체를 받아옴..
        public DBCONN5(MySqlConnection conn)
        {
            // The connection is only stored here; no code in this class opens it, and
            // ExecuteReader requires it to be open already.
            Odbcconn = conn;

            // Called here so that Odbccomm exists before any report method runs.
            xml_load();

        }

        //설정값을 읽어 옴(2014/10/22)
        public void xml_load()
        {
            // The try covers only the settings read. The command setup after the catch runs even
            // when probe.xml is missing or malformed, so Odbccomm is always created.
            try
            {
                //환경 설정 로그인
                XmlTextReader textReader = new XmlTextReader(Application.StartupPath.ToString() + "\\\\probe.xml");
                //Read the contents of the XML file.

                while (textReader.Read())
                {
                    // Name matches both the start and end tags of an element. On a start tag, the
                    // extra Read moves onto the text node whose Value holds the setting. On an end
                    // tag, the node read next is checked the same way, and an empty or whitespace
                    // Value leaves the field unchanged.
                    if (textReader.Name == "dot_unit")
                    {
                        textReader.Read();
                        if (textReader.Value.ToString().Trim() != "")
                        {
                            // Non-numeric text makes Convert.ToInt32 throw, and control jumps to
                            // the catch. Elements after that point are not read, so their fields
                            // keep their previous values.
                            u_num = Convert.ToInt32(textReader.Value.ToString());
                        }
                    }
                    else if (textReader.Name == "dot_price")
                    {
                        textReader.Read();
                        if (textReader.Value.ToString().Trim() != "")
                        {
                            p_num = Convert.ToInt32(textReader.Value.ToString());
                        }
                    }
                    else if (textReader.Name == "dot_process_unit")
                    {
                        textReader.Read();
                        if (textReader.Value.ToString().Trim() != "")
                        {
                            u_pro = Convert.ToInt32(textReader.Value.ToString());
                        }
                    }
                    else if (textReader.Name == "dot_process_price")
                    {
                        textReader.Read();
                        if (textReader.Value.ToString().Trim() != "")
                        {
                            p_pro = Convert.ToInt32(textReader.Value.ToString());
                        }
                    }
                    else if (textReader.Name == "tax_add")
                    {
                        textReader.Read();
                        if (textReader.Value.Trim() != "")
                        {
                            // Convert.ToBoolean accepts only "true" or "false", in any case. Other
                            // text throws into the catch below, which skips the remaining settings.
                            tax_add = Convert.ToBoolean(textReader.Value);
                        }
                    }

                }
                // Releases the handle on probe.xml once every node has been visited.
                textReader.Close();
            }
            catch (Exception e)
            {
                // The full exception text goes to exception, and the method then falls through to
                // build the command.
                exception(e.ToString());
            }
            // Creating a new command here discards parameters left from a previous report. This
            // matters because the report methods clear parameters only when they add an office
            // filter. CommandTimeout is in seconds, so queries may run up to two minutes.
            Odbccomm = new MySqlCommand();
            Odbccomm.CommandTimeout = 120;
            Odbcadapter = new MySqlDataAdapter();
            // Binds the new command to the connection passed to the constructor.
            Odbccomm.Connection = Odbcconn;
        }

        //재무현황-미수미지급금 2014/11/07
        public DataTable Db_nright_ngive_sum(string date1, string office1, string office2, int s_num)
        {
            // Reloads the settings and gets a fresh command with no leftover parameters.
            xml_load();
            //현재까지 합계를 보여줌.
            dt = new DataTable("final");
            // Columns added without a type hold strings. This is why later code compares values
            // with "0" and converts them back to numbers.
            dt.Columns.Add("o_code");
            dt.Columns.Add("o_name");
            dt.Columns.Add("o_phone");
            dt.Columns.Add("nright");
            dt.Columns.Add("ngive");
            dt.Columns.Add("final");
            dt.Columns.Add("type");
            dt.Columns.Add("hidden");

            // These three columns hold the unformatted numbers used for filtering and summing.
            // They are removed before the table is returned.
            dt.Columns.Add("nright1");
            dt.Columns.Add("ngive1");
            dt.Columns.Add("final1");

            string strsql = "";

            // This sits outside the try, so a date string that cannot be parsed throws to the
            // caller.
            DateTime nowDate = System.Convert.ToDateTime(date1);

            DataRow m;

            // Running totals over the rows that pass the s_num filter, used for the final total
            // row.
            double h = 0;
            double h1 = 0;
            double h2 = 0;

            try
            {
                // One row per office. Each balance is an amount from one BuySell subquery minus an
                // amount from one Supply subquery. The LEFT JOINs keep offices with no matching
                // rows, and IFNULL turns their missing sums into 0.
                strsql = "SELECT os.num,os.ocode,onames,ophone,";
                strsql += "(IFNULL(ngiveb,0) - IFNULL(gives,0)) AS ngive, ";
                strsql += "(IFNULL(nrightb,0) - IFNULL(rights,0)) AS nright  ";
                strsql += "FROM Office AS os ";
                //매입+매입반품
                strsql += "LEFT JOIN (SELECT B3.o_num, If(IsNull(sum(nright_price)),0,sum(nright_price)) AS ngiveb FROM BuySell AS B3 ";
                // The "u" format gives "yyyy-MM-dd HH:mm:ssZ", and the first ten characters are
                // the date alone. For example, 2014-11-07 becomes '2014-11-07'. All four
                // subqueries use this same upper bound on adate.
                strsql += "WHERE atype in (1,91) and adate<='" + make_end(nowDate, "day").ToString("u").Substring(0, 10) + "' GROUP BY o_num) AS B3 ON os.num = B3.o_num  ";
                //매출+매출반품
                strsql += "LEFT JOIN (SELECT S3.o_num, If(IsNull(sum(total_price+sale_price)),0,sum(total_price+sale_price)) AS gives FROM  Supply AS S3 ";
                strsql += "WHERE atype=4 and adate<='" + make_end(nowDate, "day").ToString("u").Substring(0, 10) + "' GROUP BY o_num) AS S3 ON os.num = S3.o_num ";

                strsql += "LEFT JOIN (SELECT B4.o_num, If(IsNull(sum(nright_price)),0,sum(nright_price)) AS nrightb FROM BuySell AS B4 ";
                strsql += "WHERE  atype in (2,92) and adate<='" + make_end(nowDate, "day").ToString("u").Substring(0, 10) + "' GROUP BY o_num) AS B4 ON os.num = B4.o_num ";
                strsql += "LEFT JOIN (SELECT S4.o_num, If(IsNull(sum(total_price+sale_price)),0,sum(total_price+sale_price)) AS rights FROM  Supply AS S4 ";
                strsql += "WHERE atype=3 and adate<='" + make_end(nowDate, "day").ToString("u").Substring(0, 10) + "' GROUP BY o_num) AS S4 ON os.num = S4.o_num ";

                // The filter compares CONCAT(ocode, ',', onames) as text against the range. For
                // example, ocode "100" and onames "Kim" give "100,Kim", which lies between "100"
                // and "200". With an empty office1, every office is listed.
                if (office1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@p1", office1);
                    Odbccomm.Parameters.AddWithValue("@p2", office2);
                    strsql += "where CONCAT(ocode,',',onames) between @p1 and @p2";
                }
                // This ordering fixes the row order that the backward loop below walks through.
                strsql += " ORDER BY ocode,onames";

                Odbccomm.CommandText = strsql;

                // The reader is kept in the shared field and closed after the loop.
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    // A row whose values fail to convert is skipped without any report, and
                    // reading continues with the next row.
                    try
                    {
                        m = dt.NewRow();

                        m["o_code"] = Odbcreader["ocode"];
                        m["o_name"] = Odbcreader["onames"];
                        m["o_phone"] = Odbcreader["ophone"];
                        m["hidden"] = Odbcreader["num"];
                        m["nright1"] = ConvertInt64(Odbcreader["nright"].ToString());
                        m["ngive1"] = ConvertInt64(Odbcreader["ngive"].ToString());
                        // final1 is nright minus ngive. For example, nright 50000 and ngive 20000
                        // give 30000.
                        m["final1"] = ConvertInt64(Odbcreader["nright"].ToString()) - ConvertInt64(Odbcreader["ngive"].ToString());

                        dt.Rows.Add(m);
                    }
                    catch
                    {
                    }
                }
                Odbcreader.Close();

                // The loop runs backwards so that removing row j does not shift the rows still to
                // be visited. Rows removed here are skipped by continue, so they add nothing to
                // the totals.
                for (int j = dt.Rows.Count - 1; j >= 0; j--)
                {
                    m = dt.Rows[j];
                    switch (s_num)
                    {
                        // s_num 1 keeps only offices whose net balance is zero.
                        case 1:
                            if (m["final1"].ToString() != "0")
                            {
                                dt.Rows.Remove(m);
                                continue;
                            }
                            break;
                        // s_num 2 keeps only offices with a non-zero net balance.
                        case 2:
                            if (m["final1"].ToString() == "0")
                            {
                                dt.Rows.Remove(m);
                                continue;
                            }
                            break;
                        // s_num 3 drops offices whose nright amount is zero.
                        case 3:
                            if (m["nright1"].ToString() == "0")
                            {
                                dt.Rows.Remove(m);
                                continue;
                            }
                            break;
                        // s_num 4 drops offices whose ngive amount is zero.
                        case 4:
                            if (m["ngive1"].ToString() == "0")
                            {
                                dt.Rows.Remove(m);
                                continue;
                            }
                            break;
                        // Any other s_num keeps every row.
                        default:
                            break;
                    }

                    //누계.
                    h += ConvertInt64(m["nright1"].ToString());
                    // These sums, together with h just above, count only rows that survived the
                    // filter, so the total row agrees with the rows returned.
                    h1 += ConvertInt64(m["ngive1"].ToString());
                    h2 += ConvertInt64(m["final1"].ToString());

                    // The display columns receive com_clong's result. The raw numbers stay in the
                    // helper columns until the end of the method.
                    m["nright"] = com_clong(m["nright1"].ToString().ToString(), true);
                    m["ngive"] = com_clong(m["ngive1"].ToString(), true);
                    m["final"] = com_clong(m["final1"].ToString(), true);

                    // A negative net balance gets "(미지급)". Zero or positive gets "(미수)". For
                    // example, -15000 is labelled "(미지급)" and 0 is labelled "(미수)".
                    if (System.Convert.ToInt64(m["final1"].ToString()) < 0)
                    {
                        m["type"] = "(미지급)";
                    }
                    else
                    {
                        m["type"] = "(미수)";
                    }
                }

                // The total row is appended after filtering, so it is always last and is never
                // removed. RowError marks it apart from office rows, and its code, phone, type and
                // hidden columns stay empty. With no rows left, no total row is added.
                if (dt.Rows.Count != 0)
                {
                    m = dt.NewRow();
                    m.RowError = "누계";
                    m["o_name"] = "(누계)";
                    m["nright"] = com_clong(h.ToString(), true);
                    m["ngive"] = com_clong(h1.ToString(), true);
                    m["final"] = com_clong(h2.ToString(), true);
                    dt.Rows.Add(m);
                }

            }
            catch (Exception e)
            {
                // A failure in the query or the loop is reported, and the rows added so far are
                // still returned.
                exception(e.ToString());
            }

            // This runs after the try/catch, so the helper columns are removed even when the query
            // failed.
            dt.Columns.Remove("nright1");
            dt.Columns.Remove("ngive1");
            dt.Columns.Remove("final1");

            return dt;
        }

        //재무현황-수금원장 2014/11/07
        public DataTable Db_collector_statement(string date_start, string date_end, string office1, string office2)
        {
            // Fresh command and settings, as in the other reports.
            xml_load();
            // Lets the window process pending messages before the blocking query.
            Application.DoEvents();
            string strsql = "";
            string[] whered = { "", "" };
            
            // A reversed range is swapped. For example, start 2014-11-30 and end 2014-11-01 become
            // date1 2014-11-01 and date2 2014-11-30.
            DateTime date1 = System.Convert.ToDateTime(date_start);
            DateTime date2 = System.Convert.ToDateTime(date_end);
            if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
            {
                date1 = System.Convert.ToDateTime(date_end);
                date2 = System.Convert.ToDateTime(date_start);
            }
            // whered[0] selects rows dated before the period and feeds the opening-balance
            // subqueries B1 and S1. whered[1] selects rows inside the period and feeds B2 and S2.
            whered[0] = "and (adate<('" + make_start(date1, "day").ToString("u").Substring(0, 10) + "'))";
            whered[1] = "and (adate between ('" + make_start(date1, "day") + "') and ('" + make_end(date2, "day") + "'))";

            //매출 매입 같이 부가세를 계산하지 않은 쿼리문
            strsql = "SELECT os.num,os.ocode,onames, ((IF(IsNull(B1.b_total),0,B1.b_total) - IF(IsNull(S1.s_sale),0,S1.s_sale)) - (IF(IsNull(S1.s_total),0,S1.s_total)  + IF(IsNull(B1.rights),0,B1.rights)) + IF(IsNull(B1.b_pass),0,B1.b_pass)) AS pre_nright, ";
            // pre_nright, computed from pre-period rows, is b_total minus s_sale, minus (s_total +
            // rights), plus b_pass. adds is the same purchase side for the period, and sprice is
            // period rights plus s_total.
            strsql += "IF(IsNull(B2.b_total),0,B2.b_total) AS b_totals, IF(IsNull(B2.b_tax),0,B2.b_tax) AS tax, ";
            strsql += "(IF(IsNull(B2.b_total),0,B2.b_total) - IF(IsNull(S2.s_sale),0,S2.s_sale) + IF(IsNull(B2.b_pass),0,B2.b_pass)) AS adds, ";
            strsql += "(IF(IsNull(B2.rights),0,B2.rights) +  IF(IsNull(S2.s_total),0,S2.s_total)) AS sprice,";
            strsql += "IF(IsNull(cash),0,cash) AS cashs, IF(IsNull(bank),0,bank) AS banks, ";
            strsql += "IF(IsNull(bill),0,bill) AS bills, IF(IsNull(card),0,card) AS cards  ";
            strsql += "FROM ((((Office AS os  LEFT OUTER JOIN (SELECT o_num, ";
            // Each payment kind nets one call_type as positive against its partner as negative.
            // Here 1, 13, 21 and 31 add, while 2, 14, 22/23 and 32 subtract. For example, type 1
            // for 10000 and type 2 for 3000 give cash 7000.
            strsql += "SUM(IF((call_type in (1,2)),IF((call_type=1),call_price,call_price*-1),0)) AS cash,  ";
            strsql += "SUM(IF((call_type in (13,14)),IF((call_type=13),call_price,call_price*-1),0)) AS bank,  ";
            strsql += "SUM(IF((call_type in (21,22,23)),IF((call_type=21),call_price,call_price*-1),0)) AS bill,  ";
            strsql += "SUM(IF((call_type in (31,32)),IF((call_type=31),call_price,call_price*-1),0)) AS card  ";
            // Payments are limited to Calls rows of atype 2 or 3 dated inside the period.
            strsql += "FROM Calls AS ca WHERE atype in (2,3) and (cdate between ('" + make_start(date1, "day") + "') and ('" + make_end(date2, "day") + "'))";
            strsql += " GROUP BY o_num) AS ca ";
            strsql += "ON os.num=ca.o_num) LEFT JOIN (SELECT B1.o_num, ";
            strsql += "SUM(IF((atype=2),B1.total_price,0)) AS b_total,SUM(IF((atype=92),B1.total_price,0)) AS b_pass, SUM(B1.right_price) AS rights ";
            // The date condition is appended right after the atype filter, and GROUP BY follows
            // it.
            strsql += "FROM BuySell AS B1 WHERE atype in (2,92) " + whered[0];
            strsql += "GROUP BY o_num) AS B1 ON os.num = B1.o_num)  ";
            strsql += "LEFT JOIN (SELECT S1.o_num, SUM(S1.total_price) AS s_total, SUM(S1.sale_price) AS s_sale ";
            strsql += "FROM  Supply AS S1 WHERE atype=3 " + whered[0];
            strsql += "GROUP BY o_num) AS S1 ON os.num = S1.o_num) ";
            strsql += "LEFT JOIN (SELECT B2.o_num, SUM(IF((atype=2),B2.total_price,0)) AS b_total,SUM(IF((atype=92),B2.total_price,0)) AS b_pass, SUM(B2.amount_price) AS b_tax, SUM(B2.right_price) AS rights ";
            strsql += "FROM    BuySell AS B2 WHERE atype in (2,92) " + whered[1];
            strsql += "GROUP BY o_num) AS B2 ON os.num = B2.o_num)  ";
            strsql += "LEFT JOIN (SELECT S2.o_num, ";
            strsql += "SUM(S2.total_price) AS s_total, SUM(S2.sale_price) AS s_sale ";
            strsql += "FROM  Supply AS S2 WHERE atype=3 " + whered[1];
            strsql += "GROUP BY o_num) AS S2 ON os.num = S2.o_num  ";
            // Same optional office range as in the balance report.
            if (office1 != "")
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@p1", office1);
                Odbccomm.Parameters.AddWithValue("@p2", office2);
                strsql += "where concat(ocode,',',onames) between @p1 AND @p2 ";
            }
            strsql += " ORDER BY ocode,onames";

            DataRow m;
            //누적변수
            long u1_sum = 0, u2_sum = 0, u3_sum = 0, u4_sum = 0, u5_sum = 0, u6_sum = 0, u7_sum = 0, u8_sum = 0, u9_sum = 0, u10_sum = 0;
            // u1 to u10 hold one office's amounts, and the matching _sum variables total them over
            // the rows that are kept.
            long u1 = 0, u2 = 0, u3 = 0, u4 = 0, u5 = 0, u6 = 0, u7 = 0, u8 = 0, u9 = 0, u10 = 0;

            // If ExecuteReader fails, the error is reported and the method still goes on to build
            // the table.
            try
            {
                Odbccomm.CommandText = strsql;

                Odbcreader = Odbccomm.ExecuteReader();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            //현재까지 합계를 보여줌.
            dt = new DataTable("collector");
            // Column order here sets the ledger layout, and every column holds formatted text.
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("pre_nright");
            dt.Columns.Add("sale");
            dt.Columns.Add("tax");
            dt.Columns.Add("adds");
            dt.Columns.Add("price");
            dt.Columns.Add("cash");
            dt.Columns.Add("bank");
            dt.Columns.Add("bill");
            dt.Columns.Add("card");
            dt.Columns.Add("nright");

            u6_sum = u5_sum = u4_sum = u3_sum = u2_sum = u1_sum = 0;
            u10_sum = u9_sum = u8_sum = u7_sum = 0;
            try
            {
                while (Odbcreader.Read())
                {
                    //초기화
                    u10 = u9 = u8 = u7 = 0;
                    // Resetting per row means a conversion failure part-way through cannot carry
                    // values over from the previous office.
                    u6 = u5 = u4 = u3 = u2 = u1 = 0;

                    m = dt.NewRow();
                    try
                    {
                        m["ocode"] = Odbcreader["ocode"];
                        m["onames"] = Odbcreader["onames"];

                        // u1 is the opening balance, u2 and u3 are period sales and tax, u4 the
                        // additions, u5 the settled amount, and u6 to u9 the cash, bank, bill and
                        // card totals.
                        u1 = ConvertInt64(Odbcreader["pre_nright"].ToString());

                        u2 = ConvertInt64(Odbcreader["b_totals"].ToString());
                        u3 = ConvertInt64(Odbcreader["tax"].ToString());

                        u4 = ConvertInt64(Odbcreader["adds"].ToString());

                        u5 = ConvertInt64(Odbcreader["sprice"].ToString());
                        u6 = ConvertInt64(Odbcreader["cashs"].ToString());
                        u7 = ConvertInt64(Odbcreader["banks"].ToString());
                        u8 = ConvertInt64(Odbcreader["bills"].ToString());

                        u9 = ConvertInt64(Odbcreader["cards"].ToString());

                        // The closing balance is opening plus additions minus settlements; the
                        // payment columns are not part of it. For example, 100000 + 50000 - 30000
                        // gives 120000.
                        u10 = u1 + u4 - u5;

                        m["pre_nright"] = com_clong(u1.ToString(), true);
                        m["sale"] = com_clong(u2.ToString(), true);
                        m["tax"] = com_clong(u3.ToString(), true);
                        m["adds"] = com_clong(u4.ToString(), true);
                        m["price"] = com_clong(u5.ToString(), true);
                        m["cash"] = com_clong(u6.ToString(), true);
                        m["bank"] = com_clong(u7.ToString(), true);
                        m["bill"] = com_clong(u8.ToString(), true);

                        m["card"] = com_clong(u9.ToString(), true);

                        m["nright"] = com_clong(u10.ToString(), true);

                        // An office is kept only if at least one of u1 to u5 or u10 is non-zero.
                        // Nonzero cash, bank, bill or card amounts alone do not keep a row, and
                        // dropped rows are left out of the sums.
                        if (u1 != 0 || u2 != 0 || u3 != 0 || u4 != 0 || u5 != 0 || u10 != 0)
                        {
                            u1_sum += u1;
                            u2_sum += u2;
                            u3_sum += u3;
                            u4_sum += u4;
                            u5_sum += u5;
                            u6_sum += u6;
                            u7_sum += u7;
                            u8_sum += u8;
                            u9_sum += u9;
                            u10_sum += u10;
                            dt.Rows.Add(m);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one office is reported, and reading continues with the next
                        // row.
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();
                // As in the balance report, one total row marked by RowError is appended when any
                // office row was kept.
                if (dt.Rows.Count != 0)
                {
                    m = dt.NewRow();
                    m.RowError = "누계";
                    m["onames"] = "(누계)";
                    m["pre_nright"] = com_clong(u1_sum.ToString(), true);
                    m["sale"] = com_clong(u2_sum.ToString(), true);
                    m["tax"] = com_clong(u3_sum.ToString(), true);
                    m["adds"] = com_clong(u4_sum.ToString(), true);
                    m["price"] = com_clong(u5_sum.ToString(), true);
                    m["cash"] = com_clong(u6_sum.ToString(), true);
                    m["bank"] = com_clong(u7_sum.ToString(), true);
                    m["bill"] = com_clong(u8_sum.ToString(), true);
                    m["card"] = com_clong(u9_sum.ToString(), true);
                    m["nright"] = com_clong(u10_sum.ToString(), true);

                    dt.Rows.Add(m);
                }
            }
            catch (Exception e)
            {
                // Errors from reading rows or building the total are reported, and the partial
                // table is returned.
                exception(e.ToString());
            }

            return dt;
        }

        //재무현황-지급원장 2014/11/07
        public DataTable Db_paymentor_statement(string date_start, string date_end, string office1, string office2)
        {
            // Mirrors the collection ledger but reads the other side of the books.
            xml_load();
            Application.DoEvents();
            string strsql = "";
            string[] whered = { "", "" };

            DateTime date1 = System.Convert.ToDateTime(date_start);
            DateTime date2 = System.Convert.ToDateTime(date_end);
            if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
            {
                date1 = System.Convert.ToDateTime(date_end);
                date2 = System.Convert.ToDateTime(date_start);
            }
            // Same split as before: whered[0] covers rows before the period, whered[1] covers rows
            // inside it.
            whered[0] = "and (adate<('" + make_start(date1, "day").ToString("u").Substring(0, 10) + "'))";
            whered[1] = "and (adate between ('" + make_start(date1, "day") + "') and ('" + make_end(date2, "day") + "'))";

            //매출 매입 같이 부가세를 계산하지 않은 쿼리문
            strsql = "SELECT os.num,os.ocode,onames, ((IF(IsNull(B1.b_total),0,B1.b_total) - IF(IsNull(S1.s_sale),0,S1.s_sale)) - (IF(IsNull(S1.s_total),0,S1.s_total)  + IF(IsNull(B1.rights),0,B1.rights)) + IF(IsNull(B1.b_pass),0,B1.b_pass)) AS pre_nright, ";
            strsql += "IF(IsNull(B2.b_total),0,B2.b_total) AS b_totals, IF(IsNull(B2.b_tax),0,B2.b_tax) AS tax, ";
            strsql += "(IF(IsNull(B2.b_total),0,B2.b_total) - IF(IsNull(S2.s_sale),0,S2.s_sale) + IF(IsNull(B2.b_pass),0,B2.b_pass)) AS adds, ";
            strsql += "(IF(IsNull(B2.rights),0,B2.rights) +  IF(IsNull(S2.s_total),0,S2.s_total)) AS sprice,";
            strsql += "IF(IsNull(cash),0,cash) AS cashs, IF(IsNull(bank),0,bank) AS banks, ";
            strsql += "IF(IsNull(bill),0,bill) AS bills, IF(IsNull(card),0,card) AS cards  ";
            strsql += "FROM ((((Office AS os  LEFT OUTER JOIN (SELECT o_num, ";
            // The signs are reversed from the collection ledger. Here 2, 14, 22/23 and 32 add,
            // while 1, 13, 21 and 31 subtract.
            strsql += "SUM(IF((call_type in (1,2)),IF((call_type=2),call_price,call_price*-1),0)) AS cash,  ";
            strsql += "SUM(IF((call_type in (13,14)),IF((call_type=14),call_price,call_price*-1),0)) AS bank,  ";
            strsql += "SUM(IF((call_type in (21,22,23)),IF((call_type in (22,23)),call_price,call_price*-1),0)) AS bill,  ";
            strsql += "SUM(IF((call_type in (31,32)),IF((call_type=32),call_price,call_price*-1),0)) AS card  ";
            // Payments come from Calls rows of atype 1 or 4 within the period.
            strsql += "FROM Calls AS ca WHERE atype in (1,4) and (cdate between ('" + make_start(date1, "day") + "') and ('" + make_end(date2, "day") + "'))";
            strsql += " GROUP BY o_num) AS ca ";
            strsql += "ON os.num=ca.o_num) LEFT JOIN (SELECT B1.o_num, ";
            // BuySell rows of atype 1 and 91 replace the 2 and 92 used in the collection ledger,
            // and b_pass comes from atype 91.
            strsql += "SUM(IF((atype=1),B1.total_price,0)) AS b_total,SUM(IF((atype=91),B1.total_price,0)) AS b_pass, SUM(B1.right_price) AS rights ";
            strsql += "FROM BuySell AS B1 WHERE atype in (1,91) " + whered[0];
            strsql += "GROUP BY o_num) AS B1 ON os.num = B1.o_num)  ";
            strsql += "LEFT JOIN (SELECT S1.o_num, SUM(S1.total_price) AS s_total, SUM(S1.sale_price) AS s_sale ";
            // The opening Supply subquery uses atype 4 instead of 3. Its period counterpart below
            // does the same.
            strsql += "FROM  Supply AS S1 WHERE atype=4 " + whered[0];
            strsql += "GROUP BY o_num) AS S1 ON os.num = S1.o_num) ";
            strsql += "LEFT JOIN (SELECT B2.o_num, SUM(IF((atype=1),B2.total_price,0)) AS b_total,SUM(IF((atype=91),B2.total_price,0)) AS b_pass, SUM(B2.amount_price) AS b_tax, SUM(B2.right_price) AS rights ";
            strsql += "FROM    BuySell AS B2 WHERE atype in (1,91) " + whered[1];
            strsql += "GROUP BY o_num) AS B2 ON os.num = B2.o_num)  ";
            strsql += "LEFT JOIN (SELECT S2.o_num, ";
            strsql += "SUM(S2.total_price) AS s_total, SUM(S2.sale_price) AS s_sale ";
            strsql += "FROM  Supply AS S2 WHERE atype=4 " + whered[1];
            strsql += "GROUP BY o_num) AS S2 ON os.num = S2.o_num  ";
            if (office1 != "")
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@p1", office1);
                Odbccomm.Parameters.AddWithValue("@p2", office2);
                strsql += "where concat(ocode,',',onames) between @p1 AND @p2 ";
            }
            strsql += " ORDER BY ocode,onames";

            DataRow m;
            //누적변수
            long u1_sum = 0, u2_sum = 0, u3_sum = 0, u4_sum = 0, u5_sum = 0, u6_sum = 0, u7_sum = 0, u8_sum = 0, u9_sum = 0, u10_sum = 0;
            long u1 = 0, u2 = 0, u3 = 0, u4 = 0, u5 = 0, u6 = 0, u7 = 0, u8 = 0, u9 = 0, u10 = 0;

            try
            {
                // As in the collection ledger, a failed execute is reported and the method carries
                // on.
                Odbccomm.CommandText = strsql;

                Odbcreader = Odbccomm.ExecuteReader();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            //현재까지 합계를 보여줌.
            dt = new DataTable("collector");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("pre_nright");
            dt.Columns.Add("sale");
            dt.Columns.Add("tax");
            dt.Columns.Add("adds");
            dt.Columns.Add("price");
            dt.Columns.Add("cash");
            dt.Columns.Add("bank");
            dt.Columns.Add("bill");
            dt.Columns.Add("card");
            dt.Columns.Add("nright");

            u6_sum = u5_sum = u4_sum = u3_sum = u2_sum = u1_sum = 0;
            u10_sum = u9_sum = u8_sum = u7_sum = 0;

            try
            {
                while (Odbcreader.Read())
                {
                    //초기화
                    u10 = u9 = u8 = u7 = 0;
                    u6 = u5 = u4 = u3 = u2 = u1 = 0;

                    m = dt.NewRow();
                    try
                    {
                        m["ocode"] = Odbcreader["ocode"];
                        m["onames"] = Odbcreader["onames"];

                        u1 = ConvertInt64(Odbcreader["pre_nright"].ToString());

                        u2 = ConvertInt64(Odbcreader["b_totals"].ToString());
                        u3 = ConvertInt64(Odbcreader["tax"].ToString());

                        u4 = ConvertInt64(Odbcreader["adds"].ToString());

                        u5 = ConvertInt64(Odbcreader["sprice"].ToString());
                        u6 = ConvertInt64(Odbcreader["cashs"].ToString());
                        u7 = ConvertInt64(Odbcreader["banks"].ToString());
                        u8 = ConvertInt64(Odbcreader["bills"].ToString());

                        u9 = ConvertInt64(Odbcreader["cards"].ToString());

                        // Closing balance is opening plus additions minus settlements, as in the
                        // collection ledger.
                        u10 = u1 + u4 - u5;

                        m["pre_nright"] = com_clong(u1.ToString(), true);
                        m["sale"] = com_clong(u2.ToString(), true);
                        m["tax"] = com_clong(u3.ToString(), true);
                        m["adds"] = com_clong(u4.ToString(), true);
                        m["price"] = com_clong(u5.ToString(), true);
                        m["cash"] = com_clong(u6.ToString(), true);
                        m["bank"] = com_clong(u7.ToString(), true);
                        m["bill"] = com_clong(u8.ToString(), true);

                        m["card"] = com_clong(u9.ToString(), true);

                        m["nright"] = com_clong(u10.ToString(), true);

                        // Offices with no opening balance, sales, tax, additions, settlements or
                        // closing balance are left out, along with their payment amounts.
                        if (u1 != 0 || u2 != 0 || u3 != 0 || u4 != 0 || u5 != 0 || u10 != 0)
                        {
                            u1_sum += u1;
                            u2_sum += u2;
                            u3_sum += u3;
                            u4_sum += u4;
                            u5_sum += u5;
                            u6_sum += u6;
                            u7_sum += u7;
                            u8_sum += u8;
                            u9_sum += u9;
                            u10_sum += u10;
                            dt.Rows.Add(m);
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }

                Odbcreader.Close();

                // The total row is appended only when at least one office row exists.
                if (dt.Rows.Count != 0)
                {
                    m = dt.NewRow();
                    m.RowError = "누계";
                    m["onames"] = "(누계)";
                    m["pre_nright"] = com_clong(u1_sum.ToString(), true);
                    m["sale"] = com_clong(u2_sum.ToString(), true);
                    m["tax"] = com_clong(u3_sum.ToString(), true);
                    m["adds"] = com_clong(u4_sum.ToString(), true);
                    m["price"] = com_clong(u5_sum.ToString(), true);
                    m["cash"] = com_clong(u6_sum.ToString(), true);
                    m["bank"] = com_clong(u7_sum.ToString(), true);
                    m["bill"] = com_clong(u8_sum.ToString(), true);
                    m["card"] = com_clong(u9_sum.ToString(), true);
                    m["nright"] = com_clong(u10_sum.ToString(), true);

                    dt.Rows.Add(m);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            // Returns the table that dt refers to; the next report call on this instance assigns
            // dt a new table.
            return dt;
        }

    }
}
