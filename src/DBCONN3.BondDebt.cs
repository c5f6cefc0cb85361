/*
 * Builds report DataTables from the Inouts table. Db_expense_earning_total sums total_price per
 * item, with a subtotal row after each igname group and a grand total. Db_bond_debt_statement
 * lists each entry with a carried-in balance per group and a running balance. Db_bond_debt_total
 * sums per group and reference number and adds group and grand totals. Each public method calls
 * xml_load first, runs its queries through the shared Odbccomm/Odbcreader, stores its result in
 * the shared dt field and returns it, so a later call replaces the earlier table. Summary rows are
 * marked by their RowError text, and errors go to exception while the partly filled table is still
 * returned.
 */
using System;
using System.Data;
using MySql.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN3
    {
        /// <summary>
        /// Returns one row per item with its summed total_price for the date range, a "그룹별합계" row
        /// after each igname group and a final "누계" row, with amounts passed through com_clong.
        /// choice "1" selects iuact 7; any other value selects iuact 1. igname1 and igname2 bound
        /// the group range when igname1 is not blank. igname1 is reused as the previous row's group
        /// name while the subtotals are built.
        /// </summary>
        public DataTable Db_expense_earning_total(string date_start, string date_end, string choice, string igname1, string igname2)
        {
            // xml_load runs before any query, as in the other report methods. DoEvents lets the
            // window handle pending messages before the queries below block the thread.
            xml_load();
            Application.DoEvents();
            DataRow drow;
            string sqltxt = "";

            // Holds the iuact code that both queries filter on: 1 by default, and 7 when choice is
            // "1".
            long just_igname = 1;
            long subtotal = 0;
            long total = 0;
            string where = "";

            try
            {
                // The group filter is added only when igname1 has text. The same where text is
                // appended to both queries below, so the @ig1/@ig2 values bound here serve both of
                // them.
                if (igname1.Trim() != "")
                {
                    Odbccomm.Parameters.Clear();

                    Odbccomm.Parameters.AddWithValue("@ig1", igname1);
                    Odbccomm.Parameters.AddWithValue("@ig2", igname2);
                    where = " igname between @ig1 and @ig2 and ";
                }

                if (choice == "1")
                {
                    just_igname = 7;
                }
                // While the rows are being filled, _num holds the raw i_num and iname stays empty.
                // The last loop overwrites both from get_item.
                dt = new DataTable("final");
                dt.Columns.Add("_num");
                dt.Columns.Add("igname");
                dt.Columns.Add("iname");
                dt.Columns.Add("result_price");

                // Lists each distinct item and group pair in the range. Ordering by igname keeps
                // the rows of one group next to each other, which the subtotal loop depends on.
                // Each date bound is the make_start/make_end result in "u" format cut to its first
                // 10 characters, i.e. yyyy-MM-dd.
                sqltxt = "select distinct i_num,igname from Inouts where iuact=" + just_igname + " and " + where;
                sqltxt += "(adate between ('" +
                make_start(Convert.ToDateTime(date_start), "day").ToString("u").Substring(0, 10) +
                "') and ('" +
                make_end(Convert.ToDateTime(date_end), "day").ToString("u").Substring(0, 10) +
                "')) ";
                sqltxt += "Order by igname";

                Odbccomm.CommandText = sqltxt;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        drow = dt.NewRow();
                        drow["_num"] = Odbcreader["i_num"].ToString();
                        drow["igname"] = Odbcreader["igname"].ToString();
                        drow["iname"] = "";
                        // Starts at "0" so an item with no matching sum below still converts to
                        // zero in the subtotal loop.
                        drow["result_price"] = "0";
                        dt.Rows.Add(drow);
                    }
                    catch (Exception err)
                    {
                        // A bad row is reported and skipped, and reading continues with the next
                        // row.
                        exception(err.ToString());
                    }
                }
                Odbcreader.Close();

                // Sums total_price per i_num with the same iuact, group and date filters as the
                // first query, so every i_num it returns also appears in dt.
                sqltxt = "select i_num,sum(total_price) as total_price from Inouts where iuact=" + just_igname + " and " + where;
                sqltxt += "(adate between ('" +
                    make_start(Convert.ToDateTime(date_start), "day").ToString("u").Substring(0, 10) +
                    "') and ('" +
                    make_end(Convert.ToDateTime(date_end), "day").ToString("u").Substring(0, 10) +
                    "')) ";
                sqltxt += "Group by i_num";

                Odbccomm.CommandText = sqltxt;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Linear scan: the first row whose _num equals this i_num receives the
                        // sum. The break stops the scan there, so any later row with the same _num
                        // keeps "0".
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["_num"].ToString() == Odbcreader["i_num"].ToString())
                            {
                                dt.Rows[i]["result_price"] = Odbcreader["total_price"].ToString();
                                break;
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        exception(err.ToString());
                    }
                }
                Odbcreader.Close();

                // A single pass that both fills item names and inserts subtotal rows. The row
                // count changes during the loop, so dt.Rows.Count is read on every iteration.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Row 0 never counts as a group change, even if its group differs from the
                    // igname1 filter value, because igname1 only becomes the previous row's group
                    // after row 0 is handled.
                    if (i != 0 && igname1 != dt.Rows[i]["igname"].ToString())
                    {
                        drow = dt.NewRow();
                        drow.RowError = "그룹별합계";
                        // The label names the group just finished, which is the group of the row
                        // before i.
                        drow["iname"] = "(그룹별 합계:" + dt.Rows[i - 1]["igname"].ToString() + ")";
                        // The subtotal is formatted before it is reset at the next steps, so this
                        // row gets the finished group's sum.
                        drow["result_price"] = com_clong(subtotal.ToString(), true);

                        // Only s[0] and s[2] of get_item's result are used. They replace the raw
                        // item number in _num and fill iname.
                        string[] s = get_item(dt.Rows[i]["_num"].ToString());
                        dt.Rows[i]["_num"] = s[0];
                        dt.Rows[i]["iname"] = s[2];
                        igname1 = dt.Rows[i]["igname"].ToString();
                        subtotal = 0;
                        // The new group's subtotal restarts at this row's amount. It is read
                        // before result_price is formatted two lines down, so the conversion sees
                        // the raw sum.
                        subtotal = ConvertInt64(dt.Rows[i]["result_price"].ToString());
                        total = total + ConvertInt64(dt.Rows[i]["result_price"].ToString());
                        dt.Rows[i]["result_price"] = com_clong(dt.Rows[i]["result_price"].ToString(), true);
                        // Inserting at i puts the subtotal above the current row, which moves to
                        // i+1. The i++ here plus the loop's own i++ skip past it. Example with
                        // groups A,A,B: at i=2 the subtotal for A goes to index 2, B moves to 3,
                        // and the loop goes on at 4.
                        dt.Rows.InsertAt(drow, i);
                        i++;
                    }
                    else
                    {
                        string[] s = get_item(dt.Rows[i]["_num"].ToString());
                        dt.Rows[i]["_num"] = s[0];
                        dt.Rows[i]["iname"] = s[2];
                        igname1 = dt.Rows[i]["igname"].ToString();
                        subtotal = subtotal + ConvertInt64(dt.Rows[i]["result_price"].ToString());
                        total = total + ConvertInt64(dt.Rows[i]["result_price"].ToString());
                        dt.Rows[i]["result_price"] = com_clong(dt.Rows[i]["result_price"].ToString(), true);
                    }
                }
                // The last group never meets a change of group inside the loop, so its subtotal is
                // added here, followed by the grand total. An empty result gets neither row.
                if (dt.Rows.Count != 0)
                {

                    drow = dt.NewRow();
                    drow.RowError = "그룹별합계";
                    drow["iname"] = "(그룹별 합계:" + dt.Rows[dt.Rows.Count - 1]["igname"].ToString() + ")";
                    drow["result_price"] = com_clong(subtotal.ToString(), true);
                    dt.Rows.Add(drow);

                    drow = dt.NewRow();
                    drow.RowError = "누계";
                    drow["iname"] = "(누계)";
                    drow["result_price"] = com_clong(total.ToString(), true);
                    dt.Rows.Add(drow);
                }

            }
            catch (Exception err)
            {
                // Any failure is reported and dt is returned as far as it was filled. If the
                // failure happens before dt is replaced, the table from an earlier call is
                // returned.
                exception(err.ToString());
            }
            return dt;
        }
        /// <summary>
        /// 채권채무현황
        /// </summary>
        /// <param name="date_start">날짜시작</param>
        /// <param name="date_end">날짜끝</param>
        /// <param name="iu_item1">구분 시작</param>
        /// <param name="iu_item2">구분 끝</param>
        public DataTable Db_bond_debt_statement(string date_start, string date_end, string iu_item1, string iu_item2)
        {
            // Nested lookups run on this connection through com while Odbcreader is still open on
            // Odbccomm. Declaring it outside the try lets finally close it on every path.
            MySqlConnection myconn = null;
            try
            {
                xml_load();
                Application.DoEvents();
                myconn = new MySqlConnection(strConn);
                MySqlCommand com = new MySqlCommand();
                com.Connection = myconn;
                myconn.Open();
                MySqlDataReader dr;
                DataRow drow, drow2;
                DateTime d_start = Convert.ToDateTime(date_start);
                DateTime d_end = Convert.ToDateTime(date_end);
                // The dates are swapped when given in reverse, so the range query always runs from
                // the earlier date to the later one.
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                {
                    d_start = Convert.ToDateTime(date_end);
                    d_end = Convert.ToDateTime(date_start);

                }

                #region
                dt = new DataTable("final");
                dt.Columns.Add("date");
                dt.Columns.Add("igname");
                dt.Columns.Add("iuname");
                dt.Columns.Add("ref_name");
                dt.Columns.Add("rela");
                dt.Columns.Add("price1");
                dt.Columns.Add("price2");
                dt.Columns.Add("total");
                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");
                #endregion

                string sqltxt = "";
                string[] date_body = { "", "" };

                // Bounds the carry-forward query: only entries dated before the start day, with
                // the date cut to yyyy-MM-dd.
                date_body[0] = "and (adate<('" +
                    make_start(d_start, "day").ToString("u").Substring(0, 10) + "'))";

                // Bounds the main query to the range. Here the make_start/make_end DateTime values
                // are inserted with their default string form, not cut to a date.
                date_body[1] = "and (adate between ('" + make_start(d_start, "day") +
                    "') and ('" + make_end(d_end, "day") + "'))";

                // Column 1 is adate, which the loop reads by position. price1 takes total_price
                // for iuact 2 and 5, price2 for iuact 3 and 4, and every other row gets 0 in each.
                sqltxt = "SELECT io.num,adate,io.keyindex,uname,i_num,iuact,ref_num,rela,total_price,itype,iuact,igname,call_num,addinfo, ";
                sqltxt += "IF((iuact in (2,5)),total_price,0) AS price1, IF((iuact in (3,4)),total_price,0) AS price2, ";
                sqltxt += "IF(IsNull(uname),0,uname) AS units,ca.card_per ";
                sqltxt += "FROM ((Inouts AS io LEFT OUTER JOIN ";

                sqltxt += "(SELECT im.num, iuname AS uname, irelative AS rela ";
                sqltxt += "FROM Item AS im";
                // The Item join supplies uname and rela for the entry's item. The Calls join
                // brings in card_per through call_num.
                sqltxt += ")  AS im ON(io.i_num = im.num)) LEFT OUTER JOIN (SELECT num,card_per,keyindex FROM Calls AS ca ) AS ca ON (ca.num=io.call_num))";
                sqltxt += "where iuact in (2,3,4,5) ";
                sqltxt += date_body[1];

                // The group range filter is added only when iu_item1 is not empty. Its parameters
                // are bound on Odbccomm, which runs the main query.
                if (iu_item1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@igname1", iu_item1);
                    Odbccomm.Parameters.AddWithValue("@igname2", iu_item2);
                    sqltxt += " AND igname between @igname1 and @igname2";
                }
                // Sorting by igname first keeps each group's rows together, so a change in igname
                // marks where a group's subtotal and the next group's carry-forward go. Within a
                // group, rows follow item, date and keyindex.
                sqltxt += " ORDER BY io.igname,io.i_num,io.adate,io.keyindex ";

                Odbccomm.CommandText = sqltxt;
                Odbcreader = Odbccomm.ExecuteReader();


                // total_* values collect the grand totals across groups. groupitem_sub_sum is the
                // running balance of the current group, starting from its carry-forward.
                // groupitem_sub_record holds the carry-forward amount just read.
                long total_imoney = 0;
                long groupitem_sub_sum = 0;
                //소계              
                long i_bond = 0, i_debt = 0;
                long subtotal_bond = 0, subtotal_debt = 0;
                long total_o_price = 0;
                long groupitem_sub_record = 0, total_igname_num_total = 0;

                // Holds the iuact of the current entry. Only the branches below set it, so a row
                // where they don't keeps the value from the row before.
                int process = 0;

                string num = "";
                string igname = "";

                while (Odbcreader.Read())
                {
                    try
                    {
                        drow = dt.NewRow();
                        // The date column shows only yyyy-MM-dd, taken from the "u" format of
                        // adate.
                        drow["date"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                        //iuact별 처리
                        if (Odbcreader["keyindex"].ToString() != "")
                        {
                            if (Odbcreader["iuact"].ToString() != "")
                            {
                                // When keyindex is present, the entry's own iuact is used. A
                                // keyindex of "-1" marks the row "(초기이월)" instead of copying the
                                // key.
                                process = Convert.ToInt32(Odbcreader["iuact"].ToString());
                            }
                            if (Odbcreader["keyindex"].ToString() != "-1")
                            {
                                drow["keyindex"] = Odbcreader["keyindex"];
                            }
                            else
                            {
                                drow["memo"] = "(초기이월)";
                            }
                        }
                        else if (Odbcreader["keyindex"].ToString() == "" && Odbcreader["call_num"].ToString() != "")
                        {
                            // Without a keyindex on the entry, the linked call's keyindex decides.
                            // A value other than "-1" takes iuact from the entry, and "-1" marks
                            // the row "(초기이월)".
                            com.IsPrepared.ToString();
                            com.CommandText = "select keyindex from Calls where num=" + Odbcreader["call_num"];
                            dr = com.ExecuteReader();
                            while (dr.Read())
                            {
                                try
                                {
                                    if (dr["keyindex"].ToString() != "-1")
                                    {
                                        if (Odbcreader["iuact"].ToString() != "")
                                        {
                                            process = Convert.ToInt32(Odbcreader["iuact"].ToString());

                                        }
                                    }
                                    else
                                    {
                                        drow["memo"] = "(초기이월)";
                                    }
                                }
                                catch { }
                            }
                            dr.Close();
                        }
                        #region 전일이월처리
                        // A new igname starts a group. The previous group's "합계" row must be added
                        // before this group's carry-forward row, so the order in the table follows
                        // the groups.
                        if (igname != Odbcreader["igname"].ToString())
                        {
                            // num is still empty before the first data row, so no "합계" row is
                            // written ahead of the first group.
                            if (num != "")
                            {
                                drow2 = dt.NewRow();
                                drow2.RowError = "합계";
                                drow2["ref_name"] = "(합계)";
                                drow2["price1"] = com_clong(subtotal_bond.ToString(), true);
                                drow2["price2"] = com_clong(subtotal_debt.ToString(), true);
                                drow2["total"] = com_clong(groupitem_sub_sum.ToString(), true);
                                dt.Rows.Add(drow2);
                                // The finished group's sums go into the grand totals before the
                                // subtotals are reset for the new group.
                                total_igname_num_total += groupitem_sub_sum;
                                total_o_price += subtotal_bond;
                                total_imoney += subtotal_debt;
                                groupitem_sub_sum = 0;
                                subtotal_bond = subtotal_debt = 0;
                            }
                            groupitem_sub_sum = 0;
                            groupitem_sub_record = 0;
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@igname", Odbcreader["igname"].ToString());
                            // The carry-forward balance is the sum of iuact 2 and 5 minus the sum
                            // of iuact 3 and 4 before the start date. For the "카드채권" group it also
                            // subtracts total_price*baamount/100 of iuact 2 entries whose card has
                            // a nonzero baamount. Example: 50000 in, 20000 out, and a 10000 card
                            // entry at baamount 3 give 29700.
                            com.CommandText = "select (sum(IF((iuact in (2,5)),total_price,0))-sum(IF((iuact in (3,4)),total_price,0)) - sum(IF((igname='카드채권' AND iuact=2 AND baamount<>0),total_price*(baamount*0.01),0)) ) AS bprice from Inouts left outer join Card on (Inouts.ref_num=Card.num) where igname=@igname " + date_body[0];
                            dr = com.ExecuteReader();
                            while (dr.Read())
                            {
                                try
                                {
                                    drow2 = dt.NewRow();
                                    drow2["iuname"] = "(전일이월)";
                                    groupitem_sub_record = ConvertInt64(dr["bprice"].ToString());
                                    // The subtotals shown here were just reset, or not yet added
                                    // to, so this row normally shows zero in price1 and price2 and
                                    // the balance in total.
                                    drow2["price1"] = com_clong(subtotal_bond.ToString(), true);
                                    drow2["price2"] = com_clong(subtotal_debt.ToString(), true);
                                    drow2["total"] = com_clong(groupitem_sub_record.ToString(), true);
                                    dt.Rows.Add(drow2);
                                    // The group's running balance starts from the carry-forward
                                    // amount.
                                    groupitem_sub_sum += groupitem_sub_record;
                                }
                                catch { }
                            }
                            dr.Close();
                        }
                        #endregion

                        drow["iuname"] = Odbcreader["uname"];
                        drow["igname"] = Odbcreader["igname"];
                        drow["ref_name"] = Odbcreader["ref_num"];
                        drow["rela"] = Odbcreader["rela"];
                        // i_bond is the entry's amount when iuact is 2 or 5, otherwise 0.
                        i_bond = ConvertInt64(Odbcreader["price1"].ToString());

                        // For iuact 2 in "카드채권", the debt side is the card's percentage fee on the
                        // amount, not price2. Example: 10000 at baamount 3 gives i_debt 300. A
                        // baamount of "0" or no Card row leaves i_debt at 0.
                        if (process == 2 && Odbcreader["igname"].ToString() == "카드채권")
                        {
                            //통합출력(수가계산)
                            i_debt = 0;
                            com.CommandText = "select baamount from Card where num=" + Odbcreader["ref_num"].ToString();
                            dr = com.ExecuteReader();
                            while (dr.Read())
                            {
                                if (dr["baamount"].ToString() != "0")
                                {
                                    i_debt = ConvertInt64(i_bond * (Convert.ToDouble(dr["baamount"].ToString()) * 0.01));
                                }
                            }
                            dr.Close();
                        }
                        else
                        {
                            i_debt = ConvertInt64(Odbcreader["price2"].ToString());
                        }
                        drow["price1"] = com_clong(i_bond.ToString(), true);
                        drow["price2"] = com_clong(i_debt.ToString(), true);
                        // Running balance: each row adds its bond and subtracts its debt. Example:
                        // carry-forward 1000, then bond 500 gives 1500, then debt 200 gives 1300.
                        groupitem_sub_sum = groupitem_sub_sum + i_bond - i_debt;
                        drow["total"] = com_clong(groupitem_sub_sum.ToString(), true);
                        // A row marked "(초기이월)" keeps that mark. Every other row shows the entry's
                        // addinfo.
                        if (drow["memo"].ToString() != "(초기이월)")
                        {
                            drow["memo"] = Odbcreader["addinfo"].ToString();
                        }

                        dt.Rows.Add(drow);
                        try
                        {
                            // num and igname are set only after the row is added, so the next row
                            // compares against this one. If reading them fails, num is cleared.
                            num = Odbcreader["i_num"].ToString();
                            igname = Odbcreader["igname"].ToString();
                        }
                        catch
                        {
                            num = "";
                        }
                        // The subtotals add up the displayed amounts, including the card fee
                        // computed above.
                        subtotal_bond = subtotal_bond + i_bond;
                        subtotal_debt = subtotal_debt + i_debt;
                    }
                    catch (Exception err)
                    {
                        exception(err.ToString());
                    }
                }
                Odbcreader.Close();
                // A second pass replaces each ref_name that holds a reference number with a name.
                // rela picks the lookup: 2 Office, 3 Users, 4 Card, 5 Calls. Odbcreader can be
                // reused here because the main reader is closed.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        // Empty, "0" and "1" rela values need no lookup. The carry-forward and
                        // summary rows have no rela at all.
                        if (dt.Rows[i]["rela"].ToString() != "" && dt.Rows[i]["rela"].ToString() != "0" && dt.Rows[i]["rela"].ToString() != "1")
                        {
                            if (dt.Rows[i]["rela"].ToString() == "2")
                            {
                                Odbccomm.CommandText = "SELECT onames AS tnames FROM Office WHERE num=" + dt.Rows[i]["ref_name"].ToString();
                            }
                            else if (dt.Rows[i]["rela"].ToString() == "3")
                            {
                                Odbccomm.CommandText = "SELECT uname AS tnames FROM Users WHERE num=" + dt.Rows[i]["ref_name"].ToString();
                            }
                            else if (dt.Rows[i]["rela"].ToString() == "4")
                            {
                                Odbccomm.CommandText = "SELECT baname AS tnames FROM Card WHERE num=" + dt.Rows[i]["ref_name"].ToString();
                            }
                            else if (dt.Rows[i]["rela"].ToString() == "5")
                            {
                                Odbccomm.CommandText = "SELECT out_num AS tnames FROM Calls WHERE num=" + dt.Rows[i]["ref_name"].ToString();
                            }
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read())
                            {
                                try
                                {
                                    // The first column of the result replaces the number. If
                                    // nothing matches, the number stays.
                                    dt.Rows[i]["ref_name"] = Odbcreader[0];
                                }
                                catch (Exception err)
                                {
                                    exception(err.ToString());
                                }
                            }
                            Odbcreader.Close();
                        }
                        else if (dt.Rows[i].RowError != "합계")
                        {
                            // Rows without a lookup get an empty ref_name. "합계" rows are skipped
                            // so they keep the "(합계)" label, but the "누계" row is added after this
                            // loop.
                            dt.Rows[i]["ref_name"] = "";
                        }
                        Odbccomm.CommandText = "";
                        // A memo of "99" is shown blank, the same as an empty memo.
                        if (dt.Rows[i]["memo"].ToString() == "" || dt.Rows[i]["memo"].ToString() == "99")
                        {
                            dt.Rows[i]["memo"] = "";
                        }
                    }
                    catch (Exception err)
                    {
                        exception(err.ToString());
                    }
                }//밑부분에 합계추가                
                // The last group never reaches a change of igname, so its "합계" row is written
                // here, then the "누계" row with the grand totals. An empty result gets neither row.
                if (dt.Rows.Count != 0)
                {

                    drow2 = dt.NewRow();
                    drow2.RowError = "합계";
                    drow2["ref_name"] = "(합계)";
                    drow2["price1"] = com_clong(subtotal_bond.ToString(), true);
                    drow2["price2"] = com_clong(subtotal_debt.ToString(), true);
                    drow2["total"] = com_clong(groupitem_sub_sum.ToString(), true);
                    dt.Rows.Add(drow2);

                    total_o_price += subtotal_bond;
                    total_imoney += subtotal_debt;
                    total_igname_num_total += groupitem_sub_sum;

                    drow2 = dt.NewRow();
                    drow2.RowError = "누계";
                    drow2["ref_name"] = "(누계)";
                    drow2["price1"] = com_clong(total_o_price.ToString(), true);
                    drow2["price2"] = com_clong(total_imoney.ToString(), true);
                    drow2["total"] = com_clong(total_igname_num_total.ToString(), true);
                    dt.Rows.Add(drow2);
                }
                // rela was needed only for the name lookup, so it is removed before the table is
                // returned.
                dt.Columns.Remove("rela");

                return dt;

            }
            catch (Exception err)
            {
                // On failure the partly built dt is reported and then returned after the
                // connection is closed.
                exception(err.ToString());
            }
            finally
            {
                if (myconn != null)
                {
                    myconn.Close();
                }
            }
            return dt;
        }

        public string memo_load(string key, string atype)
        {
            return "";
        }

        /// <summary>
        /// Returns one row per igname and ref_num pair in the range, showing its bond side (iuact 2
        /// plus 5), its debt side (iuact 3 plus 4, plus the card fee for "카드채권") and a running
        /// balance within the group. It adds a "(합계)" row per group, a "(누계)" row at the end, and
        /// finally replaces reference numbers with names and formats the amounts.
        /// </summary>
        public DataTable Db_bond_debt_total(string date_start, string date_end, string group1, string group2)
        {
            xml_load();
            Application.DoEvents();
            DataTable middle;
            DataRow drow;
            DateTime d_start = Convert.ToDateTime(date_start);
            DateTime d_end = Convert.ToDateTime(date_end);
            // The dates are swapped when given in reverse, so both range queries run from the
            // earlier date to the later one.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                d_start = Convert.ToDateTime(date_end);
                d_end = Convert.ToDateTime(date_start);

            }

            #region
            string sqltxt = "";
            string group_name_before = "";
            string unit_rela = "";
            long sub_bond = 0, sub_debt = 0;//소계
            // Per pair, the amounts of each iuact: iloo for 2, eloo for 3, irbo for 4, erbo for 5.
            // They are reset for every row of middle.
            long iloo = 0, eloo = 0;
            long irbo = 0, erbo = 0;
            // bond0 is the group's running balance across its pairs, reset when the group changes.
            long bond0 = 0;
            #endregion
            try
            {


                middle = new DataTable("middle");

                DataTable group = new DataTable("group");


                dt = new DataTable("final");
                dt.Columns.Add("gname");
                dt.Columns.Add("item");
                dt.Columns.Add("bond_up");
                dt.Columns.Add("debt_up");
                dt.Columns.Add("remain");

                // Lists every igname and ref_num pair that has an iuact 2–5 entry in the range.
                // Group changes are detected by comparing consecutive rows, so the rows of one
                // igname must arrive together.
                sqltxt = "select igname,ref_num from Inouts where iuact in (2,3,4,5) and adate between ('" + make_start(d_start, "day") +
                    "') and ('" + make_end(d_end, "day") + "')";
                if (group1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@igname1", group1);
                    Odbccomm.Parameters.AddWithValue("@igname2", group2);
                    sqltxt += "and (igname between @igname1 and @igname2)";
                }
                sqltxt += " group by igname,ref_num";

                Odbccomm.CommandText = sqltxt;
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(middle);

                // Each pair gets its own sums query, and a new group closes the previous one with
                // a "합계" row before its first pair row.
                for (int i = 0; i < middle.Rows.Count; i++)
                {
                    iloo = 0;
                    eloo = 0;
                    irbo = 0;
                    erbo = 0;
                    if (i == 0)
                    {
                        group_name_before = middle.Rows[i]["igname"].ToString();
                    }
                    if (group_name_before != middle.Rows[i]["igname"].ToString())
                    {
                        // Writes the finished group's totals before the counters are reset. The
                        // row is added to dt before this pair's row.
                        group_total(sub_bond, sub_debt, bond0);
                        group_name_before = middle.Rows[i]["igname"].ToString();
                        sub_bond = 0;
                        sub_debt = 0;
                        bond0 = 0;
                    }

                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@igname", group_name_before);
                    // Sums total_price per iuact for this one pair in the range. group_name_before
                    // already equals this row's igname here, because it was set above.
                    Odbccomm.CommandText =
                            "select sum(total_price),iuact from Inouts where igname=@igname and ref_num=" +
                            middle.Rows[i]["ref_num"].ToString() +
                            " and adate between ('" + make_start(d_start, "day") +
                            "') and ('" + make_end(d_end, "day") + "') group by iuact";
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[1].ToString() == "2")
                            {
                                iloo = ConvertInt64(Odbcreader[0].ToString());
                            }
                            else if (Odbcreader[1].ToString() == "3")
                            {
                                eloo = ConvertInt64(Odbcreader[0].ToString());
                            }
                            else if (Odbcreader[1].ToString() == "4")
                            {
                                irbo = ConvertInt64(Odbcreader[0].ToString());
                            }
                            else if (Odbcreader[1].ToString() == "5")
                            {
                                erbo = ConvertInt64(Odbcreader[0].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();

                    //통합카드 수가 계산
                    long card1 = 0, card2 = 0;
                    // For "카드채권" pairs, card2 becomes the card fee added to the debt side.
                    if (group_name_before == "카드채권")
                    {
                        Odbccomm.CommandText = "select baamount from Card where num=" + middle.Rows[i]["ref_num"].ToString();
                        Odbcreader = Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                card1 = ConvertInt64(Convert.ToDouble(Odbcreader["baamount"].ToString()));
                            }
                            catch (Exception e)
                            {
                                exception(e.ToString());
                            }
                        }
                        Odbcreader.Close();
                        // Runs the same baamount query a second time and keeps its first column in
                        // card2. That value is replaced below whenever card1 is nonzero.
                        Odbcreader = Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                if (Odbcreader[0].ToString() != "")
                                {
                                    card2 = ConvertInt64(Odbcreader[0].ToString());
                                }
                            }
                            catch (Exception e)
                            {
                                exception(e.ToString());
                            }
                        }
                        Odbcreader.Close();
                        if (card1 != 0)
                        {
                            // The fee is baamount percent of the iuact 2 sum. Example: iloo 20000
                            // with card1 5 gives card2 1000.
                            card2 = ConvertInt64(iloo * (card1 * 0.01));
                        }
                    }

                    drow = dt.NewRow();
                    drow["gname"] = middle.Rows[i]["igname"];
                    drow["item"] = middle.Rows[i]["ref_num"];
                    drow["bond_up"] = iloo + erbo;
                    if (group_name_before == "카드채권")
                    {
                        // Only the card group adds card2. For other groups card2 stays 0, so the
                        // remain and subtotal lines below give the same result either way.
                        drow["debt_up"] = irbo + eloo + card2;
                    }
                    else
                    {
                        drow["debt_up"] = irbo + eloo;
                    }
                    // remain is the group's balance so far plus this pair's net. Example: the
                    // first pair has bond 500 and debt 200, so remain is 300. The second has bond
                    // 100 and debt 0, so remain is 400.
                    drow["remain"] = bond0 + (iloo + erbo) - (irbo + eloo + card2);
                    dt.Rows.Add(drow);
                    sub_bond = sub_bond + iloo + erbo;
                    sub_debt = sub_debt + irbo + eloo + card2;
                    bond0 += iloo + erbo - (irbo + eloo + card2);
                }
                // The last group is closed here. The grand total is then added up from the "합계"
                // rows, which group_total marks with an empty gname and item "(합계)". Each of their
                // remain values is that group's final balance.
                if (dt.Rows.Count != 0)
                {
                    group_total(sub_bond, sub_debt, bond0);
                    sub_bond = 0;
                    sub_debt = 0;
                    bond0 = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["gname"].ToString() == "" && dt.Rows[i]["item"].ToString() == "(합계)")
                        {
                            sub_bond += ConvertInt64(dt.Rows[i]["bond_up"].ToString());
                            sub_debt += ConvertInt64(dt.Rows[i]["debt_up"].ToString());
                            bond0 += ConvertInt64(dt.Rows[i]["remain"].ToString());
                        }

                    }
                    // The amounts are still raw numbers here, which is why ConvertInt64 can read
                    // them. Formatting happens only in the last loop.
                    drow = dt.NewRow();
                    drow["item"] = "(누계)";
                    drow.RowError = "누계";
                    drow["bond_up"] = sub_bond;
                    drow["debt_up"] = sub_debt;
                    drow["remain"] = bond0;
                    dt.Rows.Add(drow);
                }

                //업무관계
                string tcn;                
                // One @igname parameter is added once and then given a new value for each row, so
                // the parameter set stays the same.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@igname", "");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only data rows whose item is a number according to num_ok are looked up.
                    // Summary rows have an empty gname or a label in item.
                    if (dt.Rows[i]["gname"].ToString() != "" && num_ok(dt.Rows[i]["item"].ToString()))
                    {
                        Odbccomm.Parameters["@igname"].Value = dt.Rows[i]["gname"].ToString();
                        // The group's first Item row gives its irelative. unit_rela is not reset
                        // between rows, so when no value is found the previous one is used.
                        Odbccomm.CommandText = "select irelative from Item where igname=@igname limit 0,1";
                        Odbcreader = Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                if (Odbcreader["irelative"].ToString() != "")
                                {
                                    unit_rela = Odbcreader["irelative"].ToString();
                                }
                            }
                            catch (Exception e)
                            {
                                exception(e.ToString());
                            }
                        }
                        Odbcreader.Close();
                        if (unit_rela == "2")
                        {                       
                            // Element 1 of get_office, get_user or get_card replaces the reference
                            // number.
                            dt.Rows[i]["item"] = get_office(dt.Rows[i]["item"].ToString())[1];
                        }
                        else if (unit_rela == "3")
                        {
                            dt.Rows[i]["item"] = get_user(dt.Rows[i]["item"].ToString())[1];
                        }
                        else if (unit_rela == "4")
                        {
                            dt.Rows[i]["item"] = get_card(dt.Rows[i]["item"].ToString())[1];
                        }
                        else if (unit_rela == "5")
                        {
                            // tcn records whether any Calls row was found. With no row the item is
                            // cleared, and with a row it takes out_num, which may be empty.
                            tcn = "";
                            Odbccomm.CommandText = "select out_num from Calls where num=" + dt.Rows[i]["item"].ToString();
                            Odbcreader = Odbccomm.ExecuteReader();
                            while (Odbcreader.Read())
                            {
                                try
                                {
                                    if (Odbcreader["out_num"].ToString() != "")
                                    {
                                        dt.Rows[i]["item"] = Odbcreader["out_num"].ToString();
                                        tcn = "true";
                                    }
                                    else
                                    {
                                        dt.Rows[i]["item"] = "";
                                        tcn = "true";
                                    }
                                }
                                catch (Exception e)
                                {
                                    exception(e.ToString());
                                }
                            }
                            Odbcreader.Close();
                            if (tcn == "")
                            {
                                dt.Rows[i]["item"] = "";
                            }
                        }
                    }
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows with no group whose item is "0" are shown blank.
                    if (dt.Rows[i]["item"].ToString() == "0" && dt.Rows[i]["gname"].ToString() == "")
                    {
                        dt.Rows[i]["item"] = "";
                    }
                    // The three amount columns are formatted by com_clong only now, after all
                    // totals have been computed from the raw numbers.
                    dt.Rows[i]["bond_up"] = com_clong(dt.Rows[i]["bond_up"].ToString(), true);
                    dt.Rows[i]["debt_up"] = com_clong(dt.Rows[i]["debt_up"].ToString(), true);
                    dt.Rows[i]["remain"] = com_clong(dt.Rows[i]["remain"].ToString(), true);
                }

            }
            catch (Exception err)
            {
                exception(err.ToString());
            }


            // Errors are reported through exception, and dt is returned as far as it was built.
            return dt;

        }

        /// <summary>
        /// Appends a "합계" row to dt and is used by Db_bond_debt_total after it has created dt with
        /// the item, bond_up, debt_up and remain columns. gname is left empty, which is how the
        /// grand-total loop finds these rows. Errors are reported and no row is added.
        /// </summary>
        private void group_total(long total_bond, long total_debt, long total_remain)
        {
            try
            {
                DataRow drow = dt.NewRow();
                drow.RowError = "합계";
                drow["item"] = "(합계)";
                drow["bond_up"] = total_bond;
                drow["debt_up"] = total_debt;
                drow["remain"] = total_remain;
                dt.Rows.Add(drow);

            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }


    }
}
