/*
 * Builds report tables for bills (rows of the Calls table) filtered by a date range and an office
 * range, plus the company header for printing. Each statement method reloads settings with
 * xml_load, rebuilds the shared dt field as a fresh table named "final", and fills it from the
 * shared Odbccomm and Odbcreader. It then formats prices and, when there is at least one data row,
 * appends a summary row. The methods reuse one command object, so each query overwrites
 * CommandText, and the reader must be closed before the next query runs. Db_Admin reads the
 * company header and is independent of the statement methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using MsgBox = System.Windows.Forms.MessageBox;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN2
    {
        /// <summary>
        /// Lists bills of call_type 21 (choice "0") or 22 (choice "1") whose call_option falls in
        /// the range, then works out a status for each row from later transactions. Any other
        /// choice returns the empty six-column table with no summary row. Failures while reading a
        /// row are passed to this.exception and that row is skipped; a failure elsewhere stops the
        /// build, and dt is returned as far as it got.
        /// </summary>
        public DataTable Db_bill_expire_statement(string date_start, string date_end, string office1, string office2, string choice)
        {
            // Runs before any query so the settings are in place; DoEvents lets the form repaint
            // before the queries block the UI thread.
            this.xml_load();
            Application.DoEvents();

            Int64 cntsum = 0;
            string querystr = "";
            string num = "";
            // The two filter expressions pair with the four values: the first two values bound the
            // first column and the last two bound the office key. left(call_option,10) keeps only
            // the date part of the expiry value.
            string[] where_list = { "left(call_option,10)", "concat(ocode,',',onames)" };
            string[] where_values = { date_start, date_end, office1, office2 };

            try
            {
                dt = new DataTable("final");
                dt.Columns.Add("end_date");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("bprice");
                dt.Columns.Add("office");
                dt.Columns.Add("birth_date");
                dt.Columns.Add("status");

                DataRow rw;

                //(발행완료된)진행어음,수표 처리
                if (choice == "0")
                {
                    // Diagram_where_pra's fragment is followed directly by "order by", so it must
                    // end with whitespace or the SQL is malformed.
                    querystr = "select out_num,call_option,call_price,o_num,cdate from Calls AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where call_type=21 and ";
                    querystr += Diagram_where_pra(where_list, where_values, true);
                    querystr += "order by call_option,keyindex";

                    Odbccomm.CommandText = querystr;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            rw = dt.NewRow();
                            rw["end_date"] = Odbcreader["call_option"];
                            rw["bnumber"] = Odbcreader["out_num"];
                            rw["bprice"] = Odbcreader["call_price"];
                            rw["office"] = Odbcreader["o_num"];
                            // The "u" pattern begins with the four-digit year, month and day, so
                            // the first ten characters are the date without time. A null cdate
                            // makes GetDateTime throw, and that row is dropped in the catch.
                            rw["birth_date"] = Odbcreader.GetDateTime(4).ToString("u").Substring(0, 10); //cdate
                            rw["status"] = "";
                            dt.Rows.Add(rw);
                        }
                        catch (Exception e)
                        {
                            this.exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                }
                    //진행지급어음 처리
                else if (choice == "1")
                {
                    // Same query and row layout as the branch above; only call_type differs.
                    querystr = "select out_num,call_option,call_price,o_num,cdate from Calls AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where call_type=22 and ";
                    querystr += Diagram_where_pra(where_list, where_values, true);
                    querystr += "order by call_option,keyindex";

                    Odbccomm.CommandText = querystr;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            rw = dt.NewRow();
                            rw["end_date"] = Odbcreader["call_option"];
                            rw["bnumber"] = Odbcreader["out_num"];
                            // The price is stored as text here, but the final loop converts all
                            // prices the same way, so the output matches the other branch.
                            rw["bprice"] = Odbcreader["call_price"].ToString();
                            rw["office"] = Odbcreader["o_num"];
                            rw["birth_date"] = Odbcreader.GetDateTime(4).ToString("u").Substring(0, 10); //cdate
                            rw["status"] = "";
                            dt.Rows.Add(rw);
                        }
                        catch (Exception e)
                        {
                            this.exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                }

                // Second pass over the collected rows. It replaces the office number with a
                // display value and derives status, then adds the raw price to cntsum before any
                // formatting happens.
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    string num_2 = "";
                    if (dt.Rows[r]["office"].ToString() != "")
                    {
                        // Uses element 1 of the array returned by get_office; a row with an empty
                        // office keeps the empty value.
                        dt.Rows[r]["office"] = this.get_office(dt.Rows[r]["office"].ToString())[1];
                    }
                    //상태구하기 시작--------------------------

                    //어음번호에 해당되는 key값 구하기
                    if (dt.Rows[r]["bnumber"].ToString() != "")
                    {
                        // Parameters left from the previous iteration must be cleared, or the
                        // command would carry stale values into this query.
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.AddWithValue("@out_num", dt.Rows[r]["bnumber"].ToString());
                        Odbccomm.CommandText = "select num from Calls where call_type in (21,22) and out_num=@out_num";
                        Odbcreader = Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                // If several calls share this out_num, the loop keeps overwriting
                                // num, so the last row read decides which call is examined.
                                if (Odbcreader["num"].ToString() != "")
                                {
                                    num = Odbcreader["num"].ToString();
                                }
                                else
                                {
                                    num = "";
                                }
                            }
                            catch (Exception e)
                            {
                                this.exception(e.ToString());
                            }
                        }
                        Odbcreader.Close();

                        // num is declared outside the row loop, so when this lookup returns no
                        // rows it still holds the value from the previous row.
                        if (num != "")
                        {
                            Odbccomm.Parameters.Clear();
                            Odbccomm.Parameters.AddWithValue("@in_num", num);
                            Odbccomm.CommandText = "select count(*) from Calls where call_type=23 and in_num=@in_num";
                            // A type-23 call whose in_num points at this bill takes precedence
                            // over every other status. For example, a count of 1 sets the transfer
                            // label and the repayment lookup is skipped.
                            if (Convert.ToInt32(Odbccomm.ExecuteScalar().ToString()) > 0)
                            {
                                //양도어음 체크
                                dt.Rows[r]["status"] = "양도";
                            }
                            else
                            {
                                //만기상환, 할인상환, 부도상환 구분위해 account의 adate desc,kayindex desc,num asc 로 조회하여 첫번째로 잡히는 inout을 구한다.
                                Odbccomm.Parameters.Clear();
                                Odbccomm.Parameters.AddWithValue("@ref_num", num);
                                // Ordering is ascending by adate, keyindex and num, and the loop
                                // keeps the last non-empty i_num. The value that survives is
                                // therefore the latest matching inout with iuact 2 to 5.
                                Odbccomm.CommandText = "select i_num from Inouts where ref_num=@ref_num and iuact in (2,3,4,5) ORDER BY adate, keyindex, num ";
                                Odbcreader = Odbccomm.ExecuteReader();
                                while (Odbcreader.Read())
                                {
                                    try
                                    {
                                        if (Odbcreader["i_num"].ToString() != "")
                                        {
                                            num_2 = Odbcreader["i_num"].ToString();
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        this.exception(e.ToString());
                                    }
                                }
                                Odbcreader.Close();

                                //Item 테이블에서 iuname으로 유형 구분
                                try
                                {
                                    // num_2 is reset per row, so with no matching inout the lookup
                                    // runs with an empty key.
                                    Odbccomm.Parameters.Clear();
                                    Odbccomm.Parameters.AddWithValue("@item_num", num_2);
                                    Odbccomm.CommandText = "select iuname from Item where num=@item_num";
                                    Odbcreader = Odbccomm.ExecuteReader();
                                    while (Odbcreader.Read())
                                    {
                                        try
                                        {
                                            // Only iunames with at least two space-separated words
                                            // are checked, and the second word picks the status.
                                            // For example, a name whose second word is the
                                            // maturity-repayment word sets the repaid label; any
                                            // other second word leaves status empty.
                                            if (Odbcreader["iuname"].ToString() != "" && Odbcreader["iuname"].ToString().Split(' ').Length > 1)
                                            {
                                                if (Odbcreader["iuname"].ToString().Split(' ')[1] == "만기상환")
                                                {
                                                    //만기상환
                                                    dt.Rows[r]["status"] = "상환";
                                                }
                                                else if (Odbcreader["iuname"].ToString().Split(' ')[1] == "할인")
                                                {
                                                    //할인상환
                                                    dt.Rows[r]["status"] = "할인";
                                                }
                                                else if (Odbcreader["iuname"].ToString().Split(' ')[1] == "부도")
                                                {
                                                    //부도상환
                                                    dt.Rows[r]["status"] = "부도";
                                                }
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            this.exception(e.ToString());
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    this.exception(e.ToString());
                                }
                                Odbcreader.Close();
                            }
                        }
                    }
                    //상태구하기 끝------------------
                    if ( dt.Rows[r]["status"].ToString() == "" ) {
                        // Rows with no transfer and no recognised repayment fall back to the
                        // outstanding label. Every data row therefore leaves this loop with a
                        // non-empty status.
                        dt.Rows[r]["status"] = "미결";
                    }
                    //합계구하기 시작----------------
                    cntsum += this.ConvertInt64(dt.Rows[r]["bprice"].ToString());
                }

                // The summary row is added only when data rows exist, so an empty result has no
                // total line.
                if (dt.Rows.Count != 0)
                {
                    rw = dt.NewRow();
                    // Setting RowError marks the summary row through HasErrors, which
                    // distinguishes it from data rows without changing its columns.
                    rw.RowError = "누계";
                    rw["bnumber"] = "(누계)";

                    // cntsum is the sum of the unformatted prices; for example, 1500000 and 250000
                    // give 1750000.
                    rw["bprice"] = cntsum;
                    dt.Rows.Add(rw);

                    //콤마붙이기
                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        // Runs after the total row is added, so the total is formatted in the same
                        // way as the data rows. Converting earlier would have left ConvertInt64
                        // reading formatted text.
                        dt.Rows[r]["bprice"] = com_clong(dt.Rows[r]["bprice"].ToString(), true);
                    }
                }
            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists collection bills (type 21) with the office range applied, and adds the date and
        /// office of any transfer (type 23) that refers to each bill. The Calls rows are first
        /// loaded into dt_sub and then joined in memory.
        /// </summary>
        public DataTable Db_billcollector_office_statement(string date_start, string date_end, string office1, string office2)
        {
            this.xml_load();
            Application.DoEvents();
            string querystr = "";
            Int64 price_sum = 0;

            try
            {
                DataRow rw;
                // dt_sub holds both call types in o_num,keyindex order. dt gets only type-21 rows,
                // in that same order.
                DataTable dt_sub = new DataTable("middle");
                dt = new DataTable("final");
                dt.Columns.Add("office");
                dt.Columns.Add("bedate");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("bprice");
                dt.Columns.Add("trade_date");
                dt.Columns.Add("trans_date");
                dt.Columns.Add("trans_office");
                dt.Columns.Add("call_num");

                //추심처리만 걸러내고 지점코드+지점명으로 묶어서 오름차순해서 뽑는다.
                string[] where_list = { "cdate", "concat(ocode,',',onames)" };
                string[] where_values = { date_start, date_end, office1, office2 };
                // Here the date range applies to cdate, not to the expiry value, and both call
                // types pass through the same office filter.
                querystr = "select ca.num,onames,call_option,out_num,call_price,cdate,call_type,in_num from Calls AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where (call_type=21 or call_type=23) and ";
                querystr += Diagram_where_pra(where_list, where_values, true);
                querystr += "order by o_num,keyindex";

                Odbccomm.CommandText = querystr;
                Odbcadapter.SelectCommand = Odbccomm;
                // Fill opens and closes the connection and reader itself, so Odbcreader is not
                // used here.
                Odbcadapter.Fill(dt_sub);


                // a.call_type가 21
                for ( int r = 0 ; r < dt_sub.Rows.Count ; r++ ) {
                    // First pass: one output row per type-21 call, with transfer fields left empty
                    // until the second pass fills them.
                    if ( dt_sub.Rows[r]["call_type"].ToString() == "21" ) {
                        rw = dt.NewRow();
                        rw["office"] = dt_sub.Rows[r]["onames"]; //지점명
                        rw["bedate"] = dt_sub.Rows[r]["call_option"]; //어음만기일
                        rw["bnumber"] = dt_sub.Rows[r]["out_num"]; //어음번호
                        rw["bprice"] = dt_sub.Rows[r]["call_price"]; //권면액
                        rw["trade_date"] = Convert.ToDateTime(dt_sub.Rows[r]["cdate"]).ToString("u").Substring(0, 10); //원거래 일자
                        rw["trans_date"] = ""; //양도일자
                        rw["trans_office"] = ""; //양도지점
                        // Keeps the call's num so that type-23 rows can find their original call
                        // by in_num; the column is removed before return.
                        rw["call_num"] = dt_sub.Rows[r]["num"]; //원거래 call key값
                        dt.Rows.Add(rw);
                    }
                }
                // b.call_type가 23
                for (int r = 0; r < dt_sub.Rows.Count; r++)
                {
                    // Second pass: a transfer row updates the original only when that original is
                    // also in dt_sub. A transfer whose original call falls outside the date or
                    // office filter is dropped.
                    if (dt_sub.Rows[r]["call_type"].ToString() == "23")
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt_sub.Rows[r]["in_num"].ToString() == dt.Rows[i]["call_num"].ToString()) {
                                dt.Rows[i]["trans_date"] = Convert.ToDateTime(dt_sub.Rows[r]["cdate"]).ToString("u").Substring(0, 10);
                                dt.Rows[i]["trans_office"] = dt_sub.Rows[r]["onames"];
                                // Only the first output row whose call_num matches is updated for
                                // each transfer row.
                                break;
                            }
                        }
                    }
                }


                for ( int r = 0 ; r < dt.Rows.Count ; r++ ) {
                    // The raw value is summed before it is overwritten with its formatted form on
                    // the same row.
                    price_sum += ConvertInt64(dt.Rows[r]["bprice"].ToString());
                    dt.Rows[r]["bprice"] = com_clong(dt.Rows[r]["bprice"].ToString(), true); //콤마찍기(누계 다음에 찍어야함.)
                }


                if (dt.Rows.Count != 0)
                {
                    // Removed only when rows exist, so an empty result still has the call_num
                    // column.
                    dt.Columns.Remove("call_num");

                    rw = dt.NewRow();
                    rw.RowError = "누계";
                    rw["bnumber"] = "(누계)";
                    // Unlike the expiry statement, the total is formatted before it is stored,
                    // because the formatting loop has already run.
                    rw["bprice"] = com_clong(price_sum.ToString(), true);
                    dt.Rows.Add(rw);
                }

            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Lists payment bills (call_type 22) in the cdate and office range with a formatted price,
        /// and adds a summary row. keyindex values 0 and -1 are shown as the opening-balance label.
        /// </summary>
        public DataTable Db_billpayment_office_statement(string date_start, string date_end, string office1, string office2)
        {
            this.xml_load();
            Application.DoEvents();
            string querystr = "";
            DataRow rw;
            Int64 price_sum = 0;

            try
            {
                dt = new DataTable("final");
                dt.Columns.Add("office");
                dt.Columns.Add("bedate");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("price");
                dt.Columns.Add("trade_date");
                dt.Columns.Add("keyindex");

                //지급처리만 걸러내고 지점코드+지점명으로 묶어서 오름차순해서 뽑는다.
                string[] where_list = { "cdate", "concat(ocode,',',onames)" };
                string[] where_values = { date_start, date_end, office1, office2 };
                querystr = "select keyindex,onames,call_option,out_num,call_price,cdate from Calls AS ca LEFT OUTER JOIN (select * from Office) AS oc ON oc.num=ca.o_num where call_type=22 and ";
                querystr += Diagram_where_pra(where_list, where_values, true);
                querystr += "order by o_num,keyindex";

                Odbccomm.CommandText = querystr;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        rw = dt.NewRow();
                        rw["office"] = Odbcreader["onames"]; //지점명
                        // A call_option shorter than ten characters throws; the catch skips that
                        // row, because Add has not run yet.
                        rw["bedate"] = Odbcreader["call_option"].ToString().Substring(0,10); //어음만기일
                        rw["bnumber"] = Odbcreader["out_num"]; //어음번호
                        // The price is parsed to a number here and formatted in the loop below, so
                        // the sum always reads the numeric form.
                        rw["price"] = ConvertInt64(Odbcreader["call_price"].ToString()); //권면액
                        rw["trade_date"] = Odbcreader.GetDateTime(5).ToString("u").Substring(0, 10); //원거래 일자
                        // keyindex is kept as raw text first; the next loop replaces the 0 and -1
                        // values.
                        rw["keyindex"] = Odbcreader["keyindex"]; //키값으로 -1이나 0이 있는경우 체크후 초기이월로 변경
                        dt.Rows.Add(rw);
                    }
                    catch (Exception e)
                    {
                        this.exception(e.ToString());
                    }
                }
                Odbcreader.Close();

                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    try
                    {
                        // The comparison is on the text form, so only the exact strings "0" and
                        // "-1" are relabelled.
                        if (dt.Rows[r]["keyindex"].ToString() == "0" || dt.Rows[r]["keyindex"].ToString() == "-1")
                        {
                            dt.Rows[r]["keyindex"] = "(초기이월)";
                        }
                        // This uses the same order as the collector statement: add the raw value
                        // first, then overwrite it with the formatted string.
                        price_sum += ConvertInt64(dt.Rows[r]["price"].ToString());
                        dt.Rows[r]["price"] = com_clong(dt.Rows[r]["price"].ToString(),true); //콤마찍기(누계 다음에 찍어야함.)
                    }
                    catch (Exception e)
                    {
                        this.exception(e.ToString());
                    }
                }




                // The total row leaves keyindex, office and dates empty, and RowError tags it as
                // the summary row.
                if (dt.Rows.Count != 0)
                {
                    rw = dt.NewRow();
                    rw.RowError = "누계";
                    rw["bnumber"] = "(누계)";
                    rw["price"] = com_clong(price_sum.ToString(), true);
                    dt.Rows.Add(rw);
                }


            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Returns the company name in element 0 and a combined phone/fax line in element 1. Both
        /// are empty strings when Admin has no row or the query fails.
        /// </summary>
        public string[] Db_Admin()
        {
            // Both elements start as empty strings, so callers never receive null even when
            // nothing is read.
            string[] admin = { "", "" };

            try
            {
                Odbccomm.CommandText = "select company_name,phone,fax from Admin";

                Odbcreader = Odbccomm.ExecuteReader();
                // Only the first Admin row is read; any further rows are ignored.
                if (Odbcreader.Read())
                {
                    if (Odbcreader["company_name"].ToString() != "")
                    {
                        admin[0] = Odbcreader["company_name"].ToString();
                    }
                    else
                    {
                        admin[0] = "";
                    }

                    if (Odbcreader["phone"].ToString() != "")
                    {
                        // When phone is empty, element 1 stays empty and the fax part below starts
                        // with the three spaces.
                        admin[1] = "TEL) " + Odbcreader["phone"].ToString();
                    }
                    if (Odbcreader["fax"].ToString() != "")
                    {
                        // Appends to whatever phone text exists; for example, phone and fax both
                        // set produce "TEL) " + phone + "   FAX) " + fax.
                        admin[1] += "   FAX) " + Odbcreader["fax"].ToString();
                    }

                }
                Odbcreader.Close();
            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
            return admin;
        }
    }
}
