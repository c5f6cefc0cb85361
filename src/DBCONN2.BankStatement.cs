/*
 * Builds three report tables for a desktop form from the Calls, Bank and Office tables: a bank
 * ledger for one account with daily and monthly subtotals, a balance per bank account, and a list
 * of bills for a range of offices. Every public method reloads settings with xml_load, rebuilds
 * the shared dt field from scratch, fills it with rows, and returns it. Each report computes its
 * totals on plain numbers first and then reformats the amount columns with com_clong in a final
 * pass. Errors go to exception, and the table is returned as far as it was built.
 * diagram_bank_statement appends subtotal rows to whatever dt currently holds, so it must only be
 * called after Db_bank_statement has created the bank table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DBCONN2
    {
        #region 은행기장 일계,월계
        /// <summary>
        /// Returns the ledger for the account named by bank_name over a date range. bank_name must
        /// equal the Bank row's bacode, baname and banumber joined with commas. The first row is
        /// the balance before the range. Each transaction row carries a running balance and is
        /// followed by "일계" day and "월계" month subtotal rows whenever the date changes. A final
        /// "누계" row sums the monthly rows. Subtotal rows and the opening row have an empty cdate,
        /// which later passes use to tell them apart from transactions.
        /// </summary>
        public DataTable Db_bank_statement(string date_start, string date_end, string bank_name)
        {
            xml_load();
            // Processes pending window messages so the form stays responsive before the queries
            // start.
            Application.DoEvents();

            DateTime startDate = Convert.ToDateTime(date_start);
            DateTime em = Convert.ToDateTime(date_end);
            // Swaps the bounds if they are given in reverse, so a range from the 10th to the 3rd
            // is read as the 3rd to the 10th. Only startDate and em are used after this point.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                startDate = Convert.ToDateTime(date_end);
                em = Convert.ToDateTime(date_start);
            }


            //설명: 중계테이블을 생성하고 은행코드로 계정과목번호를 구하여 은행거래내역을 중계테이블에 저장한다.
            //잔액은 전일이월자료의 잔액을 저장변수에 저장하고 일일계산한다.
            DataTable middle_dt;
            // Account number from the Bank table. It stays empty if the lookup fails, and then the
            // queries below match only rows whose account columns equal the empty string.
            string ac_num = "";
            // Running balance. It starts as the total before the range and moves with each
            // transaction in date and keyindex order.
            long re_price_bf = 0;
            string temp_s = "";
            DataRow w_dr;
            string contents = "";
            string temp = "";

            // Per-day and per-month totals of money in and money out. They are reset each time a
            // day or month subtotal row is emitted.
            long today_i_sum = 0;
            long today_o_sum = 0;
            long month_i_sum = 0;
            long month_o_sum = 0;

            try
            {
                // Intermediate table holding one row per matching transaction, already split into
                // our account, the counterparty and a direction flag (in_out "1" for money in, "2"
                // for money out).
                middle_dt = new DataTable("middle");
                middle_dt.Columns.Add("atype");
                middle_dt.Columns.Add("cdate");
                middle_dt.Columns.Add("keyindex");
                middle_dt.Columns.Add("call_type");
                middle_dt.Columns.Add("call_price");
                middle_dt.Columns.Add("o_num");
                middle_dt.Columns.Add("u_num");
                middle_dt.Columns.Add("our_num");
                middle_dt.Columns.Add("user_num");
                middle_dt.Columns.Add("in_out");

                // Output table assigned to the shared dt field. diagram_bank_statement adds rows
                // to it, so it must exist before the loop below calls that helper.
                dt = new DataTable("bank");
                dt.Columns.Add("atype");
                dt.Columns.Add("cdate");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("call_type");
                dt.Columns.Add("bank_in");
                dt.Columns.Add("bank_out");
                dt.Columns.Add("bank_remain");
                dt.Columns.Add("contents");
                dt.Columns.Add("note");
                dt.Columns.Add("u_num");
                dt.Columns.Add("our_num");
                dt.Columns.Add("user_num");

                try
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@bank1", bank_name);
                    Odbccomm.CommandText = @"select num from Bank where CONCAT(bacode,',',baname,',',banumber)=@bank1";

                    // ExecuteScalar returns null when no Bank row matches. ToString on null
                    // throws, and the catch then leaves ac_num empty.
                    ac_num = Odbccomm.ExecuteScalar().ToString();
                }
                catch { ac_num = ""; }

                // Money coming into the account counts at call_price. Money going out counts at
                // call_price plus charge, so fees reduce the balance. This matches the
                // opening-balance query further down.
                temp_s = "select atype,cdate,keyindex,call_type,"
                 + "(IF((in_num='" + ac_num + "'),call_price,call_price+charge)) AS call_price,o_num,u_num,out_num,in_num,out_number,in_number from Calls where ";
                // Only bank call types 11 to 19 are read, and the branches below handle 11 to 15.
                temp_s += "call_type>10 and call_type<20 and ";
                // make_start and make_end turn the two dates into the start and end of their days,
                // so the end date is included in full.
                temp_s += "( cdate between ('" + make_start(startDate, "day") + "') and ('" + make_end(em, "day") + "'))";
                temp_s += " and (out_num='" + ac_num + "' or in_num='" + ac_num + "')";
                temp_s += " order by cdate,keyindex";
                Odbccomm.CommandText = temp_s;
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        // Rows with a null cdate give an empty string here and are skipped.
                        if (Odbcreader["cdate"].ToString() != "")
                        {
                            w_dr = middle_dt.NewRow();
                            w_dr["atype"] = Odbcreader["atype"];
                            // The "u" format starts with yyyy-MM-dd, so taking 10 characters
                            // leaves the date only. The day and month grouping later compares
                            // these strings.
                            w_dr["cdate"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);  //거래일자
                            w_dr["keyindex"] = Odbcreader["keyindex"];
                            w_dr["call_type"] = Odbcreader["call_type"];
                            w_dr["call_price"] = Odbcreader["call_price"];
                            w_dr["o_num"] = Odbcreader["o_num"];
                            w_dr["u_num"] = Odbcreader["u_num"];

                            // Types 11 and 12 have no counterparty, so user_num is left blank and
                            // no party text is built from it later.
                            if (Odbcreader["call_type"].ToString() == "11")     //자사자금을 입금(예입)
                            {
                                w_dr["our_num"] = Odbcreader["in_num"];
                                w_dr["user_num"] = "";
                                w_dr["in_out"] = "1";
                            }
                            else if (Odbcreader["call_type"].ToString() == "12")    //자사자금을 출금(인출)
                            {
                                w_dr["our_num"] = Odbcreader["out_num"];
                                w_dr["user_num"] = "";
                                w_dr["in_out"] = "2";
                            }
                            else if (Odbcreader["call_type"].ToString() == "13")    //타행에서 수금
                            {
                                w_dr["our_num"] = Odbcreader["in_num"];
                                w_dr["user_num"] = Odbcreader["out_number"];
                                w_dr["in_out"] = "1";

                            }
                            else if (Odbcreader["call_type"].ToString() == "14")    //타행으로 지급
                            {
                                w_dr["our_num"] = Odbcreader["out_num"];
                                w_dr["user_num"] = Odbcreader["in_number"];
                                w_dr["in_out"] = "2";
                            }
                            else if (Odbcreader["call_type"].ToString() == "15")    //자사통장간 자금이체
                            {
                                if (Odbcreader["out_num"].ToString() == ac_num)
                                {
                                    w_dr["our_num"] = Odbcreader["out_num"];
                                    w_dr["user_num"] = Odbcreader["in_num"];
                                    w_dr["in_out"] = "2";
                                }
                                else if (Odbcreader["in_num"].ToString() == ac_num)
                                {
                                    w_dr["our_num"] = Odbcreader["in_num"];
                                    w_dr["user_num"] = Odbcreader["out_num"];
                                    w_dr["in_out"] = "1";
                                }

                            }

                            // The row is added even if no branch matched, and then in_out stays
                            // empty.
                            middle_dt.Rows.Add(w_dr);
                        }
                    }
                    catch (Exception w_e)
                    { exception(w_e.ToString()); }

                }
                Odbcreader.Close();

                //전일까지의 잔액
                try
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@date_start", make_start(startDate, "day"));
                    Odbccomm.CommandText = "select "
                       + "SUM(IF((in_num='" + ac_num + "'),call_price,0))-SUM(IF((out_num='" + ac_num + "'),call_price+charge,0)) "
                       + "from Calls where (in_num='" + ac_num + "' or out_num='" + ac_num + "') AND call_type in (11,12,13,14,15) AND cdate < (@date_start)";
                    string temp_con = Odbccomm.ExecuteScalar().ToString();
                    if (temp_con == "")
                    {
                        temp_con = "0";
                    }
                    re_price_bf = ConvertInt64(temp_con);        //전일까지의 잔액

                    w_dr = dt.NewRow();
                    // The opening row has no cdate, so the label and contents pass below skips it.
                    // Its balance is stored already formatted.
                    w_dr["call_type"] = "전일잔액";
                    w_dr["bank_remain"] = com_clong(temp_con, true);
                    dt.Rows.Add(w_dr);
                }
                catch (Exception w_e)
                { exception(w_e.ToString()); }



                // Walks the transactions in query order, which is by date and then keyindex. For
                // each one it writes a ledger row with a running balance and then decides whether
                // a day or month subtotal row must follow. Example: opening 1,000, a deposit of
                // 300 gives a balance of 1,300, and a payment of 200 then gives 1,100.
                for (int i = 0; i < middle_dt.Rows.Count; i++)
                {

                    // temp holds the current day as yyyy-MM-dd and temp_s the current month as
                    // yyyy-MM. Both are compared with the next row to detect where a group ends.
                    temp = middle_dt.Rows[i]["cdate"].ToString();
                    temp_s = middle_dt.Rows[i]["cdate"].ToString().Substring(0, 7);


                    w_dr = dt.NewRow();
                    w_dr["atype"] = middle_dt.Rows[i]["atype"];
                    w_dr["cdate"] = middle_dt.Rows[i]["cdate"].ToString();
                    w_dr["keyindex"] = middle_dt.Rows[i]["keyindex"];
                    w_dr["call_type"] = middle_dt.Rows[i]["call_type"];

                    // Types 11 and 13 always add to the balance, and 12 and 14 always subtract.
                    // Type 15 uses the in_out flag set while reading, because the same transfer
                    // can be either direction for this account.
                    if (middle_dt.Rows[i]["call_type"].ToString() == "11")       //자사통장에 현금을예입
                    {
                        w_dr["bank_in"] = middle_dt.Rows[i]["call_price"];
                        w_dr["bank_out"] = "0";
                        w_dr["bank_remain"] = re_price_bf + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                        re_price_bf = re_price_bf + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                    }
                    else if (middle_dt.Rows[i]["call_type"].ToString() == "12")      //자사통장에 현금을 인출
                    {
                        w_dr["bank_in"] = "0";
                        w_dr["bank_out"] = middle_dt.Rows[i]["call_price"];
                        w_dr["bank_remain"] = re_price_bf - ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                        re_price_bf = re_price_bf - ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());

                    }
                    else if (middle_dt.Rows[i]["call_type"].ToString() == "13")      //타행에서 수금
                    {
                        w_dr["bank_in"] = middle_dt.Rows[i]["call_price"];
                        w_dr["bank_out"] = "0";
                        w_dr["bank_remain"] = re_price_bf + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                        re_price_bf = re_price_bf + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                    }
                    else if (middle_dt.Rows[i]["call_type"].ToString() == "14")      //타행으로 지급
                    {
                        w_dr["bank_in"] = "0";
                        w_dr["bank_out"] = middle_dt.Rows[i]["call_price"];
                        w_dr["bank_remain"] = re_price_bf - ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                        re_price_bf = re_price_bf - ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                    }
                    else if (middle_dt.Rows[i]["call_type"].ToString() == "15")      //자사통장간 이체
                    {
                        if (middle_dt.Rows[i]["in_out"].ToString() == "1")
                        {
                            w_dr["bank_in"] = middle_dt.Rows[i]["call_price"];
                            w_dr["bank_out"] = "0";
                            w_dr["bank_remain"] = re_price_bf + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                            re_price_bf = re_price_bf + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                        }
                        else if (middle_dt.Rows[i]["in_out"].ToString() == "2")
                        {
                            w_dr["bank_in"] = "0";
                            w_dr["bank_out"] = middle_dt.Rows[i]["call_price"];
                            w_dr["bank_remain"] = re_price_bf - ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                            re_price_bf = re_price_bf - ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                        }
                    }

                    w_dr["contents"] = "";
                    // note holds o_num for now. The contents pass later replaces it with text
                    // looked up from it.
                    w_dr["note"] = middle_dt.Rows[i]["o_num"];
                    w_dr["u_num"] = middle_dt.Rows[i]["u_num"];
                    w_dr["our_num"] = middle_dt.Rows[i]["our_num"];
                    w_dr["user_num"] = middle_dt.Rows[i]["user_num"];

                    dt.Rows.Add(w_dr);

                    // Day subtotal. The current row's amount is added to the day totals first, and
                    // the day row is emitted if this is the last row or the next row falls on
                    // another day. So the subtotal row lands directly after that day's last
                    // transaction. Example: day A in 100, day A out 30, day B in 50 emits (일계:A)
                    // 100/30 after the second row, then (일계:B) 50/0 after the third.
                    if ((i + 1) == middle_dt.Rows.Count) //맨마지막데이터이면
                    {
                        if (middle_dt.Rows[i]["in_out"].ToString() == "1")
                        {
                            today_i_sum = today_i_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                            // Self-assignments have no effect. Only the side named by in_out
                            // changes.
                            today_o_sum = today_o_sum;
                        }
                        else if (middle_dt.Rows[i]["in_out"].ToString() == "2")
                        {
                            today_i_sum = today_i_sum;
                            today_o_sum = today_o_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                        }
                        diagram_bank_statement(temp, today_i_sum, today_o_sum, "일계");
                    }
                    else
                    {
                        if (temp != middle_dt.Rows[i + 1]["cdate"].ToString())
                        {
                            if (middle_dt.Rows[i]["in_out"].ToString() == "1")
                            {
                                today_i_sum = today_i_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                                today_o_sum = today_o_sum;
                            }
                            else if (middle_dt.Rows[i]["in_out"].ToString() == "2")
                            {
                                today_i_sum = today_i_sum;
                                today_o_sum = today_o_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                            }

                            diagram_bank_statement(temp, today_i_sum, today_o_sum, "일계");
                            // Moves temp to the next day and clears the totals, so the next day
                            // starts from zero.
                            temp = middle_dt.Rows[i + 1]["cdate"].ToString();
                            today_i_sum = 0;
                            today_o_sum = 0;
                        }
                        else
                        {
                            if (middle_dt.Rows[i]["in_out"].ToString() == "1")
                            {
                                today_i_sum = today_i_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                                today_o_sum = today_o_sum;
                            }
                            else if (middle_dt.Rows[i]["in_out"].ToString() == "2")
                            {
                                today_i_sum = today_i_sum;
                                today_o_sum = today_o_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                            }
                        }
                    }



                    // Month subtotal, using the same rule on the first seven characters of cdate.
                    // When both a day and a month end at the same row, the day row is added first
                    // and the month row after it. In the example above, with A and B in the same
                    // month, a single (월계) 150/30 row follows (일계:B).
                    if ((i + 1) == middle_dt.Rows.Count) //맨마지막데이터이면
                    {
                        if (middle_dt.Rows[i]["in_out"].ToString() == "1")
                        {
                            month_i_sum = month_i_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                            month_o_sum = month_o_sum;
                        }
                        else if (middle_dt.Rows[i]["in_out"].ToString() == "2")
                        {
                            month_i_sum = month_i_sum;
                            month_o_sum = month_o_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                        }
                        diagram_bank_statement(temp_s, month_i_sum, month_o_sum, "월계");
                    }
                    else
                    {
                        if (temp_s != middle_dt.Rows[i + 1]["cdate"].ToString().Substring(0, 7))
                        {
                            if (middle_dt.Rows[i]["in_out"].ToString() == "1")
                            {
                                month_i_sum = month_i_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                                month_o_sum = month_o_sum;
                            }
                            else if (middle_dt.Rows[i]["in_out"].ToString() == "2")
                            {
                                month_i_sum = month_i_sum;
                                month_o_sum = month_o_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                            }

                            diagram_bank_statement(temp_s, month_i_sum, month_o_sum, "월계");
                            temp_s = middle_dt.Rows[i + 1]["cdate"].ToString().Substring(0, 7);
                            month_i_sum = 0;
                            month_o_sum = 0;
                        }
                        else
                        {
                            if (middle_dt.Rows[i]["in_out"].ToString() == "1")
                            {
                                month_i_sum = month_i_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                                month_o_sum = month_o_sum;
                            }
                            else if (middle_dt.Rows[i]["in_out"].ToString() == "2")
                            {
                                month_i_sum = month_i_sum;
                                month_o_sum = month_o_sum + ConvertInt64(middle_dt.Rows[i]["call_price"].ToString());
                            }
                        }
                    }

                    // Lets the form repaint between rows on long ledgers.
                    Application.DoEvents();
                }

                //월계에 따른 누계 계산
                if (dt.Rows.Count != 0)
                {
                    month_i_sum = 0;
                    month_o_sum = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["cdate"].ToString() == "" && dt.Rows[i]["call_type"].ToString() != "" && dt.Rows[i]["call_type"].ToString().Substring(1, 2) == "월계")
                        {
                            month_i_sum = month_i_sum + ConvertInt64(dt.Rows[i]["bank_in"].ToString());
                            month_o_sum = month_o_sum + ConvertInt64(dt.Rows[i]["bank_out"].ToString());
                        }
                    }
                    // The "누계" row is passed an empty date, so its label is just "(누계)".
                    diagram_bank_statement("", month_i_sum, month_o_sum, "누계");
                }


                //12345678를 12,345,678로 전환
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Formats every row, subtotal rows included. The opening row's balance was
                    // formatted when it was created and passes through again.
                    dt.Rows[i]["bank_in"] = com_clong(dt.Rows[i]["bank_in"].ToString(),true);
                    dt.Rows[i]["bank_out"] = com_clong(dt.Rows[i]["bank_out"].ToString(), true);
                    dt.Rows[i]["bank_remain"] = com_clong(dt.Rows[i]["bank_remain"].ToString(), true);
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    contents = "";
                    temp = "";

                    // Only transaction rows have a cdate. Subtotal and opening rows keep their
                    // labels and amounts unchanged.
                    if ((dt.Rows[i]["cdate"].ToString() != ""))
                    {
                        //call_type을 글자로 변환
                        if (dt.Rows[i]["call_type"].ToString() == "11")
                        {
                            dt.Rows[i]["call_type"] = "자사현금을 예입";
                        }
                        else if (dt.Rows[i]["call_type"].ToString() == "12")
                        {
                            dt.Rows[i]["call_type"] = "현금을 인출";
                        }
                        else if (dt.Rows[i]["call_type"].ToString() == "13")
                        {
                            // A type 13 row with atype 99 is shown as a carry-forward "(이월처리)"
                            // entry with no keyindex and no contents.
                            if (dt.Rows[i]["atype"].ToString() == "99")
                            {
                                dt.Rows[i]["keyindex"] = "";
                                dt.Rows[i]["call_type"] = "(이월처리)";
                                dt.Rows[i]["contents"] = "";
                            }
                            else
                            {
                                dt.Rows[i]["call_type"] = "은행으로 수금";
                            }

                        }
                        else if (dt.Rows[i]["call_type"].ToString() == "14")
                        {
                            dt.Rows[i]["call_type"] = "은행으로 지급";
                        }
                        else if (dt.Rows[i]["call_type"].ToString() == "15")
                        {
                            dt.Rows[i]["call_type"] = "자사통장간 이체";
                        }
                        //call_type을 글자로 변환 끝

                        //거래처내역을 구하기
                        if (dt.Rows[i]["user_num"].ToString() != "")
                        {
                            // Counterparty details come from get_bank. Elements 2 and 1 of its
                            // result are joined into contents below, and when element 2 is empty
                            // the raw user_num is shown instead.
                            string[] ofc = get_bank(dt.Rows[i]["user_num"].ToString());
                            contents = ofc[2];
                            temp = ofc[1];
                        }

                        if (contents != "") //통장번호가 있는 경우
                        {
                            // atype picks the leading description text. Any atype other than 1 to
                            // 5 (or 99 in the second branch) leaves contents empty.
                            if (dt.Rows[i]["atype"].ToString() == "1")
                            {
                                dt.Rows[i]["contents"] = "매입대금 지급," + contents + "," + temp;
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "2")
                            {
                                dt.Rows[i]["contents"] = "매출대금 수금," + contents + "," + temp;
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "3")
                            {
                                dt.Rows[i]["contents"] = "외상대수금," + contents + "," + temp;
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "4")
                            {
                                dt.Rows[i]["contents"] = "외상대 지급," + contents + "," + temp;
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "5")
                            {
                                dt.Rows[i]["contents"] = "입출금 경비," + contents + "," + temp;
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["atype"].ToString() == "1")
                            {
                                dt.Rows[i]["contents"] = "매입대금 지급," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "2")
                            {
                                dt.Rows[i]["contents"] = "매출대금 수금," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "3")
                            {
                                dt.Rows[i]["contents"] = "외상대수금," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "4")
                            {
                                dt.Rows[i]["contents"] = "외상대 지급," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "5")
                            {
                                dt.Rows[i]["contents"] = "입출금 경비," + dt.Rows[i]["user_num"].ToString();
                            }
                            else if (dt.Rows[i]["atype"].ToString() == "99")
                            {
                                dt.Rows[i]["contents"] = "";
                            }
                        }



                        //사무실번호,수금자 찾기

                        if (dt.Rows[i]["atype"].ToString() != "99")
                        {
                            // For atype 5 the note is replaced by get_inouts_inout_num on keyindex
                            // when our_num is set. Any failure in that lookup is ignored and the
                            // note keeps o_num.
                            if (dt.Rows[i]["atype"].ToString() != "" && Convert.ToInt16(dt.Rows[i]["atype"].ToString()) == 5)
                            {
                                try
                                {
                                    if (dt.Rows[i]["our_num"].ToString() != "")
                                    {
                                        dt.Rows[i]["note"] = get_inouts_inout_num(dt.Rows[i]["keyindex"].ToString());
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                // Other rows show the office looked up from the o_num stored in
                                // note and the user from u_num, joined by a comma.
                                temp = get_office(dt.Rows[i]["note"].ToString())[1];
                                contents = get_user(dt.Rows[i]["u_num"].ToString())[1];
                                dt.Rows[i]["note"] = temp + "," + contents;
                            }
                        }
                        else
                        {
                            dt.Rows[i]["note"] = "";
                        }


                    }

                    Application.DoEvents();
                }
                // Drops the helper columns, so the caller gets cdate, keyindex, call_type,
                // bank_in, bank_out, bank_remain, contents and note.
                dt.Columns.Remove("atype");
                dt.Columns.Remove("u_num");
                dt.Columns.Remove("our_num");
                dt.Columns.Remove("user_num");

                return dt;
            }
            catch (Exception w_e)
            {
                exception(w_e.ToString());
                // dt holds whatever had been built before the failure, or the table from an
                // earlier call if it failed before dt was reassigned.
                return dt;
            }
        }

        /// <summary>
        /// Appends one subtotal row to the shared dt. The row is marked through RowError with the
        /// type label when the type is "일계", "월계" or "누계", and has no cdate. Its call_type reads
        /// "(type:da)", or "(type)" when da is empty. Example: type "월계" with da set to a yyyy-MM
        /// month gives "(월계:" plus that month and ")". Amounts are stored as raw longs, and the
        /// caller formats them later.
        /// </summary>
        private void diagram_bank_statement(string da, long in_price, long out_price, string type)
        {
            try
            {
                DataRow w_dr = dt.NewRow();

                if (type == "일계")
                {
                    w_dr.RowError = "일계";
                }
                else if (type == "월계")
                {
                    w_dr.RowError = "월계";
                }
                else if (type == "누계")
                {
                    w_dr.RowError = "누계";
                }

                if (da != "")
                {
                    w_dr["call_type"] = "(" + type + ":" + da + ")";
                }
                else
                {
                    w_dr["call_type"] = "(" + type + ")";
                }

                w_dr["bank_in"] = in_price;
                w_dr["bank_out"] = out_price;


                dt.Rows.Add(w_dr);

            }
            catch (Exception w_e)
            {
                exception(w_e.ToString());
            }
        }
        #endregion

        #region 은행 잔액현황
        /// <summary>
        /// Returns one row per bank account with its balance at the end of the date_start day,
        /// followed by a "(누계)" row with the sum of all listed balances. With bank_num1 set, only
        /// accounts whose num lies between bank_num1 and bank_num2 are read. Accounts with no money
        /// in and none out are left out. The balance is total received minus total paid out,
        /// counting charges on payments only.
        /// </summary>
        public DataTable Db_bank_remain_statemnt(string date_start, string date_end, string bank_num1, string bank_num2)
        {
            xml_load();
            Application.DoEvents();

            DataTable bank_num_dt = new DataTable("bank_num");
            DataTable middle_dt;
            DataRow w_dr;
            long re_price_sum = 0;
            long in_price = 0;
            long out_price = 0;

            try
            {
                middle_dt = new DataTable("bank");
                middle_dt.Columns.Add("bank_name");
                middle_dt.Columns.Add("bank_num");
                middle_dt.Columns.Add("bank_number");
                middle_dt.Columns.Add("in_price");
                middle_dt.Columns.Add("out_price");

                dt = new DataTable("bank_remain");
                dt.Columns.Add("b_num");
                dt.Columns.Add("bname");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("price");

                if (bank_num1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@bank_num1", bank_num1);
                    Odbccomm.Parameters.AddWithValue("@bank_num2", bank_num2);
                    Odbccomm.CommandText = "select num as ba_num,baname,banumber from Bank where num between @bank_num1 and @bank_num2";
                }
                else
                {
                    // With no lower bound every Bank row is read, and no parameters are set for
                    // this query.
                    Odbccomm.CommandText = "select num as ba_num,baname,banumber from Bank";
                }

                Odbcadapter.SelectCommand = Odbccomm;
                // Fills the list of accounts to report, aliasing num as ba_num.
                Odbcadapter.Fill(bank_num_dt);

                for (int i = 0; i < bank_num_dt.Rows.Count; i++)
                {
                    // Reset for each account, so an account with no rows does not inherit the
                    // previous account's totals.
                    in_price = 0;
                    out_price = 0;

                    //입금
                    Odbccomm.CommandText = "select sum(call_price) from Calls where ";
                    Odbccomm.CommandText += "call_type>10 and call_type<20 and ";
                    // An empty date_start means today. It is set once and reused for every later
                    // account.
                    if (date_start == "")
                    {
                        date_start = DateTime.Now.ToString("u").Substring(0, 10);
                    }

                    // Includes everything up to the end of the chosen day, with no lower date
                    // bound. The result is a balance as of that day, not movement within a range.
                    Odbccomm.CommandText += " cdate <= ('" + make_end(Convert.ToDateTime(date_start),"day") + "')";
                    Odbccomm.CommandText += "and in_num='" + bank_num_dt.Rows[i]["ba_num"].ToString() + "'";
                    Odbcreader = Odbccomm.ExecuteReader();

                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // SUM over no rows gives NULL, which reads as an empty string and
                            // leaves in_price at 0.
                            if (Odbcreader[0].ToString() != "")
                            {
                                in_price = ConvertInt64(Odbcreader[0].ToString());
                            }
                        }
                        catch (Exception w_e)
                        { exception(w_e.ToString()); }
                    }
                    Odbcreader.Close();


                    //출금
                    Odbccomm.CommandText = "select sum(call_price+charge) from Calls where ";
                    Odbccomm.CommandText += "call_type>10 and call_type<20 and ";
                    if (date_start == "")
                    {
                        date_start = DateTime.Now.ToString("u").Substring(0, 10);
                    }
                    Odbccomm.CommandText += " cdate <= ('" + make_end(Convert.ToDateTime(date_start),"day") + "')";
                    Odbccomm.CommandText += "and out_num='" + bank_num_dt.Rows[i]["ba_num"].ToString() + "'";
                    Odbcreader = Odbccomm.ExecuteReader();

                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "")
                            {
                                out_price = ConvertInt64(Odbcreader[0].ToString());
                            }
                        }
                        catch (Exception w_e)
                        { exception(w_e.ToString()); }
                    }
                    Odbcreader.Close();

                    // Accounts with no movement at all are skipped. An account whose totals cancel
                    // to a zero balance is still listed.
                    if ((in_price != 0) || (out_price != 0))
                    {
                        w_dr = middle_dt.NewRow();
                        w_dr["bank_name"] = bank_num_dt.Rows[i]["baname"];
                        w_dr["bank_num"] = bank_num_dt.Rows[i]["ba_num"];
                        w_dr["bank_number"] = bank_num_dt.Rows[i]["banumber"];
                        w_dr["in_price"] = in_price;
                        w_dr["out_price"] = out_price;
                        middle_dt.Rows.Add(w_dr);
                    }
                }

                if (middle_dt.Rows.Count != 0)
                {
                    for (int i = 0; i < middle_dt.Rows.Count; i++)
                    {
                        // dt and middle_dt are filled in step, one row each per pass, so
                        // dt.Rows[i] below is the row just added.
                        w_dr = dt.NewRow();
                        w_dr["b_num"] = middle_dt.Rows[i]["bank_num"];
                        w_dr["bname"] = middle_dt.Rows[i]["bank_name"];
                        w_dr["bnumber"] = middle_dt.Rows[i]["bank_number"];
                        w_dr["price"] = ConvertInt64(middle_dt.Rows[i]["in_price"].ToString()) - ConvertInt64(middle_dt.Rows[i]["out_price"].ToString());
                        dt.Rows.Add(w_dr);

                        // Example: account X received 500 and paid 200, and account Y received 100
                        // and paid 0. The balances are 300 and 100, so re_price_sum is 400.
                        re_price_sum = re_price_sum + ConvertInt64(middle_dt.Rows[i]["in_price"].ToString()) - ConvertInt64(middle_dt.Rows[i]["out_price"].ToString());

                        if(dt.Rows[i]["b_num"].ToString() != "")
                        {
                            // The stored account number is replaced by element 0 of get_bank's
                            // result.
                            dt.Rows[i]["b_num"] = get_bank(dt.Rows[i]["b_num"].ToString())[0];
                        }
                    }
                }


                if (dt.Rows.Count != 0)
                {
                    w_dr = dt.NewRow();
                    // The total row is marked through RowError with "누계". It is only added when at
                    // least one account was listed.
                    w_dr.RowError = "누계";
                    w_dr["bnumber"] = "(누계)";
                    w_dr["price"] = re_price_sum;
                    
                    dt.Rows.Add(w_dr);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Formats every price, the total included, once all sums are done.
                        dt.Rows[i]["price"] = com_clong(dt.Rows[i]["price"].ToString(), true);
                    }

                }

                return dt;

            }
            catch (Exception w_e)
            {
                exception(w_e.ToString());
                return dt;
            }

        }
        #endregion

        #region 어음현황 매출처별,매입처별
        /// <summary>
        /// Lists bills for the range and office filter. With choice "0" it lists received bills
        /// (type 21) and fills in the office from a matching type 23 row. With choice "1" it lists
        /// type 22 bills with their office as giveoffice. Any other choice gives an empty table.
        /// Office numbers are turned into names, and when there are rows a "(누계)" row with the
        /// summed bill amount is appended.
        /// </summary>
        public DataTable Db_bill_depart_statement(string date_start, string date_end, string office1, string office2, string choice)
        {


            xml_load();
            Application.DoEvents();

            DateTime startDate = Convert.ToDateTime(date_start);
            DateTime em = Convert.ToDateTime(date_end);

            // startDate and em are swapped into order here, but the filter below is built from the
            // inputs as given through patt.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                startDate = Convert.ToDateTime(date_end);
                em = Convert.ToDateTime(date_start);
            }

            DataTable middle_dt;
            long bill_sum = 0;
            string sql = "";
            DataRow w_dr;

            // Column expressions for the date and for office code and name. Diagram_where_pra
            // builds the WHERE filter by pairing these with the values in patt, and its text is
            // appended straight after "and".
            string[] daName = { "cdate", "CONCAT(oc.ocode,',',oc.onames) " };
            string[] patt = { date_start, date_end, office1, office2 };

            try
            {
                middle_dt = new DataTable("middle");

                dt = new DataTable("bill");
                dt.Columns.Add("date");
                dt.Columns.Add("bnumber");
                dt.Columns.Add("bprice");
                dt.Columns.Add("bedate");
                dt.Columns.Add("getoffice");
                dt.Columns.Add("giveoffice");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("num");
                dt.Columns.Add("atype");

                if (choice == "0")
                {
                    sql = "select ca.num,call_type,cdate,out_num,keyindex,call_price,call_option,o_num,in_num,atype from Calls AS ca LEFT OUTER JOIN (select "
                        + "* from Office) AS oc ON oc.num=ca.o_num where (call_type=21 or call_type=23) and ";
                    sql += Diagram_where_pra(daName, patt, true);

                    sql += "order by cdate,keyindex";

                    Odbccomm.CommandText = sql;
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(middle_dt);

                    if (middle_dt.Rows.Count != 0)
                    {
                        for (int i = 0; i < middle_dt.Rows.Count; i++)
                        {
                            // First pass: each received bill (type 21) becomes an output row,
                            // keeping its Calls num so the second pass can find it.
                            if (middle_dt.Rows[i]["call_type"].ToString() == "21")      //받은어음
                            {

                                w_dr = dt.NewRow();

                                w_dr["date"] = Convert.ToDateTime(middle_dt.Rows[i]["cdate"]).ToString("u").Substring(0, 10);
                                w_dr["bnumber"] = middle_dt.Rows[i]["out_num"];
                                w_dr["bprice"] = middle_dt.Rows[i]["call_price"];
                                w_dr["bedate"] = middle_dt.Rows[i]["call_option"];
                                w_dr["getoffice"] = middle_dt.Rows[i]["o_num"];
                                w_dr["giveoffice"] = "";
                                w_dr["keyindex"] = middle_dt.Rows[i]["keyindex"];
                                w_dr["num"] = middle_dt.Rows[i]["num"];
                                w_dr["atype"] = middle_dt.Rows[i]["atype"];

                                dt.Rows.Add(w_dr);

                            }
                        }

                        for (int i = 0; i < middle_dt.Rows.Count; i++)
                        {
                            // Second pass: a type 23 row whose in_num equals a received bill's num
                            // supplies that bill's giveoffice. Only the first matching bill is
                            // updated, and a type 23 row with no match is ignored.
                            if (middle_dt.Rows[i]["call_type"].ToString() == "23")
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    if (middle_dt.Rows[i]["in_num"].ToString() == dt.Rows[j]["num"].ToString())
                                    {
                                        dt.Rows[j]["giveoffice"] = middle_dt.Rows[i]["o_num"];
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }
                else if (choice == "1")
                {
                    // Type 22 rows are read one by one. They have no num and no getoffice, because
                    // no second pass is needed.
                    sql = "select ca.num,call_type,cdate,out_num,keyindex,call_price,call_option,o_num,in_num,atype from Calls AS ca LEFT OUTER JOIN (select * from Office) " +
                             "AS oc ON oc.num=ca.o_num where call_type=22 and ";
                    sql += Diagram_where_pra(daName, patt, true);

                    sql += "order by cdate,keyindex";

                    Odbccomm.CommandText = sql;
                    Odbcreader = Odbccomm.ExecuteReader();

                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["cdate"].ToString() != "")
                            {
                                w_dr = dt.NewRow();
                                // Column 2 of the select list is cdate, formatted to yyyy-MM-dd.
                                w_dr["date"] = Odbcreader.GetDateTime(2).ToString("u").Substring(0, 10);
                                w_dr["bnumber"] = Odbcreader["out_num"];
                                w_dr["bprice"] = Odbcreader["call_price"].ToString();
                                w_dr["bedate"] = Odbcreader["call_option"];
                                w_dr["getoffice"] = "";
                                w_dr["giveoffice"] = Odbcreader["o_num"];
                                w_dr["keyindex"] = Odbcreader["keyindex"];
                                w_dr["atype"] = Odbcreader["atype"];
                                dt.Rows.Add(w_dr);
                            }
                        }
                        catch (Exception w_e)
                        { exception(w_e.ToString()); }

                    }
                    Odbcreader.Close();
                }


                //총액
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Replaces office numbers with names, using element 1 of get_office's result.
                    // This runs for both columns on every row, including rows where one side is
                    // empty.
                    dt.Rows[i]["getoffice"] = get_office(dt.Rows[i]["getoffice"].ToString())[1];
                    dt.Rows[i]["giveoffice"] = get_office(dt.Rows[i]["giveoffice"].ToString())[1];

                    // Bills with atype 99 show no keyindex.
                    if (dt.Rows[i]["atype"].ToString() == "99")
                    {
                        dt.Rows[i]["keyindex"] = "";
                    }

                    // Sums raw bill amounts before any formatting, to fill the total row.
                    bill_sum = bill_sum + ConvertInt64(dt.Rows[i]["bprice"].ToString());
                }




                // The helper columns num and atype are removed only when there are rows. An empty
                // result keeps them.
                if (dt.Rows.Count != 0)
                {
                    dt.Columns.Remove("num");
                    dt.Columns.Remove("atype");

                    w_dr = dt.NewRow();
                    w_dr.RowError = "누계";
                    w_dr["bnumber"] = "(누계)";

                    w_dr["bprice"] = bill_sum;
                    dt.Rows.Add(w_dr);

               
                    // Formats every amount, the total row included, after the sum is complete.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["bprice"] = com_clong(dt.Rows[i]["bprice"].ToString(), true);
                    }

                }



                return dt;
            }
            catch (Exception w_e)
            {
                exception(w_e.ToString());
                // On failure the table is returned as far as it was built.
                return dt;
            }


        }
        #endregion

    }


}
