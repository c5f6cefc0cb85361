/*
 * Carries ledger balances into a new period: Db_ending reads the position as of a closing date,
 * deletes the old rows, then writes opening rows dated the first day of the next month. The other
 * methods copy, swap, empty or reset tables and look up a linked atype. Every method drives the
 * shared Odbccomm command, and some also use Odbcadapter or Odbcreader, so calls must not overlap.
 * Errors mostly go to exception() instead of being thrown. Inside Db_ending every balance is read
 * into DataTables before any delete runs, because the deletes remove the very rows those reads
 * sum.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DBCONN
    {
        /// <summary>
        /// end_date must hold the year in characters 0–3 and the month in 5–6, as in yyyy-MM-dd.
        /// after_del true empties the listed tables outright. False deletes only rows up to
        /// end_date.
        /// </summary>
        public void Db_ending(string end_date, bool after_del)
        {

            // Builds day 1 of end_date's month, then adds one month. Month 12 rolls to month 1 of
            // the next year. Each carry-forward row takes this date, written as the first 10
            // characters of the "u" format (yyyy-MM-dd).
            DateTime temp_date = new DateTime(System.Convert.ToInt32(end_date.Substring(0, 4)), System.Convert.ToInt32(end_date.Substring(5, 2)), 1);
            temp_date = temp_date.AddMonths(1);

            DataTable dt = new DataTable("products");
            DataTable dtf = new DataTable("office");
            // Both bill tables are replaced by the Db_search_bill_new results further down, so
            // these instances are never filled.
            DataTable dt_recebill = new DataTable("bill");
            DataTable dt_paybill = new DataTable("bill");
            DataTable dtinout = new DataTable("inout");
            DataTable dtbank = new DataTable("bank");


            // Stays "0" if the cash query throws. A SUM over no rows yields an empty string
            // instead, which is handled before the insert.
            string cash="0";
            // Every date filter except the bank queries uses this escaped copy. The bank queries
            // use make_end().
            string end_date_sql = MySqlHelper.EscapeString(end_date);
            try
            {

                // unit comes from the joined remain, or 0 when a product has no BuySell_products
                // rows up to end_date and the LEFT JOIN gives NULL.
                Odbccomm.CommandText = "select num,last_price,IF((IsNull(remain)),0,remain) AS unit from Products AS pr ";
                // remain adds units of atype 1,7,93,99 (negated when sub_type is 2) and subtracts
                // units of atype 2,6 (negated when sub_type is 8). Example: atype 1 unit 10, atype
                // 1 sub_type 2 unit 3, atype 2 unit 4 gives 10−3−4 = 3.
                Odbccomm.CommandText += "LEFT OUTER JOIN (select p_num,(SUM(IF((atype in (1,7,93,99)),IF((sub_type=2),(unit*-1),unit),0))-SUM(IF((atype in (2,6)),IF((sub_type=8),(unit*-1),unit),0))) AS remain from BuySell_products AS im where bsdate<=('" + end_date_sql + "') Group by p_num) AS im ON im.p_num=pr.num";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dt);

                // Only when the stock field is 1 is last_price replaced with the stack_price
                // result for the product's remaining units. This value is later written into the
                // carry row and back into Products.
                if (stock == 1)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["last_price"] = stack_price(dt.Rows[i]["num"].ToString(), System.Convert.ToDouble(dt.Rows[i]["unit"].ToString()), false);
                    }
                }

                try
                {
                    // Call types 1 and 12 add and 2 and 11 subtract. Example: 500 of type 1, 100
                    // of type 12 and 200 of type 2 gives 400.
                    Odbccomm.CommandText = "select sum(IF((call_type in (1,12)),call_price,(call_price*-1))) AS call_price FROM Calls where call_type in (1,2,11,12) and cdate<=('" + end_date_sql + "')";
                    cash = Odbccomm.ExecuteScalar().ToString();
                }
                catch
                {
                    cash = "0";
                }


                // One try covers every bank, so a failure reports and skips the remaining banks
                // while the closing itself goes on.
                try
                {
                    Odbccomm.CommandText = "select num,banumber FROM Bank";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dtbank);
                    // Added after Fill as a string column. The balance is stored as text and
                    // compared as text at 319.
                    dtbank.Columns.Add("price");
                    for (int j = 0; j < dtbank.Rows.Count; j++)
                    {
                        double bank_in = 0;
                        double bank_out = 0;
                        // Incoming total: call_price of types 11, 13 and 15 where this bank is
                        // in_num. An empty SUM reads back as "" and counts as 0.
                        Odbccomm.CommandText = "select sum(call_price) as in_price from Calls where in_num='" + dtbank.Rows[j]["num"].ToString() + "' and call_type in (11,13,15) and (cdate <= '" + make_end(System.Convert.ToDateTime(end_date), "day") + "')";
                        Odbcreader = Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                if (Odbcreader["in_price"].ToString() != "")
                                {
                                    bank_in = System.Convert.ToDouble(Odbcreader["in_price"].ToString());
                                }
                                else
                                {
                                    bank_in = 0;
                                }
                            }
                            catch (Exception exx)
                            { exception(exx.ToString()); }
                        }
                        Odbcreader.Close();

                        // Outgoing total adds charge to call_price for types 12, 14 and 15 where
                        // the bank is out_num. Type 15 can therefore count on both sides. Example:
                        // in 1000, out 300 gives "700".
                        Odbccomm.CommandText = "select sum(call_price+charge) as out_price from Calls where out_num='" + dtbank.Rows[j]["num"].ToString() + "' and call_type in (12,14,15) and (cdate <= '" + make_end(System.Convert.ToDateTime(end_date), "day") + "')";
                        Odbcreader = Odbccomm.ExecuteReader();
                        while (Odbcreader.Read())
                        {
                            try
                            {
                                if (Odbcreader["out_price"].ToString() != "")
                                {
                                    bank_out = System.Convert.ToDouble(Odbcreader["out_price"].ToString());
                                }
                                else
                                {
                                    bank_out = 0;
                                }
                            }
                            catch (Exception exx)
                            { exception(exx.ToString()); }
                        }
                        Odbcreader.Close();
                        dtbank.Rows[j]["price"] = (bank_in - bank_out).ToString();
                    }
                }
                catch (Exception ex)
                { exception(ex.ToString()); }

                Odbccomm.CommandText = "select num as o_num from Office";
                Odbcadapter.SelectCommand = Odbccomm;
                Odbcadapter.Fill(dtf);

                // nright_ngive returns a pair: element 0 is stored as ngive and element 1 as
                // nright.
                dtf.Columns.Add("nright");
                dtf.Columns.Add("ngive");
                string[] temp = new string[2];
                for (int i = 0; i < dtf.Rows.Count; i++)
                {
                    temp = nright_ngive(dtf.Rows[i]["o_num"].ToString(), end_date);
                    dtf.Rows[i]["ngive"] = temp[0];
                    dtf.Rows[i]["nright"] = temp[1];
                }


                // Bills still outstanding at end_date, fetched with "수취" and "발행" as the second
                // argument. They are re-inserted as dated opening rows further down.
                dt_recebill = Db_search_bill_new("", "수취", end_date);
                dt_paybill = Db_search_bill_new("", "발행", end_date);


                try
                {
                    // Groups Inouts up to end_date by igname, ref_num and relation, leaving out
                    // relation 5, which is the relation the bill rows below are written with.
                    // price1 sums iuact 2,5 and price2 sums iuact 3,4.
                    Odbccomm.CommandText = "select igname,ref_num,relation,sum(IF(iuact in (2,5),total_price,0)) AS price1,sum(IF(iuact in (3,4),total_price,0)) AS price2 from Inouts where iuact in (2,3,4,5) and not relation=5 and adate<=('" + end_date_sql + "')";
                    Odbccomm.CommandText += " group by igname,ref_num,relation";
                    Odbcadapter.SelectCommand = Odbccomm;
                    Odbcadapter.Fill(dtinout);

                    dtinout.Columns.Add("i_num");
                    dtinout.Columns.Add("iuact");
                    dtinout.Columns.Add("itype");
                    dtinout.Columns.Add("price");

                    for (int i = 0; i < dtinout.Rows.Count; i++)
                    {
                        // The count has no date filter. An igname with any iuact 4 or 5 row takes
                        // the second branch.
                        Odbccomm.CommandText = "select count(*) from Inouts where igname='" + MySqlHelper.EscapeString(dtinout.Rows[i]["igname"].ToString()) + "' and iuact in (4,5)";
                        if (Odbccomm.ExecuteScalar().ToString() == "0")
                        {
                            // Carried as iuact 2 / itype 1 with price1 − price2. Example: price1
                            // 800 and price2 300 give 500 here. The other branch would give −500
                            // as iuact 4 / itype 2.
                            dtinout.Rows[i]["iuact"] = "2";
                            dtinout.Rows[i]["itype"] = "1";

                            Odbccomm.CommandText = "select num FROM Item where igname='" + MySqlHelper.EscapeString(dtinout.Rows[i]["igname"].ToString()) + "' Order By iuact";
                            dtinout.Rows[i]["price"] = ConvertInt64(dtinout.Rows[i]["price1"].ToString()) - ConvertInt64(dtinout.Rows[i]["price2"].ToString());

                            try
                            {
                                dtinout.Rows[i]["i_num"] = Odbccomm.ExecuteScalar().ToString();
                            }
                            catch
                            {
                                // With no matching Item, ExecuteScalar returns null and ToString
                                // throws, so i_num falls back to "0".
                                dtinout.Rows[i]["i_num"] = "0";
                            }
                        }
                        else
                        {
                            dtinout.Rows[i]["iuact"] = "4";
                            dtinout.Rows[i]["itype"] = "2";
                            Odbccomm.CommandText = "select num FROM Item where igname='" + MySqlHelper.EscapeString(dtinout.Rows[i]["igname"].ToString()) + "' Order By iuact";
                            dtinout.Rows[i]["price"] =ConvertInt64( dtinout.Rows[i]["price2"].ToString()) - ConvertInt64(dtinout.Rows[i]["price1"].ToString());

                            try
                            {
                                dtinout.Rows[i]["i_num"] = Odbccomm.ExecuteScalar().ToString();
                            }
                            catch
                            {
                                dtinout.Rows[i]["i_num"] = "0";
                            }
                        }
                    }
                }
                catch
                {

                }



                dt_recebill.Columns.Add("o_num");
                for (int i = 0; i < dt_recebill.Rows.Count; i++)
                {
                    // Copies o_num from the bill's own Calls row. If several rows match, the last
                    // one read wins. If none match, o_num stays null and later reads back as "".
                    Odbccomm.CommandText = "select o_num from Calls where call_type=21 and num=" + dt_recebill.Rows[i]["num"].ToString();
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            dt_recebill.Rows[i]["o_num"] = Odbcreader[0].ToString();
                        }
                        catch (Exception ex)
                        { exception(ex.ToString()); }
                    }
                    Odbcreader.Close();
                }

                dt_paybill.Columns.Add("o_num");
                for (int i = 0; i < dt_paybill.Rows.Count; i++)
                {
                    Odbccomm.CommandText = "select o_num from Calls where call_type=22 and num=" + dt_paybill.Rows[i]["num"].ToString();
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            dt_paybill.Rows[i]["o_num"] = Odbcreader[0].ToString();
                        }
                        catch (Exception ex)
                        { exception(ex.ToString()); }
                    }
                    Odbcreader.Close();
                }




                // Deletion starts only here, after every balance above has been read. With
                // after_del false each table keeps the rows dated after end_date.
                Odbccomm.CommandText = "delete from Appear";

                if (after_del == false)
                {
                    Odbccomm.CommandText += " where adate<=('" + end_date_sql + "')";
                }
                Odbccomm.ExecuteNonQuery();

                Odbccomm.CommandText = "delete from BuySell";
                if (after_del == false)
                {
                    Odbccomm.CommandText += " where adate<=('" + end_date_sql + "')";
                }
                Odbccomm.ExecuteNonQuery();

                Odbccomm.CommandText = "delete from BuySell_products";

                if (after_del == false)
                {
                    // Old opening rows (atype 99) are removed whatever their date, so the rows
                    // inserted below are the only ones left.
                    Odbccomm.CommandText += " where bsdate<=('" + end_date_sql + "') or atype=99";
                }
                Odbccomm.ExecuteNonQuery();


                Odbccomm.CommandText = "delete from Calls";
                if (after_del == false)
                {
                    Odbccomm.CommandText += " where cdate<=('" + end_date_sql + "')";
                }
                Odbccomm.ExecuteNonQuery();


                Odbccomm.CommandText = "delete from Inouts";
                if (after_del == false)
                {
                    Odbccomm.CommandText += " where adate<=('" + end_date_sql + "')";
                }
                Odbccomm.ExecuteNonQuery();



                Odbccomm.CommandText = "delete from Supply";
                if (after_del == false)
                {
                    Odbccomm.CommandText += " where adate<=('" + end_date_sql + "')";
                }
                Odbccomm.ExecuteNonQuery();

                Odbccomm.CommandText = "delete from New_tax";
                if (after_del == false)
                {
                    Odbccomm.CommandText += " where pdate<=('" + end_date_sql + "')";
                }
                Odbccomm.ExecuteNonQuery();


                dt.Columns.Add("pname");
                dt.Columns.Add("date");
                string buysell = "";

                // Every product gets one atype 99 opening row, including products with 0 units.
                // unit and remain_unit both hold the remaining count, and unit_price and
                // stock_price both hold last_price.
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    buysell = "insert into BuySell_products(p_num,unit,remain_unit,unit_price,stock_price,bsdate,atype) values(";
                    buysell += dt.Rows[i]["num"].ToString() + ",";

                    buysell += dt.Rows[i]["unit"].ToString() + ",";
                    buysell += dt.Rows[i]["unit"].ToString() + ",";

                    buysell += dt.Rows[i]["last_price"].ToString() + ",";
                    buysell += dt.Rows[i]["last_price"].ToString() + ",";

                    buysell += "'" + temp_date.ToString("u").Substring(0, 10) + "',99)";

                    Odbccomm.CommandText = buysell;
                    Odbccomm.ExecuteNonQuery();

                    // Writes last_price back so a price recomputed by stack_price also reaches
                    // Products.
                    Odbccomm.CommandText = "update Products set last_price=" + dt.Rows[i]["last_price"].ToString() + " where num=" + dt.Rows[i]["num"].ToString();
                    Odbccomm.ExecuteNonQuery();
                    
                }

                if (cash == "")
                {
                    cash = "0";
                }
                // The whole cash balance becomes a single call_type 1 row. Cash.caremain is then
                // set on every Cash row; remake_cash guarantees there is at least one.
                Odbccomm.CommandText = "insert into Calls(atype,call_type,call_price,cdate) VALUES(99,1,";
                Odbccomm.CommandText += cash + ",'" + temp_date.ToString("u").Substring(0, 10) + "')";
                Odbccomm.ExecuteNonQuery();

                Odbccomm.CommandText = "update Cash set caremain=" + cash;
                Odbccomm.ExecuteNonQuery();


                for (int i = 0; i < dtbank.Rows.Count; i++)
                {
                    // Banks whose balance text is empty or "0" get no row. Negative balances are
                    // non-zero text and are carried. Each bank has its own try, so one failure
                    // does not block the rest.
                    if (dtbank.Rows[i]["price"].ToString() != "" && dtbank.Rows[i]["price"].ToString() != "0")
                    {
                        try
                        {
                            Odbccomm.CommandText = "insert into Calls(atype,call_type,call_price,in_num,in_number,cdate,charge) VALUES(99,13,";
                            Odbccomm.CommandText += "'" + dtbank.Rows[i]["price"].ToString() + "',";
                            Odbccomm.CommandText += "'" + dtbank.Rows[i]["num"].ToString() + "',";
                            Odbccomm.CommandText += "'" + MySqlHelper.EscapeString(dtbank.Rows[i]["banumber"].ToString()) + "',";
                            Odbccomm.CommandText += "'" + temp_date.ToString("u").Substring(0, 10) + "',0)";
                            Odbccomm.ExecuteNonQuery();

                            Odbccomm.CommandText = "update Bank set baremain='" + dtbank.Rows[i]["price"].ToString() + "' where num=" + dtbank.Rows[i]["num"].ToString();
                            Odbccomm.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            exception(ex.ToString());
                        }
                    }
                }


                Odbccomm.CommandText = "";

                // ngive rows use atype 91 and nright rows use atype 92, with total_price and
                // nright_price equal. An office is skipped only where its value is exactly "0".
                for (int i = 0; i < dtf.Rows.Count; i++)
                {
                    if (dtf.Rows[i]["ngive"].ToString() != "0")
                    {
                        buysell = "insert into BuySell(o_num,total_price,nright_price,adate,atype) values(";
                        buysell += dtf.Rows[i]["o_num"].ToString() + ",";
                        buysell += dtf.Rows[i]["ngive"].ToString() + ",";
                        buysell += dtf.Rows[i]["ngive"].ToString() + ",";
                        buysell += "'" + temp_date.ToString("u").Substring(0, 10) + "',";
                        buysell += "91)";
                        Odbccomm.CommandText = buysell;
                        Odbccomm.ExecuteNonQuery();
                    }
                }

                for (int i = 0; i < dtf.Rows.Count; i++)
                {
                    if (dtf.Rows[i]["nright"].ToString() != "0")
                    {
                        buysell = "insert into BuySell(o_num,total_price,nright_price,adate,atype) values(";
                        buysell += dtf.Rows[i]["o_num"].ToString() + ",";
                        buysell += dtf.Rows[i]["nright"].ToString() + ",";
                        buysell += dtf.Rows[i]["nright"].ToString() + ",";
                        buysell += "'" + temp_date.ToString("u").Substring(0, 10) + "',";
                        buysell += "92)";
                        Odbccomm.CommandText = buysell;
                        Odbccomm.ExecuteNonQuery();
                    }
                }
                
                // The parameters are created once and only their values change per bill. Bill
                // number, bedate and o_num go through parameters, while bprice is concatenated.
                // The parameters stay on the shared command afterwards.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.Add("@out_num", "");
                Odbccomm.Parameters.Add("@call_option", "");
                Odbccomm.Parameters.Add("@o_num", "");
                for (int i = 0; i < dt_recebill.Rows.Count; i++)
                {



                    Odbccomm.Parameters["@out_num"].Value = dt_recebill.Rows[i]["bnumber"].ToString();
                    Odbccomm.Parameters["@o_num"].Value = dt_recebill.Rows[i]["o_num"].ToString();
                    Odbccomm.Parameters["@call_option"].Value = dt_recebill.Rows[i]["bedate"].ToString();

                    buysell = "";
                    buysell += "insert into Calls(call_type,out_num,call_price,call_option,o_num,cdate,atype) values(";
                    buysell += 21 + ",";
                    buysell += "@out_num,";
                    buysell += dt_recebill.Rows[i]["bprice"].ToString() + ",";
                    buysell += "@call_option,";
                    buysell += "@o_num,";
                    buysell += "'" + temp_date.ToString("u").Substring(0, 10) + "',99)";
                    Odbccomm.CommandText = buysell;
                    Odbccomm.ExecuteNonQuery();

                    // The ExecuteScalar in the string at 405 runs while the command still holds
                    // this select, before CommandText is replaced at 406. It returns the id of the
                    // Calls row just inserted, which becomes the Inouts ref_num.
                    Odbccomm.CommandText = "select last_insert_id()";


                    buysell = "insert into Inouts(i_num,total_price,adate,itype,iuact,igname,ref_num,relation) values(";
                    buysell += dt_recebill.Rows[i]["o_num"].ToString() + ",";
                    buysell += dt_recebill.Rows[i]["bprice"].ToString() + ",";
                    buysell += "'" + temp_date.ToString("u").Substring(0, 10) + "',";
                    // Receivable bills are mirrored as itype 2, iuact 2, igname "받을어음" and
                    // relation 5.
                    buysell += "2,2,'받을어음',";
                    buysell += Odbccomm.ExecuteScalar().ToString() + ",5)";
                    Odbccomm.CommandText = buysell;
                    Odbccomm.ExecuteNonQuery();
                }

                for (int i = 0; i < dt_paybill.Rows.Count; i++)
                {

                    Odbccomm.Parameters["@out_num"].Value = dt_paybill.Rows[i]["bnumber"].ToString();
                    Odbccomm.Parameters["@o_num"].Value = dt_paybill.Rows[i]["o_num"].ToString();
                    Odbccomm.Parameters["@call_option"].Value = dt_paybill.Rows[i]["bedate"].ToString();


                    buysell = "";
                    buysell += "insert into Calls(call_type,out_num,call_price,call_option,o_num,cdate,atype) values(";
                    buysell += 22 + ",";
                    buysell += "@out_num,";
                    buysell += dt_paybill.Rows[i]["bprice"].ToString() + ",";
                    buysell += "@call_option,";
                    buysell += "@o_num,";
                    buysell += "'" + temp_date.ToString("u").Substring(0, 10) + "',99)";
                    Odbccomm.CommandText = buysell;
                    Odbccomm.ExecuteNonQuery();

                    Odbccomm.CommandText = "select last_insert_id()";
                    buysell = "insert into Inouts(i_num,total_price,adate,itype,iuact,igname,ref_num,relation) values(";
                    buysell += dt_paybill.Rows[i]["o_num"].ToString() + ",";
                    buysell += dt_paybill.Rows[i]["bprice"].ToString() + ",";
                    buysell += "'" + temp_date.ToString("u").Substring(0, 10) + "',";
                    // Payable bills mirror as itype 1, iuact 4, igname "지급어음". Otherwise the order
                    // of steps matches the receivable loop.
                    buysell += "1,4,'지급어음',";
                    buysell += Odbccomm.ExecuteScalar().ToString() + ",5)";
                    Odbccomm.CommandText = buysell;
                    Odbccomm.ExecuteNonQuery();

                }

                for (int i = 0; i < dtinout.Rows.Count; i++)
                {
                    // Grouped Inouts totals are re-inserted with keyindex −1, dated at the new
                    // period start.
                    buysell = "insert into Inouts(itype,iuact,i_num,igname,ref_num,total_price,relation,adate,keyindex) values(";
                    buysell += dtinout.Rows[i]["itype"].ToString() + ",";
                    buysell += dtinout.Rows[i]["iuact"].ToString() + ",";
                    buysell += dtinout.Rows[i]["i_num"].ToString() + ",";
                    buysell += "'" + MySqlHelper.EscapeString(dtinout.Rows[i]["igname"].ToString()) + "',";
                    buysell += dtinout.Rows[i]["ref_num"].ToString() + ",";
                    buysell += dtinout.Rows[i]["price"].ToString() + ",";
                    buysell += dtinout.Rows[i]["relation"].ToString() + ",";
                    buysell += "'" + temp_date.ToString("u").Substring(0, 10) + "',-1)";
                    Odbccomm.CommandText = buysell;
                    Odbccomm.ExecuteNonQuery();
                }


            }
            catch (Exception ex)
            {
                // Any uncaught failure stops the closing at that step and is only reported.
                // Deletes and inserts that already ran stay applied.
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Empties each named table in turn. One try wraps the loop, so the first failure skips
        /// every later table.
        /// </summary>
        public void Al_delete(System.Collections.ArrayList al)
        {
            try
            {
                for (int i = 0; i < al.Count; i++)
                {
                    Odbccomm.CommandText = "delete from " + al[i].ToString();
                    Odbccomm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// For each name, such as Calls, builds Calls1 with the same structure and rows. Each table
        /// has its own try, so a failure, for example when the copy already exists, moves on to the
        /// next. Al_clear2 consumes these copies.
        /// </summary>
        public void AI_clear(System.Collections.ArrayList al )
        {
            for (int i = 0; i < al.Count; i++)
            {
                try
                {
                    Odbccomm.CommandText = string.Format("CREATE TABLE `{0}1` LIKE `{0}`; INSERT INTO `{0}1` SELECT * FROM `{0}`", al[i]);
                    Odbccomm.ExecuteNonQuery();
                }
                catch (Exception ex)
                { exception(ex.ToString()); }
            }
        }
        /// <summary>
        /// The "1" copy takes the original name in one rename, which moves the original aside, and
        /// only then is the original dropped; a missing copy fails the rename and keeps the table.
        /// This pairs with the suffix used by AI_clear.
        /// </summary>
        public void Al_clear2(System.Collections.ArrayList al)
        {
            foreach (string s in al)
            {
                try
                {
                    Odbccomm.CommandText = string.Format("RENAME TABLE `{0}` TO `{0}2`, `{0}1` TO `{0}`", s);
                    Odbccomm.ExecuteNonQuery();

                    //delete table
                    Odbccomm.CommandText = string.Format("DROP TABLE `{0}2`", s);
                    Odbccomm.ExecuteNonQuery();
                }
                
                catch (Exception ex)
                { exception(ex.ToString()); }
            }
        }

        /// <summary>
        /// Copies every table of the company database, rows included, into a new database of the
        /// given name: the closing's backup. A failure throws to the caller.
        /// </summary>
        public void Db_copy_database(string name)
        {
            DataTable tables = new DataTable("tables");
            // Parameters left on the shared command by Db_ending are cleared first.
            Odbccomm.Parameters.Clear();
            // Filtering on Table_type skips views. Column 0 of each result row is the table name.
            Odbccomm.CommandText = "show full tables where Table_type='BASE TABLE'";
            Odbcadapter.SelectCommand = Odbccomm;
            Odbcadapter.Fill(tables);
            // Backticks in the name are doubled so it stays one quoted identifier. For example,
            // a`b becomes `a``b`.
            string target = "`" + name.Replace("`", "``") + "`";
            Odbccomm.CommandText = "CREATE DATABASE " + target + " CHARACTER SET utf8";
            Odbccomm.ExecuteNonQuery();
            foreach (DataRow row in tables.Rows)
            {
                string table = "`" + row[0].ToString() + "`";
                // If a table fails partway through, the exception reaches the caller and the new
                // database is left holding the tables copied so far.
                Odbccomm.CommandText = "CREATE TABLE " + target + "." + table + " LIKE " + table + "; INSERT INTO " + target + "." + table + " SELECT * FROM " + table;
                Odbccomm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Seeds Cash with num 1 and caremain 0 only when the table is empty, so the unconditional
        /// caremain update in Db_ending has a row to change.
        /// </summary>
        public void remake_cash()
        {

            try
            {   //Cash 테이블에 값을 넣어줍니다.
                Odbccomm.CommandText = "select count(*) from Cash";
                if (Odbccomm.ExecuteScalar().ToString() == "0")
                {
                    Odbccomm.CommandText = "insert into Cash(num,caremain) values(1,0)";
                    Odbccomm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Each delete_ method empties one whole table and reports errors instead of throwing.
        /// </summary>
        public void delete_buysell_products()
        {
            try
            {
                Odbccomm.CommandText = "delete from Buysell_products";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        public void delete_call()
        {
            try
            {
                Odbccomm.CommandText = "delete from Calls";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        public void delete_supply()
        {
            try
            {
                Odbccomm.CommandText = "delete from Supply";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        public void delete_newtax()
        {
            try
            {
                Odbccomm.CommandText = "delete from New_tax";
                Odbccomm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the atype of the Appear row with this keyindex, or 0 when there is none. With
        /// several rows the last one read wins. A row that fails to convert keeps the previous
        /// value. Errors in the query itself are not caught here.
        /// </summary>
        public int chase_link(long keyindex)
        {
            int atype = 0;
            Odbccomm.CommandText = "select atype from Appear\twhere keyindex=" + keyindex;
            Odbcreader = Odbccomm.ExecuteReader();
            while (Odbcreader.Read())
            {
                try
                {
                    atype = System.Convert.ToInt32(Odbcreader[0].ToString());
                }
                catch (Exception ex)
                { exception(ex.ToString()); }
            }
            Odbcreader.Close();
            return atype;
        }

        public void remove_table(string table, string id)
        {
            try
            {
                // When Products has rows, the atype 99 opening rows are kept with unit and
                // remain_unit set to 0, so they survive with their prices and everything else is
                // deleted. With no products the table is emptied.
                if (table == "BuySell_products")
                {
                    Odbccomm.CommandText = "select count(*) from Products";
                    if (Odbccomm.ExecuteScalar().ToString() != "0")
                    {
                        Odbccomm.CommandText = "delete from " + table + " where not atype=99";
                        Odbccomm.ExecuteNonQuery();
                        Odbccomm.CommandText = "update " + table + " set unit=0 , remain_unit=0 where atype=99";
                        Odbccomm.ExecuteNonQuery();
                    }
                    else
                    {
                        Odbccomm.CommandText = "delete from " + table;
                        Odbccomm.ExecuteNonQuery();
                    }
                }
                else if (table == "Cash")
                {
                    // Cash is zeroed rather than deleted, so its single balance row stays in
                    // place.
                    Odbccomm.CommandText = "update Cash Set caremain=0";
                    Odbccomm.ExecuteNonQuery();
                }
                else
                {
                    Odbccomm.CommandText = "delete from " + table;
                    Odbccomm.ExecuteNonQuery();
                }


            }
            catch (Exception ex)
            { exception(ex.ToString()); }
        }
    }
}
