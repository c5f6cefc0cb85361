/*
 * Builds stock and trading reports for a WinForms app by running MySQL aggregate queries through
 * the shared Odbccomm command and Odbcreader reader, closing each reader before the next query
 * starts. nright_price sums BuySell and Calls amounts for a u_num and o_num pair into three
 * totals, the third being the first minus the second. Db_product_status joins every product with
 * its movements before and within a period, derives opening, incoming, outgoing and remaining
 * quantities plus stock value, filters rows by a choice code and appends a total row.
 * Db_office_margin_statement does the same per office for period sales, cost value and their
 * difference. Both report methods rebuild the shared dt field and return it, and failures inside
 * their try blocks go to exception() instead of being rethrown.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;



namespace selvalin
{
    public partial class DBCONN3
    {
        //number 2개 받아서 입력,출력,재고금액 뱉어냄
        long[] nright_price(string u_num, string o_num, int type, string date_start, string date_end)
        {
            // start and end are parsed outside the try block, so an unparsable date string throws
            // to the caller instead of reaching exception().
            DateTime start, end;
            start = Convert.ToDateTime(date_start);

            // end is only read by queries when date_end is non-empty, and it is then overwritten
            // below, so this fallback to date_start never reaches a query.
            end = Convert.ToDateTime(date_start);
            if (date_end != "")
            {
                end = Convert.ToDateTime(date_end);
            }

            // Slots: [0] BuySell total, [1] net Calls amount, [2] = [0] − [1]. Each starts at 0,
            // so a sum that comes back NULL leaves its slot at 0.
            long[] results = new long[3];
            try
            {
                // Both parameters are bound once and reused by all four queries of either branch;
                // only CommandText changes between them.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@u_num", u_num);
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);

                // type 1 and any other value run the same four steps with mirrored codes: BuySell
                // atype 1 vs 2, Calls atype 1/4 vs 2/3, the two call_type groups swapped in sign,
                // and the extra BuySell atype 91 vs 92.
                if (type == 1)
                {
                    // With an end date each query covers the range from the day bound of start to
                    // the day bound of end; without one it covers everything strictly before the
                    // day bound of start.
                    if (date_end != "")
                    {
                        Odbccomm.CommandText = "select sum(total_price) as total_price from BuySell where u_num=@u_num and o_num=@o_num and atype=1 and ";
                        Odbccomm.CommandText += " adate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "')";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select sum(total_price) as total_price from BuySell where u_num=@u_num and o_num=@o_num and atype=1 and ";
                        Odbccomm.CommandText += " adate < ('" + make_start(start, "day") + "')";
                    }

                    // The reader is closed before the next ExecuteReader because MySql.Data allows
                    // only one open reader per connection.
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // SUM over no matching rows yields NULL, which reads back as DBNull
                            // whose ToString is empty, so this check skips it and the slot stays
                            // 0.
                            if (Odbcreader["total_price"].ToString() != "")
                            {
                                // Assignment, not addition: this query has to run before the atype
                                // 91 step, which adds onto results[0].
                                results[0] = ConvertInt64(Odbcreader["total_price"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            // A conversion failure is reported and the slot keeps its previous
                            // value; the method carries on with the next query.
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();

                    if (date_end != "")
                    {
                        // In the type 1 branch the call_type 2/14/22/23/32 group counts as
                        // positive, and the query after this one subtracts the 1/13/21/31 group.
                        Odbccomm.CommandText = "select sum(call_price) as call_price from Calls where u_num=@u_num and o_num=@o_num and (atype=1 or atype=4) and ";
                        Odbccomm.CommandText += " cdate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "') and ";
                        Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select sum(call_price) as call_price from Calls where u_num=@u_num and o_num=@o_num and (atype=1 or atype=4) and ";
                        Odbccomm.CommandText += " cdate < ('" + make_start(start, "day") + "') and ";
                        Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["call_price"].ToString() != "")
                            {
                                // Assigned so the following query can subtract from it.
                                results[1] = ConvertInt64(Odbcreader["call_price"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();


                    if (date_end != "")
                    {
                        Odbccomm.CommandText = "select sum(call_price) as call_price from Calls where u_num=@u_num and o_num=@o_num and (atype=1 or atype=4) and ";
                        Odbccomm.CommandText += " cdate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "') and ";
                        Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select sum(call_price) as call_price from Calls where u_num=@u_num and o_num=@o_num and (atype=1 or atype=4) and ";
                        Odbccomm.CommandText += " cdate < ('" + make_start(start, "day") + "') and ";
                        Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["call_price"].ToString() != "")
                            {
                                // Example: group sums of 300 and 100 give results[1] = 300 − 100 =
                                // 200.
                                results[1] = results[1] - ConvertInt64(Odbcreader["call_price"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();


                    if (date_end != "")
                    {
                        // Unlike the queries above, this one filters only on o_num, so atype 91
                        // rows for every u_num of that o_num are included.
                        Odbccomm.CommandText = "select sum(total_price) from BuySell where o_num=@o_num and atype=91 and ";
                        Odbccomm.CommandText += " adate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "')";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select sum(total_price) from BuySell where o_num=@o_num and atype=91 and ";
                        Odbccomm.CommandText += " adate < ('" + make_start(start, "day") + "')";
                    }

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "")
                            {
                                // Added on top of the atype 1 total; e.g. 1000 + 50 gives
                                // results[0] = 1050.
                                results[0] = results[0] + ConvertInt64(Odbcreader[0].ToString());
                            }
                            else
                            {
                                results[0] = results[0];
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();

                }
                else
                {
                    // Mirror of the type 1 branch with atype 2, Calls atype 2/3 and the atype 92
                    // extra.
                    if (date_end != "")
                    {
                        Odbccomm.CommandText = "select sum(total_price) as total_price from BuySell where u_num=@u_num and o_num=@o_num and atype=2 and ";
                        Odbccomm.CommandText += " adate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "')";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select sum(total_price) as total_price from BuySell where u_num=@u_num and o_num=@o_num and atype=2 and ";
                        Odbccomm.CommandText += " adate < ('" + make_start(start, "day") + "')";
                    }

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["total_price"].ToString() != "")
                            {
                                results[0] = ConvertInt64(Odbcreader["total_price"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();

                    if (date_end != "")
                    {
                        Odbccomm.CommandText = "select sum(call_price) as call_price from Calls where u_num=@u_num and o_num=@o_num and (atype=2 or atype=3) and ";
                        Odbccomm.CommandText += " cdate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "') and ";
                        Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select sum(call_price) as call_price from Calls where u_num=@u_num and o_num=@o_num and (atype=2 or atype=3) and ";
                        Odbccomm.CommandText += " cdate < ('" + make_start(start, "day") + "') and ";
                        Odbccomm.CommandText += "(call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                    }

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["call_price"].ToString() != "")
                            {
                                // Here the call_type 1/13/21/31 group is the positive one and the
                                // other group is subtracted next, the reverse of type 1.
                                results[1] = ConvertInt64(Odbcreader["call_price"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();

                    if (date_end != "")
                    {
                        Odbccomm.CommandText = "select sum(call_price) as call_price from Calls where u_num=@u_num and o_num=@o_num and (atype=2 or atype=3) and ";
                        Odbccomm.CommandText += " cdate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "') and ";
                        Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select sum(call_price) as call_price from Calls where u_num=@u_num and o_num=@o_num and (atype=2 or atype=3) and ";
                        Odbccomm.CommandText += " cdate < ('" + make_start(start, "day") + "') and ";
                        Odbccomm.CommandText += "(call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                    }

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader["call_price"].ToString() != "")
                            {
                                results[1] = results[1] - ConvertInt64(Odbcreader["call_price"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();

                    if (date_end != "")
                    {
                        // As in the type 1 branch, this sum is keyed by o_num alone and added onto
                        // results[0].
                        Odbccomm.CommandText = "select sum(total_price) from BuySell where o_num=@o_num and atype=92 and ";
                        Odbccomm.CommandText += " adate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "')";
                    }
                    else
                    {
                        Odbccomm.CommandText = "select sum(total_price) from BuySell where o_num=@o_num and atype=92 and ";
                        Odbccomm.CommandText += " adate < ('" + make_start(start, "day") + "')";
                    }

                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            if (Odbcreader[0].ToString() != "")
                            {
                                results[0] = results[0] + ConvertInt64(Odbcreader[0].ToString());
                            }
                            else
                            {
                                results[0] = results[0];
                            }
                        }
                        catch (Exception e)
                        {
                            exception(e.ToString());
                        }
                    }
                    Odbcreader.Close();
                }
                // Reached only when no exception escaped to the outer catch; e.g. 1050 − 200 =
                // 850. Otherwise the partial slots return with [2] still 0.
                results[2] = results[0] - results[1];
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return results;
        }
        //number 2개 받아서 입력,출력,재고금액 뱉어냄 끝
        /////////////////////////////////




        //db_product_satatus = 재고현황

        public DataTable Db_product_status(string date_start, string date_end, string product1, string product2, string choice)
        {
            // Returns one row per product that passes the choice filter, plus a total row, with
            // quantities and values computed from BuySell_products.
            xml_load();
            // DoEvents processes pending window messages so the UI can repaint before the query
            // runs on this thread.
            Application.DoEvents();
            Application.DoEvents();
            string[] str_detail = { "", "" };
            string option_product = "";

            // Parsed outside the try block, so bad date strings throw to the caller.
            DateTime start = Convert.ToDateTime(date_start);
            DateTime end = Convert.ToDateTime(date_end);
            // Swapped when given in reverse, so the between range always runs from the earlier
            // date to the later one.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                start = Convert.ToDateTime(date_end);
                end = Convert.ToDateTime(date_start);
            }


            // str_detail[0] limits the PS subquery to rows dated before the period, giving the
            // opening figures; str_detail[1] limits the S subquery to rows inside the period.
            str_detail[0] = " where (bsdate<('" + make_start(start, "day").ToString("yyyy-MM-dd HH:mm:ss") + "')) ";
            str_detail[1] = " where (bsdate between ('" + make_start(start, "day").ToString("yyyy-MM-dd HH:mm:ss") + "') and ('" + make_end(end, "day").ToString("yyyy-MM-dd HH:mm:ss") + "')) ";


            // The filter compares pcode, pname, pstandard and pdstandard joined with commas as a
            // string range between @pro1 and @pro2. When product1 is empty no filter is added and
            // the parameters are left as they were.
            if (product1 != "")
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@pro1", product1);
                Odbccomm.Parameters.AddWithValue("@pro2", product2);
                option_product = " where concat(pcode,',',pname,',',pstandard,',',pdstandard) between @pro1 and @pro2 ";
            }


            // Replaces the shared dt field on each call; later writes of this method go to the new
            // table.
            dt = new System.Data.DataTable("final");
            dt.Columns.Add("p_num");      //품목번호    
            dt.Columns.Add("pname"); //품목명
            dt.Columns.Add("pstandard");    //규격
            dt.Columns.Add("pdstandard");       //세부규격
            dt.Columns.Add("pre_unit");         //전월재고
            dt.Columns.Add("input");         //입고
            dt.Columns.Add("output");       //출고
            dt.Columns.Add("remain");        //잔여량
            dt.Columns.Add("stock_price");   //수불가격
            dt.Columns.Add("pright_unit");   //적정량
            // hidden carries Products.num, the product key, while p_num shows pcode.
            dt.Columns.Add("hidden");        // hidden



            // Products is left-joined to two aggregates, so products without any movement still
            // appear, with zeros from the IF(IsNull) wrappers.
            string qs = "SELECT P.num,pcode,pname,pstandard,pdstandard,pright_unit, ";


            qs = qs + "IF(IsNull(PS.puni1),0,PS.puni1) AS punits1, ";
            qs = qs + "IF(IsNull(PS.puni2),0,PS.puni2) AS punits2, ";
            qs = qs + "IF(IsNull(S.uni_b),0,S.uni_b) AS units_b, ";
            qs = qs + "IF(IsNull(S.uni_s),0,S.uni_s) AS units_s, ";
            // stocks1 is the opening value (incoming minus outgoing before the period) and stocks2
            // the net value of the period itself.
            qs = qs + "(IF(IsNull(PS.pre_stock1),0,PS.pre_stock1) - IF(IsNull(PS.pre_stock2),0,PS.pre_stock2)) AS stocks1, ";
            qs = qs + "(IF(IsNull(S.stock1),0,S.stock1) - IF(IsNull(S.stock2),0,S.stock2)) AS stocks2 ";

            qs = qs + "FROM   ( Products AS P LEFT OUTER JOIN (SELECT p_num, ";
            // In both subqueries atype 1, 7, 93 and 99 feed the incoming sums and atype 2 and 6
            // the outgoing sums; sub_type 2 negates an incoming row and sub_type 8 an outgoing
            // one. Value sums use stock_price*unit with the same signs.
            qs = qs + "SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0)) AS puni1, ";
            qs = qs + " SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)) AS puni2, ";
            qs = qs + "SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(stock_price*unit*-1),stock_price*unit),0)) AS pre_stock1, ";
            qs = qs + " SUM(IF((atype in (2,6)),IF((sub_type=8),(stock_price*unit*-1),stock_price*unit),0)) AS pre_stock2 ";
            qs = qs + "FROM    BuySell_products AS PS ";
            qs = qs + str_detail[0];
            qs = qs + " GROUP BY p_num)  AS PS ON(P.num = PS.p_num))  ";
            qs = qs + "LEFT OUTER JOIN (SELECT p_num,";
            qs = qs + "SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0)) AS uni_b, ";
            qs = qs + "SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0)) AS uni_s, ";
            qs = qs + "SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(stock_price*unit*-1),stock_price*unit),0)) AS stock1, ";
            qs = qs + " SUM(IF((atype in (2,6)),IF((sub_type=8),(stock_price*unit*-1),stock_price*unit),0)) AS stock2 ";
            qs = qs + "FROM BuySell_products AS S  ";
            qs = qs + str_detail[1];



            // option_product follows the last ON clause, so its WHERE applies to the joined
            // product rows.
            qs = qs + " GROUP BY p_num)  AS S ON(P.num = S.p_num) " + option_product;


            qs = qs + " ORDER BY pcode,pname,pstandard,pdstandard";

            DataRow r;
            try
            {
                Odbccomm.CommandText = qs;
                try
                {
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }


                // Running totals for the total row; total_remain_price ends up holding the sum of
                // uni_s and fills that row's output column.
                double total_unit1 = 0, total_unit2 = 0;       // 누계 = (재고 , 입고, 출고, 잔여량 , 재고금액)
                double total_remains = 0, total_remainder_unit = 0, total_remain_price = 0;
                double units1, uni_b, uni_s, stocks1;
                double punits1;
                while (Odbcreader.Read())
                {
                    // Each row has its own try, so a row that fails to convert is reported, left
                    // out of dt and the totals, and the loop continues.
                    try
                    {
                        units1 = 0;
                        uni_b = 0;
                        uni_s = 0;
                        stocks1 = 0;
                        // Opening quantity is incoming minus outgoing before the period. Example:
                        // punits1 = 10 − 3 = 7; with uni_b 5 and uni_s 4, units1 = 7 + 5 − 4 = 8.
                        punits1 = Convert.ToDouble(Odbcreader["punits1"].ToString()) - Convert.ToDouble(Odbcreader["punits2"].ToString());
                        uni_b = Convert.ToDouble(Odbcreader["units_b"].ToString());
                        uni_s = Convert.ToDouble(Odbcreader["units_s"].ToString());
                        units1 = punits1 + uni_b - uni_s;
                        // Remaining stock value is the opening value plus the period's net value.
                        // The choice 1 test below keeps only rows with units1 ≤ 0.
                        stocks1 = Convert.ToDouble(Odbcreader["stocks1"].ToString()) + Convert.ToDouble(Odbcreader["stocks2"].ToString());
                        //옵션주기
                        /////////////////////////////////////////////////////////////////////////
                        if (choice == "1" && units1 > 0)//재고없는것만
                            continue;
                        // choice 2 keeps only units1 > 0, choice 3 only rows with period movement,
                        // choice 4 only rows whose pright_unit exceeds units1; any other value
                        // keeps every row. Skipped rows add nothing to the totals.
                        if (choice == "2" && units1 <= 0)//재고 있는것만
                            continue;
                        if (choice == "3" && uni_b == 0 && uni_s == 0)//입출고 있는것만
                            continue;
                        // Example: pright_unit 10 with units1 8 keeps the row; units1 10 skips it.
                        if (choice == "4" && Convert.ToDouble(Odbcreader["pright_unit"].ToString()) <= units1)
                            continue;

                        r = dt.NewRow();//새로운 행을 만들고
                        r["hidden"] = Odbcreader["num"];
                        r["p_num"] = Odbcreader["pcode"];
                        r["pname"] = Odbcreader["pname"];
                        r["pstandard"] = Odbcreader["pstandard"];
                        r["pdstandard"] = Odbcreader["pdstandard"];

                        // Quantities are passed through com with mode "unit"; the raw doubles stay
                        // in the locals for the totals.
                        r["pre_unit"] = com(Convert.ToString(punits1), true, "unit");
                        r["input"] = com(Convert.ToString(uni_b), true, "unit");
                        r["output"] = com(Convert.ToString(uni_s), true, "unit");
                        r["remain"] = com(Convert.ToString(units1), true, "unit");
                        {//누계

                            // A product with zero remaining quantity shows 0 as its value and its
                            // stocks1 is left out of the value total, even when its value sums are
                            // non-zero.
                            if (units1 == 0)
                            {
                                r["stock_price"] = 0;
                            }
                            else
                            {
                                r["stock_price"] = com(Convert.ToString(stocks1), true, "price");
                                // total_remains only grows in this branch, but a zero units1 would
                                // not change it anyway.
                                total_remains = total_remains + units1;
                                total_remainder_unit = total_remainder_unit + stocks1;
                            }
                        }//누계 끗

                        r["pright_unit"] = com(Odbcreader["pright_unit"].ToString(), true, "unit");

                        dt.Rows.Add(r);
                        // These three totals take every kept row, including those with zero
                        // remaining quantity.
                        total_unit1 += punits1;
                        total_unit2 += uni_b;
                        total_remain_price += uni_s;


                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }



                    // Per-row DoEvents keeps the window responsive through long result sets.
                    Application.DoEvents();
                }
                // Closed so the shared connection can open the next reader.
                Odbcreader.Close();

                //누계를 구해봅시다
                if (dt.Rows.Count != 0)
                {
                    // The total row is added only when at least one product row was kept; setting
                    // RowError makes HasErrors true on it, which sets it apart from product rows.
                    r = dt.NewRow();                     //새로운 행을 만들고	
                    r.RowError = "누계";

                    r["pstandard"] = "(누계)";
                    r["pre_unit"] = com(Convert.ToString(total_unit1), true, "unit");
                    r["input"] = com(Convert.ToString(total_unit2), true, "unit");
                    r["output"] = com(Convert.ToString(total_remain_price), true, "unit");
                    r["remain"] = com(Convert.ToString(total_remains), true, "unit");
                    // The value total is the sum of stocks1 over kept rows with non-zero remaining
                    // quantity.
                    r["stock_price"] = com(Convert.ToString(total_remainder_unit), true, "price");
                    dt.Rows.Add(r);
                }
                //누계 구하기 끗
                /////////////////////////////////////////
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // Returned even after a caught error, holding whatever rows were added before it.
            return dt;
        }//db_product_status=재고현황 끗

        //db_office_margin_statement = 거래처별매입,매출 현황

        public DataTable Db_office_margin_statement(string date_start, string date_end, string office1, string office2)
        {
            // Builds one row per office with period sales amount, cost value and their difference,
            // plus a total row.
            xml_load();
            string qs = "";

            // dt is replaced before the dates are parsed; a bad date string then throws to the
            // caller with dt already emptied.
            dt = new System.Data.DataTable("all");

            DateTime start = Convert.ToDateTime(date_start);
            DateTime end = Convert.ToDateTime(date_end);
            // Swapped when given in reverse, so the between range runs from the earlier date to
            // the later one.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                start = Convert.ToDateTime(date_end);
                end = Convert.ToDateTime(date_start);
            }

            try
            {
                string option_office = "";


                // The office filter compares concat(ocode,',',onames) as a string range; without
                // office1 no filter applies and the parameters are left as they were.
                if (office1 != "")//거래처 읽기
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);
                    option_office = "where concat(ocode,',',onames) between @office1 and @office2";
                }


                // Office is left-joined to two atype 2 aggregates, S1 over rows before the period
                // and S2 over rows inside it, so offices without sales still appear with zeros.
                qs = "SELECT O.num,ocode,onames, ";
                qs = qs + "IF(IsNull(S1.uni1),0,S1.uni1) AS units1, ";
                qs = qs + "IF(IsNull(S1.price1),0,S1.price1) AS prices1, ";
                qs = qs + "IF(IsNull(S1.stock1),0,S1.stock1) AS stocks1, ";
                qs = qs + "IF(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                qs = qs + "IF(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                qs = qs + "IF(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2, ";
                qs = qs + "IF(IsNull(S2.stock2),0,S2.stock2) AS stocks2 ";
                qs = qs + "FROM   ( Office AS O ";
                qs = qs + "LEFT OUTER JOIN ";

                qs = qs + "(SELECT o_num, SUM(unit) AS uni1, ";
                qs = qs + "SUM(supply_price+tax_price) AS price1, ";
                // Cost value is stock_price times unit, negated when sub_type is 8.
                qs = qs + "SUM(stock_price*IF((sub_type=8),(unit*-1),unit)) AS stock1 ";
                qs = qs + "FROM    BuySell_products AS S1 ";

                qs = qs + "WHERE atype=2";
                qs = qs + " AND (bsdate<('" + make_start(start, "day") + "')) ";
                qs = qs + "GROUP BY o_num ";
                qs = qs + ")  AS S1 ON(O.num = S1.o_num)) ";
                qs = qs + "LEFT OUTER JOIN ";

                qs = qs + "(SELECT o_num, SUM(unit) AS uni2, ";
                qs = qs + "SUM(supply_price) AS sprice2, ";
                qs = qs + "SUM(tax_price) AS tprice2, ";
                qs = qs + "SUM(stock_price*IF((sub_type=8),(unit*-1),unit)) AS stock2 ";
                qs = qs + "FROM    BuySell_products AS S2 ";
                qs = qs + "WHERE atype=2";
                qs = qs + " AND (bsdate between ('" + make_start(start, "day") + "') and ('" + make_end(end, "day") + "')) ";
                qs = qs + "GROUP BY o_num ";
                // option_office follows the last ON clause and filters the joined office rows.
                qs = qs + ")  AS S2 ON(O.num = S2.o_num) " + option_office;

                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("stock");	    //재고금액
                dt.Columns.Add("price");		//금액
                dt.Columns.Add("merit");	    //이익금액





                // total_unit3 sums the per-office price, total_stocks2 the cost values and
                // totals_merit2 the differences, all for the total row.
                long total_unit3 = 0, total_unit4 = 0;
                double total_stocks2 = 0, totals_merit2 = 0;
                double stocks2 = 0, totals_merit1 = 0;
                Odbccomm.CommandText = qs;
                DataRow r;
                try
                {
                    // If the query fails the error is reported here; anything Read then throws
                    // falls to the outer catch and the table is returned as built.
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }




                //거래처 현황
                while (Odbcreader.Read())//루프를 돌면서
                {
                    try
                    {
                        r = dt.NewRow();//새로운 행을 만들고	
                        r["ocode"] = Odbcreader["ocode"];
                        r["onames"] = Odbcreader["onames"];
                        total_unit4 = 0;
                        stocks2 = 0;
                        // Sales amount is the supply sum plus the tax sum; e.g. 1000 + 100 = 1100,
                        // and with stocks2 800 the merit is 1100 − 800 = 300.
                        total_unit4 = ConvertInt64(Odbcreader["sprices2"].ToString()) + ConvertInt64(Odbcreader["tprices2"].ToString());
                        stocks2 = Convert.ToDouble(Odbcreader["stocks2"].ToString());
                        totals_merit1 = total_unit4 - stocks2;

                        // price goes through com_clong as a long, while stock and merit go through
                        // com in "price" mode.
                        r["price"] = com_clong(Convert.ToString(total_unit4), true);
                        r["stock"] = com(Convert.ToString(stocks2), true, "price"); ;
                        r["merit"] = com(Convert.ToString(totals_merit1), true, "price");

                        //거래처별 매출
                        total_unit3 += total_unit4;
                        total_stocks2 += stocks2;
                        totals_merit2 += totals_merit1;
                        // The row is added only after the totals are updated; a conversion failure
                        // above skips both.
                        dt.Rows.Add(r);
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();


                // The total row is added only when at least one office row exists; its RowError
                // marks it apart from office rows.
                if (dt.Rows.Count != 0)
                {
                    r = dt.NewRow();                     //새로운 행을 만들고	
                    r.RowError = "누계";

                    r["onames"] = "(누계)";
                    r["price"] = com_clong(Convert.ToString(total_unit3), true);
                    r["stock"] = com(Convert.ToString(total_stocks2), true, "price");
                    r["merit"] = com(Convert.ToString(totals_merit2), true, "price");
                    dt.Rows.Add(r);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // Returned even after a caught error, holding whatever rows were added before it.
            return dt;
        }
    }
}
