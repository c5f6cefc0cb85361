/*
 * Builds report tables for office ledgers and purchase summaries by running SQL through the shared
 * command Odbccomm and reader Odbcreader, copying the rows into a DataTable and appending subtotal
 * and grand-total rows computed on the client. Each method calls xml_load first, swaps the date
 * range if it is reversed, builds its SQL text, executes it and walks the reader once. Where
 * subtotals exist, a control break on the ordering columns inserts them. Summary rows are tagged
 * through DataRow.RowError and carry their caption in a name column. Errors go to exception()
 * instead of being thrown, so on failure callers get a table with columns and whatever rows were
 * built. Because the command and reader are shared fields, these calls run one at a time.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using System.Data.Odbc;
using DevExpress.XtraPivotGrid;

namespace selvalin
{
    public partial class DBCONN5
    {
        // 거래점원장
        public DataTable db_fil_office_ledger_detail(string date_start,string date_end,string office1)
        {
            // Returns one row per office with sales, purchase and balance figures for the date
            // range, plus a final cumulative row. office1 is the caller's combined "ocode,onames"
            // text, or empty for all offices. The flow is: resolve office1 to an Office.num, build
            // a query that left-joins four per-office aggregates onto Office, read each row into
            // the table while summing, then append the cumulative row. The table is assigned to
            // the class field dt, so it stays reachable there after the call.
            xml_load();
            // DoEvents lets pending window messages run before the queries hold the thread.
            Application.DoEvents();
            string p1 = "";
            string[] p2 = { "", "" };

            // The range is normalised so dt1 is the earlier date, and passing the later date first
            // still yields a forward range.
            DateTime dt1 = Convert.ToDateTime(date_start);
            DateTime dt2 = Convert.ToDateTime(date_end);

            // The raw argument is kept because office1 is overwritten below with the looked-up
            // number, and only the raw value tells whether the caller asked for a single office.
            string office_in = office1;

            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                dt1 = Convert.ToDateTime(date_end);
                dt2 = Convert.ToDateTime(date_start);
            }

            try
            {
                // Clearing drops parameters left on the shared command by an earlier call, so only
                // @office is bound. The lookup matches the text against ocode and onames joined by
                // a comma, so the caller must pass exactly that format.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@office",office1);
                Odbccomm.CommandText = "select num from Office where concat(ocode,',',onames)=@office";
                office1 = Odbccomm.ExecuteScalar().ToString();
            }
            catch
            {
                // Reached when the query fails or finds no match; ExecuteScalar then returns null
                // and ToString throws. Falling back to "0" keeps the later "os.num=" filter
                // complete.
                office1 = "0";
            }

            // An empty result would leave "where os.num=" with no value, so it becomes "0" as
            // well.
            if (office1 == "")
            {
                office1 = "0";
            }

            p2[0] = "and (adate<('" + make_start(dt1, "day").ToString("u").Substring(0, 10) + "'))";
            // Date condition appended to all four subqueries, bounded by make_start and make_end
            // for the day unit.
            p2[1] = "and (adate between ('" + make_start(dt1, "day") + "') and ('" + make_end(dt2, "day") + "'))";

            // sell_total uses the B4/S4 aggregates and buy_total the B3/S3 ones: b_total plus
            // b_pass minus the Supply sale price. The *_right columns add the Supply total and
            // BuySell right_price. Every term is wrapped in IF(IsNull(...),0,...) because an
            // office with no matching rows gets NULL from the left join, and NULL would make the
            // whole expression NULL.
            p1 += "SELECT os.num,os.ocode,onames,ophone, ";
            p1 += "(IF(IsNull(B4.b_total),0,B4.b_total) + IF(IsNull(B4.b_pass),0,B4.b_pass) - IF(IsNull(S4.s_sale),0,S4.s_sale)) AS sell_total, ";
            p1 += "(IF(IsNull(S4.s_total),0,S4.s_total) + IF(IsNull(B4.rights),0,B4.rights)) AS sell_right, ";

            p1 += "(IF(IsNull(B3.b_total),0,B3.b_total) + IF(IsNull(B3.b_pass),0,B3.b_pass) - IF(IsNull(S3.s_sale),0,S3.s_sale)) AS buy_total, ";
            p1 += "(IF(IsNull(S3.s_total),0,S3.s_total) + IF(IsNull(B3.rights),0,B3.rights)) AS buy_right, ";

            // b_nright2 and s_nright2 regroup the same terms, so each equals its total minus its
            // right. For example b_total 1000, b_pass 200, s_sale 50, s_total 300 and rights 100
            // give total 1150, right 400 and nright2 (1000-50)-(300+100)+200 = 750.
            p1 += "((IF(IsNull(B3.b_total),0,B3.b_total) - IF(IsNull(S3.s_sale),0,S3.s_sale)) - (IF(IsNull(S3.s_total),0,S3.s_total)  + IF(IsNull(B3.rights),0,B3.rights)) + IF(IsNull(B3.b_pass),0,B3.b_pass)) AS b_nright2, ";
            p1 += "((IF(IsNull(B4.b_total),0,B4.b_total) - IF(IsNull(S4.s_sale),0,S4.s_sale)) - (IF(IsNull(S4.s_total),0,S4.s_total)  + IF(IsNull(B4.rights),0,B4.rights)) + IF(IsNull(B4.b_pass),0,B4.b_pass)) AS s_nright2  ";

  
            // Office drives the query, so every office appears even with no activity. B3 sums
            // BuySell atype 1 (b_total) and 91 (b_pass), S3 sums Supply atype 4, B4 sums BuySell
            // atype 2 and 92, and S4 sums Supply atype 3. Each is grouped by o_num, so each join
            // adds at most one row per office. The nested parentheses close one per join.
            p1 += "FROM (((Office AS os ";
            p1 += "LEFT JOIN (SELECT B3.o_num, SUM(IF((atype=1),B3.total_price,0)) AS b_total, SUM(IF((atype=91),B3.total_price,0)) AS b_pass,  SUM(B3.right_price) AS rights FROM BuySell AS B3 ";
            p1 = p1 + "WHERE atype in (1,91) " + p2[1] + " GROUP BY o_num) AS B3 ON os.num = B3.o_num)  ";
            p1 += "LEFT JOIN (SELECT S3.o_num, SUM(S3.total_price) AS s_total, SUM(S3.sale_price) AS s_sale FROM  Supply AS S3 ";
            p1 = p1 + "WHERE atype=4 " + p2[1] + " GROUP BY o_num) AS S3 ON os.num = S3.o_num) ";
            
            p1 += "LEFT JOIN (SELECT B4.o_num, SUM(IF((atype=2),B4.total_price,0)) AS b_total, SUM(IF((atype=92),B4.total_price,0)) AS b_pass, SUM(B4.right_price) AS rights FROM BuySell AS B4 ";
            p1 = p1 + "WHERE  atype in (2,92) " + p2[1] + " GROUP BY o_num) AS B4 ON os.num = B4.o_num) ";
            p1 += "LEFT JOIN (SELECT S4.o_num, SUM(S4.total_price) AS s_total, SUM(S4.sale_price) AS s_sale FROM  Supply AS S4 ";
            p1 = p1 + "WHERE atype=3 " + p2[1] + " GROUP BY o_num) AS S4 ON os.num = S4.o_num ";

            // Only a non-empty caller value narrows the result; after a failed lookup it still
            // filters, on num 0.
            if (office_in != "")
            {
                p1 = p1 + "where os.num=" + office1;
            }
            p1 = p1 + " ORDER BY ocode,onames";

            try
            {
                // If execution fails, the error is reported and the method carries on. The read
                // loop below has its own try.
                Odbccomm.CommandText = p1;
                Odbcreader = Odbccomm.ExecuteReader();
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
            Application.DoEvents();

            // All columns are added by name only, so they hold strings, and amounts are stored as
            // the text that com_clong returns.
            dt = new DataTable("collector");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("ophone");
            dt.Columns.Add("sale");
            dt.Columns.Add("re_sale");
            dt.Columns.Add("buy");
            dt.Columns.Add("re_buy");
            dt.Columns.Add("nsale");
            dt.Columns.Add("nbuy");
            dt.Columns.Add("price");
            dt.Columns.Add("type");

            // total1_* hold the current row's figures, and total3_* the running sums that become
            // the cumulative row.
            Int64 total1_1 = 0; // 매출
            Int64 total1_2 = 0;
            Int64 total1_3 = 0; // 매입
            Int64 total1_4 = 0;
            Int64 total1_5 = 0;
            Int64 total1_6 = 0;
            Int64 total1_7 = 0; // 잔액
            Int64 total3_1 = 0; // 누계
            Int64 total3_2 = 0;
            Int64 total3_3 = 0;
            Int64 total3_4 = 0;
            Int64 total3_5 = 0;
            Int64 total3_6 = 0;
            Int64 total3_7 = 0;

            DataRow dr;
            try
            {
                while (Odbcreader.Read())
                {
                    total1_7 = 0;
                    total1_6 = 0;
                    total1_5 = 0;
                    total1_4 = 0;
                    total1_3 = 0;
                    total1_2 = 0;
                    total1_1 = 0;

                    dr = dt.NewRow();
                    try
                    {
                        dr["ocode"] = Odbcreader["ocode"];
                        dr["onames"] = Odbcreader["onames"];
                        dr["ophone"] = Odbcreader["ophone"];
                        // Each aggregate goes through its text form and ConvertInt64, so the row
                        // figures and the sums are whole Int64 values.
                        total1_1 = ConvertInt64(Odbcreader["sell_total"].ToString());
                        total1_2 = ConvertInt64(Odbcreader["sell_right"].ToString());
                        total1_3 = ConvertInt64(Odbcreader["buy_total"].ToString());
                        total1_4 = ConvertInt64(Odbcreader["buy_right"].ToString());
                        total1_5 = ConvertInt64(Odbcreader["s_nright2"].ToString());
                        total1_6 = ConvertInt64(Odbcreader["b_nright2"].ToString());
                        // The balance is net sales minus net purchases; for example s_nright2 750
                        // and b_nright2 900 give -150.
                        total1_7 = total1_5 - total1_6;

                        dr["sale"] = com_clong(total1_1.ToString(), true);
                        dr["re_sale"] = com_clong(total1_2.ToString(), true);
                        dr["buy"] = com_clong(total1_3.ToString(), true);
                        dr["re_buy"] = com_clong(total1_4.ToString(), true);
                        dr["nsale"] = com_clong(total1_5.ToString(), true);
                        dr["nbuy"] = com_clong(total1_6.ToString(), true);
                        dr["price"] = com_clong(total1_7.ToString(), true);
                        // A negative balance is labelled (미지급), unpaid, and zero or a positive
                        // balance is labelled (미수), uncollected; the -150 from the example above
                        // gets (미지급).
                        if (total1_7 < 0)
                        {
                            dr["type"] = "(미지급)";
                        }
                        else
                        {
                            dr["type"] = "(미수)";
                        }

                        // Sums are added only after every conversion on the row has succeeded, so
                        // a row that throws is neither shown nor counted in the cumulative row.
                        total3_1 += total1_1;
                        total3_2 += total1_2;
                        total3_3 += total1_3;
                        total3_4 += total1_4;
                        total3_5 += total1_5;
                        total3_6 += total1_6;
                        total3_7 += total1_7;

                        dt.Rows.Add(dr);
                    }
                    catch (Exception e1)
                    {
                        exception(e1.ToString());
                    }
                }
                // Closing releases the shared reader before the command is reused by the next
                // call.
                Odbcreader.Close();
                // The cumulative row is added only when at least one office row exists, so an
                // empty result stays empty.
                if (dt.Rows.Count != 0)
                {
                    // 전표 합계
                    dr = dt.NewRow();
                    // RowError marks this as a summary row and also makes HasErrors true, which
                    // lets grid code tell it apart from data rows. ocode, ophone and type are left
                    // unset.
                    dr.RowError = "누계";
                    dr["onames"] = "(누계)";
                    dr["sale"] = com_clong(total3_1.ToString(), true);
                    dr["re_sale"] = com_clong(total3_2.ToString(), true);
                    dr["buy"] = com_clong(total3_3.ToString(), true);
                    dr["re_buy"] = com_clong(total3_4.ToString(), true);
                    dr["nsale"] = com_clong(total3_5.ToString(), true);
                    dr["nbuy"] = com_clong(total3_6.ToString(), true);
                    dr["price"] = com_clong(total3_7.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception e2)
            {
                exception(e2.ToString());
            }

            return dt;
        }


        // 품목별 매입
        public DataTable db_product_buy_sum2(string date1, string date2, string product1, string product2, string office1, string office2)
        {
            // Returns purchase lines per product and office for the range. Each product name is
            // broken down by standard, with a subtotal after each standard, one after each product
            // name, and a grand total at the end. The query returns rows already aggregated per
            // product-office pair and ordered by product, then office. The loop inserts subtotal
            // rows whenever the name or standard changes from the previous row. Here dt is a local
            // table, so the class field is left as it was.
            xml_load();

            string p1 = "";
            DataTable dt = new DataTable("data");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("ocode");
            dt.Columns.Add("onames");
            dt.Columns.Add("unit");
            dt.Columns.Add("supply");
            dt.Columns.Add("tax");
            dt.Columns.Add("total_price");

            DataTable product = new DataTable("product");
            DataRow dr;

            DateTime dt1 = Convert.ToDateTime(date1);
            DateTime dt2 = Convert.ToDateTime(date2);

            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {
                dt1 = Convert.ToDateTime(date2);
                dt2 = Convert.ToDateTime(date1);
            }

            // db1-db4 accumulate the current standard, db5-db8 the current product name and
            // db9-db12 the whole report. Each set holds units, supply, tax and supply plus tax.
            double db1 = 0;   // 합계1
            double db2 = 0;
            double db3 = 0;
            double db4 = 0;
            double db5 = 0;   // 합계2
            double db6 = 0;
            double db7 = 0;
            double db8 = 0;
            double db9 = 0;   // 합계3
            double db10 = 0;
            double db11 = 0;
            double db12 = 0;

            // Name and standard of the open group; empty means no row has been read yet.
            string p_standard = ""; //규격별
            string p_name = ""; // 품목별

            try
            {
                Application.DoEvents();

                // units adds each line's unit but negates sub_type 2. Supply and tax count only
                // sub_type 7 and 10 as positive and 2 as negative, so other sub_types add 0 to the
                // amounts. For example, units 10 on a type 7 line and 3 on a type 2 line net 7.
                p1 = "SELECT DISTINCT(p_num),S1.pcode,S1.pname,S1.pstandard,S1.pdstandard,o_num,S2.ocode,S2.onames,";
                p1 += "SUM(IF(sub_type in (2),unit*-1,unit)) AS units,";
                p1 += "SUM(IF((sub_type in (7,10)),supply_price,IF((sub_type=2),-1*(supply_price),0))) AS supply,";
                p1 += "SUM(IF((sub_type in (7,10)),tax_price,IF((sub_type=2),-1*(tax_price),0))) AS tax ";
                p1 += "FROM BuySell_products as S0 ";
                p1 += "LEFT OUTER JOIN Products";
                // Parameters are cleared before any optional filter adds its own, so values bound
                // by an earlier call on the shared command are dropped even when no filter is used
                // here.
                Odbccomm.Parameters.Clear();
                p1 += " AS S1 ON S1.num=S0.p_num ";
                p1 += "LEFT OUTER JOIN Office ";
                p1 += " AS S2 ON S2.num=S0.o_num ";
                // Only lines with atype 1, from offices of otype 1, 3 or 4, within the day range
                // are included. The p_num and o_num equalities repeat the join conditions, which
                // drops lines whose product or office has no matching row.
                p1 = p1 + "where atype=1 and otype in (1,3,4) and p_num=S1.num and o_num=S2.num and bsdate between ('" + make_start(dt1, "day") + "') and ('" + make_end(dt2, "day") + "') ";

                // The range compares the comma-joined product fields as text, so the bounds must
                // be given in the same "pcode,pname,pstandard,pdstandard" form, and ordering is
                // textual rather than numeric.
                if (product1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@product1", product1);
                    Odbccomm.Parameters.AddWithValue("@product2", product2);
                    p1 = p1 + " and concat(pcode,',',pname,',',pstandard,',',pdstandard) between @product1 and @product2 ";
                }

                if (office1 != "")
                {
                    // The office range filter works the same way, on "ocode,onames" text.
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);
                    p1 = p1 + " and CONCAT(S2.ocode,',',S2.onames) between @office1 and @office2 ";
                }
                // Grouping gives one row per product-office pair. Ordering by the product fields
                // first lets the loop find group boundaries by comparing each row with the
                // previous one.
                p1 = p1 + "GROUP BY p_num,pcode,pname,pstandard,pdstandard,o_num,S1.num,S2.num,ocode,onames ";
                p1 = p1 + "ORDER BY S1.pcode,S1.pname,S1.pstandard,S1.pdstandard,S2.ocode,S2.onames";
                Odbccomm.CommandText = p1;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Standard control break: the standard group closes when either the
                        // standard or the name changes, so a new product always ends the previous
                        // standard too. This check must run before the name check so the standard
                        // subtotal lands above the product subtotal. For example, rows (Bolt,M6),
                        // (Bolt,M6), (Bolt,M8), (Nut,M6) give an M6 subtotal before row 3, then an
                        // M8 subtotal and the Bolt subtotal before row 4.
                        if (p_name != "" && (p_standard != Odbcreader["pstandard"].ToString() || p_name != Odbcreader["pname"].ToString()))
                        {
                            dr = dt.NewRow();
                            dr.RowError = "규격별합계";
                            dr["onames"] = "(규격합계:" + p_standard + ")";
                            dr["unit"] = com(db1.ToString(), true, "unit");
                            dr["supply"] = com_clong(db2.ToString(), true);
                            dr["tax"] = com_clong(db3.ToString(), true);
                            dr["total_price"] = com_clong(db4.ToString(), true);

                            dt.Rows.Add(dr);

                            db1 = 0;
                            db2 = 0;
                            db3 = 0;
                            db4 = 0;
                            p_standard = Odbcreader["pstandard"].ToString();
                        }
                        else if (p_standard == "")
                        {
                            p_standard = Odbcreader["pstandard"].ToString();
                        }

                        // Name control break: writes the name subtotal from db5-db8, resets them,
                        // and starts tracking the new name and standard.
                        if (p_name != "" && p_name != Odbcreader["pname"].ToString())
                        {
                            dr = dt.NewRow();
                            dr.RowError = "품목별합계";
                            dr["onames"] = "(품목합계:" + p_name + ")";
                            dr["unit"] = com(db5.ToString(), true, "unit");
                            dr["supply"] = com_clong(db6.ToString(), true);
                            dr["tax"] = com_clong(db7.ToString(), true);
                            dr["total_price"] = com_clong(db8.ToString(), true);

                            dt.Rows.Add(dr);

                            db5 = 0;
                            db6 = 0;
                            db7 = 0;
                            db8 = 0;

                            p_name = Odbcreader["pname"].ToString();
                            p_standard = Odbcreader["pstandard"].ToString();
                        }
                        else if (p_name == "")
                        {
                            // On the first row read, tracking starts without writing any subtotal.
                            p_name = Odbcreader["pname"].ToString();
                            p_standard = Odbcreader["pstandard"].ToString();
                        }

                        // Detail row. Its total_price is supply plus tax added here in double
                        // precision, not in SQL.
                        dr = dt.NewRow();
                        dr["pcode"] = Odbcreader["pcode"];
                        dr["pname"] = Odbcreader["pname"];
                        dr["pstandard"] = Odbcreader["pstandard"];
                        dr["pdstandard"] = Odbcreader["pdstandard"];
                        dr["ocode"] = Odbcreader["ocode"];
                        dr["onames"] = Odbcreader["onames"];
                        dr["unit"] = com(Odbcreader["units"].ToString(), true, "unit");
                        dr["supply"] = com_clong(Odbcreader["supply"].ToString(), true);
                        dr["tax"] = com_clong(Odbcreader["tax"].ToString(), true);
                        dr["total_price"] = com_clong((Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString())).ToString(), true);
                        dt.Rows.Add(dr);

                        // The same values feed all three accumulator sets, so each subtotal level
                        // and the grand total agree with the detail rows they cover.
                        db1 += Convert.ToDouble(Odbcreader["units"].ToString());
                        db2 += Convert.ToDouble(Odbcreader["supply"].ToString());
                        db3 += Convert.ToDouble(Odbcreader["tax"].ToString());
                        db4 += Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString());

                        db5 += Convert.ToDouble(Odbcreader["units"].ToString());
                        db6 += Convert.ToDouble(Odbcreader["supply"].ToString());
                        db7 += Convert.ToDouble(Odbcreader["tax"].ToString());
                        db8 += Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString());

                        db9 += Convert.ToDouble(Odbcreader["units"].ToString());
                        db10 += Convert.ToDouble(Odbcreader["supply"].ToString());
                        db11 += Convert.ToDouble(Odbcreader["tax"].ToString());
                        db12 += Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString());
                    }
                    catch (Exception e1)
                    {
                        // A row that throws is reported, and the loop moves on to the next row.
                        exception(e1.ToString());
                    }
                }
                Odbcreader.Close();
                // After the loop, the last standard and product groups are still open, so their
                // subtotals are written here before the grand total. Nothing is added when no rows
                // were read.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "규격별합계";
                    dr["onames"] = "(규격합계:" + p_standard + ")";
                    dr["unit"] = com(db1.ToString(), true, "unit");
                    dr["supply"] = com_clong(db2.ToString(), true);
                    dr["tax"] = com_clong(db3.ToString(), true);
                    dr["total_price"] = com_clong(db4.ToString(), true);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr.RowError = "품목별합계";
                    dr["onames"] = "(품목합계:" + p_name + ")";
                    dr["unit"] = com(db5.ToString(), true, "unit");
                    dr["supply"] = com_clong(db6.ToString(), true);
                    dr["tax"] = com_clong(db7.ToString(), true);
                    dr["total_price"] = com_clong(db8.ToString(), true);
                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr.RowError = "누계";
                    dr["onames"] = "(누계)";
                    dr["unit"] = com(db9.ToString(), true, "unit");
                    dr["supply"] = com_clong(db10.ToString(), true);
                    dr["tax"] = com_clong(db11.ToString(), true);
                    dr["total_price"] = com_clong(db12.ToString(), true);
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
            return dt;
        }


        // 합계 데이타
        public DataTable db_product_buy_total_sum(string date1, string date2, string product1, string product2)
        {
            // Returns purchase totals per product for the range, with a subtotal after each run of
            // products that share a pcode, and a grand total. Every product is left-joined to its
            // aggregated atype 1 lines, so products without lines come back with zeros and are
            // skipped in the loop. The table goes into the class field dt.
            xml_load();

            string p1 = "";
            dt = new DataTable("final");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("unit");
            dt.Columns.Add("supply_price");
            dt.Columns.Add("tax_price");
            dt.Columns.Add("total_price");

            DateTime dt1 = Convert.ToDateTime(date1);
            DateTime dt2 = Convert.ToDateTime(date2);

            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {
                dt1 = Convert.ToDateTime(date2);
                dt2 = Convert.ToDateTime(date1);
            }

            DataRow dr;

            // db1-db4 accumulate the current pcode group, and dbt1-dbt4 the whole report.
            double db1 = 0; // sub total 
            double db2 = 0;
            double db3 = 0;
            double db4 = 0;

            double dbt1 = 0; // total
            double dbt2 = 0;
            double dbt3 = 0;
            double dbt4 = 0;

            // Code and name of the open group; the subtotal label shows the name.
            string code_old = "";
            string name_old = "";

            try
            {
                // Aggregation happens in the subquery grouped by p_num, with the same sub_type
                // signs as db_product_buy_sum2 but without an office type condition. The outer
                // IF(IsNull) turns the NULLs of products without lines into 0.
                p1 = "SELECT P.num,pcode,pname,pstandard,pdstandard, ";
                p1 += "IF(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                p1 += "IF(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                p1 += "IF(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2 ";
                p1 += "FROM   ( Products AS P ";
                p1 += "LEFT OUTER JOIN ";
                p1 += "(SELECT p_num, SUM(IF(sub_type in (2),unit*-1,unit)) AS uni2, ";
                p1 += "SUM(IF((sub_type in (7,10)),supply_price,IF((sub_type=2),-1*(supply_price),0))) AS sprice2, ";
                p1 += "SUM(IF((sub_type in (7,10)),tax_price,IF((sub_type=2),-1*(tax_price),0))) AS tprice2 ";
                p1 += "FROM    BuySell_products AS S2 ";
                p1 = p1 + "WHERE atype=1" + " AND (bsdate between ('" + make_start(dt1, "day") + "') and ('" + make_end(dt2, "day") + "')) ";
                p1 += "GROUP BY p_num ";
                p1 += ")  AS S2 ON(P.num = S2.p_num))";

                if (product1 != "")
                {
                    // Parameters are cleared only when the product range is used. The range
                    // compares the comma-joined product fields as text.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@product1", product1);
                    Odbccomm.Parameters.AddWithValue("@product2", product2);
                    p1 = p1 + " where concat(pcode,',',pname,',',pstandard,',',pdstandard) between @product1 and @product2";
                }

                p1 = p1 + " order by pcode,pname,pstandard,pdstandard";

                Odbccomm.CommandText = p1;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Products with no units and no supply are left out. The test compares the
                        // text form, so it skips only values whose string is exactly "0".
                        if (Odbcreader["units2"].ToString() != "0" || Odbcreader["sprices2"].ToString() != "0")
                        {
                            // Control break on pcode. The query returns one row per product
                            // number, so several rows can share a pcode, for instance different
                            // standards, and the subtotal covers that run. The label uses the
                            // previous name and goes in the pstandard column.
                            if (code_old != "" && code_old != Odbcreader["pcode"].ToString())
                            {
                                dr = dt.NewRow();
                                dr.RowError = "품목별합계";
                                dr["pstandard"] = "(품목합계:" + name_old + ")";
                                dr["unit"] = com(db1.ToString(), true, "unit");
                                dr["supply_price"] = com_clong(db2.ToString(), true);
                                dr["tax_price"] = com_clong(db3.ToString(), true);
                                dr["total_price"] = com_clong(db4.ToString(), true);

                                dt.Rows.Add(dr);

                                code_old = Odbcreader["pcode"].ToString();
                                name_old = Odbcreader["pname"].ToString();

                                db1 = 0;
                                db2 = 0;
                                db3 = 0;
                                db4 = 0;
                            }
                            else if (code_old == "")
                            {
                                // The first included row opens the first group without writing a
                                // subtotal.
                                code_old = Odbcreader["pcode"].ToString();
                                name_old = Odbcreader["pname"].ToString();
                            }

                            // Detail row; total_price is supply plus tax computed here.
                            dr = dt.NewRow();
                            dr["pcode"] = Odbcreader["pcode"];
                            dr["pname"] = Odbcreader["pname"];
                            dr["pstandard"] = Odbcreader["pstandard"];
                            dr["pdstandard"] = Odbcreader["pdstandard"];
                            dr["unit"] = com(Odbcreader["units2"].ToString(), true, "unit");
                            dr["supply_price"] = com_clong(Odbcreader["sprices2"].ToString(), true);
                            dr["tax_price"] = com_clong(Odbcreader["tprices2"].ToString(), true);
                            dr["total_price"] = com_clong((Convert.ToDouble(Odbcreader["sprices2"].ToString()) + Convert.ToDouble(Odbcreader["tprices2"].ToString())).ToString(), true);
                            dt.Rows.Add(dr);

                            // The group and grand accumulators receive the same values, so the
                            // cumulative row equals the sum of the subtotals.
                            db1 += Convert.ToDouble(Odbcreader["units2"].ToString());
                            db2 += Convert.ToDouble(Odbcreader["sprices2"].ToString());
                            db3 += Convert.ToDouble(Odbcreader["tprices2"].ToString());
                            db4 += Convert.ToDouble(Odbcreader["sprices2"].ToString()) + Convert.ToDouble(Odbcreader["tprices2"].ToString());

                            dbt1 += Convert.ToDouble(Odbcreader["units2"].ToString());
                            dbt2 += Convert.ToDouble(Odbcreader["sprices2"].ToString());
                            dbt3 += Convert.ToDouble(Odbcreader["tprices2"].ToString());
                            dbt4 += Convert.ToDouble(Odbcreader["sprices2"].ToString()) + Convert.ToDouble(Odbcreader["tprices2"].ToString());
                        }
                    }
                    catch (Exception e1)
                    {
                        exception(e1.ToString());
                    }
                }

                Odbcreader.Close();

                // The last group is still open after the loop, so its subtotal is written here,
                // followed by the cumulative row. An empty result gets neither.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "품목별합계";
                    dr["pstandard"] = "(품목합계:" + name_old + ")";
                    dr["unit"] = com(db1.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(db2.ToString(), true);
                    dr["tax_price"] = com_clong(db3.ToString(), true);
                    dr["total_price"] = com_clong(db4.ToString(), true);

                    dt.Rows.Add(dr);

                    dr = dt.NewRow();
                    dr.RowError = "누계";
                    dr["pstandard"] = "(누계)";
                    dr["unit"] = com(dbt1.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(dbt2.ToString(), true);
                    dr["tax_price"] = com_clong(dbt3.ToString(), true);
                    dr["total_price"] = com_clong(dbt4.ToString(), true);

                    dt.Rows.Add(dr);
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
            return dt;
        }


        // 합계데이타
        public DataTable db_office_sale_total_sum(string date1, string date2, string office1, string office2)
        {
            // Returns atype 1 line totals per office for the range: one row for each office of
            // otype 1 or 3 that has activity, followed by a cumulative row. Aggregation per o_num
            // happens in SQL; the loop only filters, formats and sums. The table goes into the
            // class field dt.
            xml_load();

            string p1 = "";
            dt = new DataTable("final");
            dt.Columns.Add("ocode");
            dt.Columns.Add("oname");
            dt.Columns.Add("unit");
            dt.Columns.Add("supply");
            dt.Columns.Add("tax");
            dt.Columns.Add("total");

            DateTime dt1 = Convert.ToDateTime(date1);
            DateTime dt2 = Convert.ToDateTime(date2);

            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {
                dt1 = Convert.ToDateTime(date2);
                dt2 = Convert.ToDateTime(date1);
            }

            DataRow dr;

            // db1-db4 sum units, supply, tax and their total across the included offices. uni3,
            // sp3 and tp3 hold the current row's values, parsed once.
            double db1 = 0; // sub total 
            double db2 = 0;
            double db3 = 0;
            double db4 = 0;

            double uni3 = 0;
            double sp3 = 0;
            double tp3 = 0;

            try
            {
                p1 = "SELECT O.num,ocode,onames, ";
                p1 += "IF(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                p1 += "IF(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                p1 += "IF(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2 ";
                p1 += "FROM   ( Office AS O ";
                p1 += "LEFT OUTER JOIN ";
                // Uses the same sub_type signs as the product reports: sub_type 2 lines subtract,
                // while 7 and 10 add to the amounts.
                p1 += "(SELECT o_num, SUM(IF(sub_type in (2),unit*-1,unit)) AS uni2, ";
                p1 += "SUM(IF((sub_type in (7,10)),supply_price,IF((sub_type=2),-1*(supply_price),0))) AS sprice2, ";
                p1 += "SUM(IF((sub_type in (7,10)),tax_price,IF((sub_type=2),-1*(tax_price),0))) AS tprice2 ";
                p1 += "FROM    BuySell_products AS S2 ";
                p1 = p1 + "WHERE atype=1" + " AND (bsdate between ('" + make_start(dt1, "day") + "') and ('" + make_end(dt2, "day") + "')) ";
                p1 += "GROUP BY o_num ";
                p1 += ")  AS S2 ON(O.num = S2.o_num))";

                // The otype 1 or 3 condition applies in both branches. When given, the office
                // range compares "ocode,onames" as text and is bound after clearing the shared
                // parameters.
                if (office1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);
                    p1 = p1 + " where concat(ocode,',',onames) between @office1 and @office2";
                    p1 = p1 + " and O.otype in (1,3) ";
                }
                else
                {
                    p1 = p1 + " where O.otype in (1,3) ";
                }
                p1 = p1 + " order by ocode,onames";

                Odbccomm.CommandText = p1;
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // Values are parsed to double once and reused for the test, the total and
                        // the sums. An office whose units and supply are both zero is skipped,
                        // even if its tax is not.
                        uni3 = Convert.ToDouble(Odbcreader["units2"].ToString());
                        sp3 = Convert.ToDouble(Odbcreader["sprices2"].ToString());
                        tp3 = Convert.ToDouble(Odbcreader["tprices2"].ToString());
                        if (uni3 != 0 || sp3 != 0)
                        {
                            dr = dt.NewRow();
                            dr["ocode"] = Odbcreader["ocode"];
                            dr["oname"] = Odbcreader["onames"];
                            dr["unit"] = com(Odbcreader["units2"].ToString(), true, "unit");
                            dr["supply"] = com_clong(Odbcreader["sprices2"].ToString(), true);
                            dr["tax"] = com_clong(Odbcreader["tprices2"].ToString(), true);
                            // total is supply plus tax; for example 1000 and 100 give 1100.
                            dr["total"] = com_clong((sp3 + tp3).ToString(), true);

                            if (uni3 != 0 || sp3 != 0)
                            {
                                dt.Rows.Add(dr);
                            }

                            db1 += uni3;
                            db2 += sp3;
                            db3 += tp3;
                            db4 += sp3 + tp3;
                        }
                    }
                    catch (Exception e1)
                    {
                        exception(e1.ToString());
                    }
                }

                Odbcreader.Close();
                // The cumulative row is added only when some office qualified. Its label goes in
                // oname, and ocode stays empty.
                if (dt.Rows.Count != 0)
                {
                    dr = dt.NewRow();
                    dr.RowError = "누계";
                    dr["oname"] = "(누계)";
                    dr["unit"] = com(db1.ToString(), true, "unit");
                    dr["supply"] = com_clong(db2.ToString(), true);
                    dr["tax"] = com_clong(db3.ToString(), true);
                    dr["total"] = com_clong(db4.ToString(), true);

                    dt.Rows.Add(dr);
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());

            }

            return dt;
        }
    }
}
