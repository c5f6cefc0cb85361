/*
 * Builds four summary reports from BuySell_products, each as a DataTable with one row per product
 * or per office plus, when any row was added, a final total row. Every row holds an opening figure
 * summed from rows dated before the start, the figures for the start-to-end window, and closing
 * figures that add the two. Each method orders the two dates, optionally adds a BETWEEN filter on
 * a comma-joined key, and builds one SQL string with two grouped subqueries left-joined to
 * Products or Office. It then runs the query through the shared Odbccomm and Odbcreader and fills
 * the shared dt field, which is replaced on every call. Sums are kept in local longs and doubles
 * and written to the table only as strings produced by com or com_clong; the atype 2 reports also
 * sum stock_price times units and derive a margin whose formula depends on tax_add.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace selvalin
{
    public partial class DBCONN5
    {
        /// <summary>
        /// Returns one row for each Products record whose key passes the optional filter, ordered
        /// by the product columns, followed by a total row. A product with no atype 1 rows still
        /// appears, with zeros, because of the outer joins and the IsNull defaults in the SELECT
        /// list.
        /// </summary>
        public DataTable db_product_buy_sum(string date_start, string date_end, string product1, string product2)
        {
            xml_load();
            // Lets queued window messages be handled before the blocking database work starts.
            Application.DoEvents();
            string sQuery = "";
            dt = new DataTable("all");
            // The dates are parsed outside the try block, so a string Convert.ToDateTime cannot
            // read throws straight to the caller and never reaches exception().
            DateTime dt1 = Convert.ToDateTime(date_start);
            DateTime dt2 = Convert.ToDateTime(date_end);
            // When the start is later than the end, the two are swapped. After this, dt1 is never
            // later than dt2, and the before-start and between windows below rely on that order.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                dt1 = Convert.ToDateTime(date_end);
                dt2 = Convert.ToDateTime(date_start);
            }
            try
            {
                string sQuery_add = "";
                // The range filter is added only when product1 is non-empty, and product2 is bound
                // as given. The test compares the text pcode,pname,pstandard,pdstandard joined by
                // commas, so it is textual: with @p1 "A" and @p2 "B", a key starting "A1," falls
                // inside, but a key starting "B1," sorts after "B" and falls outside.
                if (product1 != "")
                {
                    // Parameters are cleared and bound only on this path. When there is no filter,
                    // the query text has no placeholders.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@p1", product1);
                    Odbccomm.Parameters.AddWithValue("@p2", product2);
                    sQuery_add = "where concat(pcode,',',pname,',',pstandard,',',pdstandard) between @p1 AND @p2 ";
                }
                // The outer SELECT replaces a NULL from an unmatched join with 0, so every numeric
                // column reaches the reader as a number.
                sQuery = "SELECT P.num,pcode,pname,pstandard,pdstandard, ";
                sQuery += "IF(IsNull(S1.uni1),0,S1.uni1) AS units1, ";
                sQuery += "IF(IsNull(S1.price1),0,S1.price1) AS prices1, ";
                sQuery += "IF(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                sQuery += "IF(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                sQuery += "IF(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2 ";
                sQuery += "FROM   ( Products AS P ";
                sQuery += "LEFT OUTER JOIN ";
                // S1 gives the carried-forward quantity: units over rows dated before the start,
                // with sub_type 2 rows subtracted and every other sub_type added. A 5-unit
                // sub_type 7 row and a 2-unit sub_type 2 row give uni1 = 3.
                sQuery += "(SELECT p_num, SUM(IF((sub_type=2),(unit*-1),unit)) AS uni1, ";
                // price1 adds supply plus tax for sub_type 7 and 10, subtracts it for sub_type 2,
                // and counts any other sub_type as zero. Rows of 1000+100 (type 7) and 200+20
                // (type 2) give 880. Units count every sub_type, while amounts count only these
                // three.
                sQuery += "SUM(IF((sub_type in (7,10)),supply_price+tax_price,IF((sub_type=2),-1*(supply_price+tax_price),0))) AS price1 ";
                sQuery += "FROM    BuySell_products AS S1 ";
                sQuery += "WHERE atype=1 ";
                // Rows strictly before the start boundary go to S1, and rows from that same
                // boundary through make_end(dt2) go to S2, so no row is counted in both windows.
                // The date values are spliced into the text as quoted literals.
                sQuery += " AND (bsdate<('" + make_start(dt1, "day") + "')) ";
                sQuery += "GROUP BY p_num ";
                sQuery += ")  AS S1 ON(P.num = S1.p_num)) ";
                sQuery += "LEFT OUTER JOIN ";
                sQuery += "(SELECT p_num, SUM(IF((sub_type=2),(unit*-1),unit)) AS uni2, ";
                // The period amounts use the same sign rule as price1 but keep supply and tax
                // apart, so sprice2 + tprice2 is on the same basis as the combined opening price1.
                sQuery += "SUM(IF((sub_type in (7,10)),supply_price,IF((sub_type=2),-1*(supply_price),0))) AS sprice2, ";
                sQuery += "SUM(IF((sub_type in (7,10)),tax_price,IF((sub_type=2),-1*(tax_price),0))) AS tprice2 ";
                sQuery += "FROM    BuySell_products AS S2 ";
                sQuery += "WHERE atype=1 ";
                sQuery += " AND (bsdate between ('" + make_start(dt1, "day") + "') and ('" + make_end(dt2, "day") + "')) ";
                sQuery += "GROUP BY p_num ";
                // sQuery_add is appended after the last join, so its WHERE is the only WHERE at
                // the outer level, and ORDER BY is added after it.
                sQuery += ")  AS S2 ON(P.num = S2.p_num) " + sQuery_add;
                sQuery += " ORDER BY pcode,pname,pstandard,pdstandard";

                // Columns added by name alone are string columns, so every cell holds formatted
                // text. The totals are therefore built from the numeric locals and never read back
                // from the table.
                dt.Columns.Add("pcode");
                dt.Columns.Add("pname");
                dt.Columns.Add("pstandard");
                dt.Columns.Add("pdstandard");
                dt.Columns.Add("pre_unit");
                dt.Columns.Add("pre_price");
                dt.Columns.Add("unit");
                dt.Columns.Add("supply");
                dt.Columns.Add("amount");
                dt.Columns.Add("price");
                dt.Columns.Add("final_unit");
                dt.Columns.Add("final_price");

                //소계누계
                double unit_sum = 0; //금일수량계
                long price_sum = 0; //금일공급계
                long amount_sum = 0; //금일세액계
                long total_sum = 0; //금일합계계
                double final_unit_sum = 0; //차기수량계
                long final_price_sum = 0; //차기금액계


                //소계루틴
                double pre_unit = 0; //전이월수량
                long pre_price = 0; //전금액
                double unit = 0; //금일수량
                long price = 0; //금일공급
                long amount = 0; //금일세액
                long total = 0; //금일합계

                // Any filter parameters bound above travel with this text, because the same
                // Odbccomm object carries both.
                Odbccomm.CommandText = sQuery;

                // A failed execute is passed to exception() without leaving the method. Anything
                // thrown afterwards in the read loop lands in the outer handler, so the caller
                // still gets dt.
                try
                {
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }

                while (Odbcreader.Read())
                {
                    // Each row has its own try block, so a row that fails to convert or format is
                    // reported and skipped while the rest of the report is still built. The row's
                    // values reach the totals only after every conversion and cell write has
                    // succeeded.
                    try
                    {
                        DataRow row;
                        row = dt.NewRow();
                        row["pcode"] = Odbcreader["pcode"];
                        row["pname"] = Odbcreader["pname"];
                        row["pstandard"] = Odbcreader["pstandard"];
                        row["pdstandard"] = Odbcreader["pdstandard"];
                        // Each value is reassigned from the reader just below. Because of the
                        // IsNull defaults, the reader supplies 0 rather than NULL for products
                        // with no activity.
                        pre_price = 0;
                        total = 0;
                        price = 0;
                        amount = 0;
                        pre_unit = unit = 0;
                        // Quantities are read as doubles, and amounts as longs through
                        // ConvertInt64. Both go through ToString, so they depend on the text form
                        // of the database value.
                        pre_unit = Convert.ToDouble(Odbcreader["units1"].ToString());
                        pre_price = ConvertInt64(Odbcreader["prices1"].ToString());
                        unit = Convert.ToDouble(Odbcreader["units2"].ToString());
                        price = ConvertInt64(Odbcreader["sprices2"].ToString());
                        amount = ConvertInt64(Odbcreader["tprices2"].ToString());
                        // total is the period amount including tax: supply 1000 and tax 100 give
                        // 1100.
                        total = price + amount;

                        row["pre_unit"] = com(pre_unit.ToString(), true, "unit");
                        row["pre_price"] = com_clong(pre_price.ToString(), true);
                        row["unit"] = com(unit.ToString(), true, "unit");
                        row["supply"] = com_clong(price.ToString(), true);
                        row["amount"] = com_clong(amount.ToString(), true);
                        row["price"] = com_clong(total.ToString(), true);
                        row["price"] = com_clong((price + amount).ToString(), true);
                        row["pre_price"] = com_clong(pre_price.ToString(), true);
                        // Closing figures add the opening and period values. With pre_unit 3 and
                        // unit 4, final_unit is 7; with pre_price 880 and total 1100, final_price
                        // is 1980.
                        row["final_unit"] = com((unit + pre_unit).ToString(), true, "unit");
                        row["final_price"] = com_clong((total + pre_price).ToString(), true);

                        //소계누계
                        unit_sum += unit;
                        price_sum += price;
                        amount_sum += amount;
                        total_sum += total;
                        final_unit_sum += (unit + pre_unit);
                        final_price_sum += (total + pre_price);

                        dt.Rows.Add(row);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                // The reader is closed before the total row is built, which frees the shared
                // command for the next report call.
                Odbcreader.Close();
                // The total row is added only when at least one product row made it in, so an
                // empty result stays empty.
                if (dt.Rows.Count > 0)
                {
                    DataRow row;
                    row = dt.NewRow();
                    // Setting RowError makes HasErrors true for this row, which sets it apart from
                    // the data rows. Its label sits in pstandard, and the code and name columns
                    // stay blank.
                    row.RowError = "누계";
                    row["pstandard"] = "(누계)";
                    row["unit"] = com(unit_sum.ToString(), true, "unit");
                    row["supply"] = com_clong(price_sum.ToString(), true);
                    row["amount"] = com_clong(amount_sum.ToString(), true);
                    row["price"] = com_clong(total_sum.ToString(), true);
                    row["final_unit"] = com(final_unit_sum.ToString(), true, "unit");
                    row["final_price"] = com_clong(final_price_sum.ToString(), true);
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;

        }

        /// <summary>
        /// Returns one row for each Office record with otype 2, 3 or 4 that passes the optional
        /// code-and-name filter, ordered by ocode and onames, plus a total row. An office whose
        /// period total and opening amount are both zero is left out.
        /// </summary>
        public DataTable db_office_sale_sum(string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            string sQuery = "";
            dt = new DataTable("all");
            DateTime dt1 = Convert.ToDateTime(date_start);
            DateTime dt2 = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                dt1 = Convert.ToDateTime(date_end);
                dt2 = Convert.ToDateTime(date_start);
            }
            try
            {
                string sQuery_add = "";
                // The filter starts with AND because the main query already ends in WHERE otype in
                // (...). It compares the text ocode,onames joined by a comma, so the bounds must
                // be written in that same form.
                if (office1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@o1", office1);
                    Odbccomm.Parameters.AddWithValue("@o2", office2);
                    sQuery_add = "AND CONCAT(O.ocode,',',O.onames) between @o1 AND @o2 ";
                }
                sQuery = "SELECT O.num,ocode,onames, ";
                sQuery += "IF(IsNull(S1.uni1),0,S1.uni1) AS units1, ";
                sQuery += "IF(IsNull(S1.prices),0,S1.prices) AS pricess, ";
                sQuery += "IF(IsNull(S1.pricet),0,S1.pricet) AS pricest, ";
                sQuery += "IF(IsNull(S1.stock1),0,S1.stock1) AS stocks1, ";
                sQuery += "IF(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                sQuery += "IF(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                sQuery += "IF(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2, ";
                sQuery += "IF(IsNull(S2.stock2),0,S2.stock2) AS stocks2 ";
                sQuery += "FROM   ( Office AS O ";
                sQuery += "LEFT OUTER JOIN ";
                sQuery += "(SELECT o_num, SUM(unit) AS uni1, ";
                // Amounts count sub_type 1 and 4 as positive, sub_type 8 as negative, and any
                // other sub_type as zero. Supply (prices) and tax (pricet) are kept in separate
                // columns so the margin can include or exclude tax.
                sQuery += "SUM(IF((sub_type in (1,4)),supply_price,IF((sub_type=8),-1*(supply_price),0))) AS prices, ";
                sQuery += "SUM(IF((sub_type in (1,4)),tax_price,IF((sub_type=8),-1*(tax_price),0))) AS pricet, ";
                // stock1 multiplies stock_price by signed units for every sub_type, but stock2
                // below counts only sub_types 1, 4 and 8. With stock_price 70, ten type 1 units
                // and two type 8 units give 70*10 - 70*2 = 560.
                sQuery += "SUM(stock_price*IF((sub_type=8),(unit*-1),unit)) AS stock1 ";
                sQuery += "FROM    BuySell_products AS S1 ";
                sQuery += "WHERE atype=2";
                sQuery += " AND (bsdate<('" + make_start(dt1, "day") + "')) ";
                sQuery += "GROUP BY o_num ";
                sQuery += ")  AS S1 ON(O.num = S1.o_num)) ";
                sQuery += "LEFT OUTER JOIN ";
                sQuery += "(SELECT o_num, SUM(unit) AS uni2, ";
                sQuery += "SUM(IF((sub_type in (1,4)),supply_price,IF((sub_type=8),-1*(supply_price),0))) AS sprice2, ";
                sQuery += "SUM(IF((sub_type in (1,4)),tax_price,IF((sub_type=8),-1*(tax_price),0))) AS tprice2, ";
                sQuery += "SUM(stock_price*IF((sub_type=8),(unit*-1),IF((sub_type in (1,4)),unit,0))) AS stock2 ";
                sQuery += "FROM    BuySell_products AS S2 ";
                sQuery += "WHERE atype=2";
                // As in the other reports, the before-start and between windows share the
                // make_start(dt1) boundary, so a row belongs to at most one of them.
                sQuery += " AND (bsdate between ('" + make_start(dt1, "day") + "') and ('" + make_end(dt2, "day") + "')) ";
                sQuery += "GROUP BY o_num ";
                sQuery += ")  AS S2 ON(O.num = S2.o_num) WHERE otype in (2,3,4) " + sQuery_add;
                sQuery += " ORDER BY ocode,onames";

                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("pre_price");
                dt.Columns.Add("pre_merit");
                dt.Columns.Add("supply");
                dt.Columns.Add("amount");
                dt.Columns.Add("price");
                dt.Columns.Add("stock");
                dt.Columns.Add("merit");
                dt.Columns.Add("final_price");
                dt.Columns.Add("final_merit");

                //소계누계
                long price_sum = 0; //금일공급계
                long amount_sum = 0; //금일세액계
                long total_sum = 0; //금일합계계
                double stock_sum = 0;//매수금계
                double merit_sum = 0;//이익계
                long final_price_sum = 0; //차기금액계
                double final_merit_sum = 0;//차기이익계


                //소계루틴
                long pre_price = 0; //전금액
                double pre_merit = 0; //전이익금
                long price = 0; //금일공급
                long amount = 0; //금일세액
                long total = 0; //합계
                double stock = 0;//매수금
                double merit = 0;//이익

                Odbccomm.CommandText = sQuery;

                try
                {
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }

                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow row;
                        row = dt.NewRow();
                        row["ocode"] = Odbcreader["ocode"];
                        row["onames"] = Odbcreader["onames"];
                        pre_price = total = price = amount = 0;
                        pre_merit = stock = merit = 0;
                        // The opening amount includes tax. The opening margin subtracts stocks1
                        // from supply plus tax when tax_add is true, and from supply alone
                        // otherwise: pricess 1000, pricest 100 and stocks1 700 give pre_merit 400
                        // or 300.
                        pre_price = ConvertInt64(Odbcreader["pricess"].ToString()) + ConvertInt64(Odbcreader["pricest"].ToString());
                        if (tax_add)
                        {
                            pre_merit = ConvertInt64(Odbcreader["pricess"].ToString()) + ConvertInt64(Odbcreader["pricest"].ToString()) - Convert.ToDouble(Odbcreader["stocks1"].ToString());
                        }
                        else
                        {
                            pre_merit = ConvertInt64(Odbcreader["pricess"].ToString()) - Convert.ToDouble(Odbcreader["stocks1"].ToString());
                        }
                        price = ConvertInt64(Odbcreader["sprices2"].ToString());
                        amount = ConvertInt64(Odbcreader["tprices2"].ToString());
                        total = price + amount;
                        // An office with no period total and no opening amount is skipped before
                        // any cell or sum is filled, so it adds neither a row nor anything to the
                        // totals. A period whose positive and negative rows net to exactly zero
                        // also counts as zero here.
                        if (total == 0 && pre_price == 0)
                        {
                            continue;
                        }

                        stock = Convert.ToDouble(Odbcreader["stocks2"].ToString());
                        // The period margin follows the same tax_add rule as pre_merit. Supply
                        // 1000, tax 100 and stock 700 give merit 400 with tax and 300 without, and
                        // final_merit then adds pre_merit.
                        if (tax_add)
                        {
                            merit = price + amount - stock;
                        }
                        else
                        {
                            merit = price - stock;
                        }
                        row["pre_price"] = com_clong(pre_price.ToString(), true);
                        row["supply"] = com_clong(price.ToString(), true);
                        row["amount"] = com_clong(amount.ToString(), true);
                        row["price"] = com_clong(total.ToString(), true);
                        // Stock and margin are doubles and are formatted with com and "price",
                        // while the long amounts go through com_clong.
                        row["stock"] = com(stock.ToString(), true, "price");
                        row["price"] = com_clong(total.ToString(), true);
                        row["pre_price"] = com_clong(pre_price.ToString(), true);
                        row["merit"] = com(merit.ToString(), true, "price");
                        row["final_price"] = com_clong((total + pre_price).ToString(), true);
                        row["final_merit"] = com((merit + pre_merit).ToString(), true, "price");
                        row["pre_merit"] = com(pre_merit.ToString(), true, "price");

                        //소계누계
                        price_sum += price;
                        amount_sum += amount;
                        total_sum += total;
                        stock_sum += stock;
                        merit_sum += merit;
                        final_price_sum += (total + pre_price);
                        final_merit_sum += (merit + pre_merit);

                        dt.Rows.Add(row);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // The total row is added only if at least one office survived the zero check. It
                // is labelled in onames and marked through RowError.
                if (dt.Rows.Count > 0)
                {
                    DataRow row;
                    row = dt.NewRow();
                    row.RowError = "누계";
                    row["onames"] = "(누계)";
                    row["supply"] = com_clong(price_sum.ToString(), true);
                    row["amount"] = com_clong(amount_sum.ToString(), true);
                    row["price"] = com_clong(total_sum.ToString(), true);
                    row["stock"] = com(stock_sum.ToString(), true, "price");
                    row["merit"] = com(merit_sum.ToString(), true, "price");
                    row["final_price"] = com_clong(final_price_sum.ToString(), true);
                    row["final_merit"] = com(final_merit_sum.ToString(), true, "price");
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }
        /// <summary>
        /// Returns one row for each Products record that passes the optional filter, with units,
        /// amounts, stock cost and margin for atype 2 rows, plus a total row. Unlike the office
        /// report, products with no activity are kept, with zeros.
        /// </summary>
        public DataTable db_product_sale_sum(string date_start, string date_end, string product1, string product2)
        {
            xml_load();
            Application.DoEvents();
            string sQuery = "";
            dt = new DataTable("all");
            DateTime dt1 = Convert.ToDateTime(date_start);
            DateTime dt2 = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                dt1 = Convert.ToDateTime(date_end);
                dt2 = Convert.ToDateTime(date_start);
            }
            try
            {
                string sQuery_add = "";
                // Uses the same textual key filter as the purchase product report, and parameters
                // are bound only when product1 is non-empty.
                if (product1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@p1", product1);
                    Odbccomm.Parameters.AddWithValue("@p2", product2);
                    sQuery_add = "where concat(pcode,',',pname,',',pstandard,',',pdstandard) between @p1 AND @p2 ";
                }
                sQuery = "SELECT P.num,pcode,pname,pstandard,pdstandard, ";
                sQuery += "IF(IsNull(S1.uni1),0,S1.uni1) AS units1, ";
                sQuery += "IF(IsNull(S1.prices),0,S1.prices) AS pricess, ";
                sQuery += "IF(IsNull(S1.pricet),0,S1.pricet) AS pricest, ";
                sQuery += "IF(IsNull(S1.stock1),0,S1.stock1) AS stocks1, ";
                sQuery += "IF(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                sQuery += "IF(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                sQuery += "IF(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2, ";
                sQuery += "IF(IsNull(S2.stock2),0,S2.stock2) AS stocks2 ";
                sQuery += "FROM   ( Products AS P ";
                sQuery += "LEFT OUTER JOIN ";
                // Here units are signed, with sub_type 8 rows subtracted: 10 units of type 1 and 2
                // units of type 8 give 8.
                sQuery += "(SELECT p_num, SUM(IF((sub_type=8),(unit*-1),unit)) AS uni1, ";
                sQuery += "SUM(IF((sub_type in (1,4)),supply_price,IF((sub_type=8),-1*(supply_price),0))) AS prices, ";
                sQuery += "SUM(IF((sub_type in (1,4)),tax_price,IF((sub_type=8),-1*(tax_price),0))) AS pricet, ";
                // The opening stock cost counts every sub_type with the sub_type 8 sign, while
                // stock2 below ignores sub_types other than 1, 4 and 8.
                sQuery += "SUM(stock_price*IF((sub_type=8),(unit*-1),unit)) AS stock1 ";
                sQuery += "FROM    BuySell_products AS S1 ";
                sQuery += "WHERE atype=2 ";
                sQuery += " AND (bsdate<('" + make_start(dt1, "day") + "')) ";
                sQuery += "GROUP BY p_num ";
                sQuery += ")  AS S1 ON(P.num = S1.p_num)) ";
                sQuery += "LEFT OUTER JOIN ";
                sQuery += "(SELECT p_num, SUM(IF((sub_type=8),(unit*-1),unit)) AS uni2, ";
                sQuery += "SUM(IF((sub_type in (1,4)),supply_price,IF((sub_type=8),-1*(supply_price),0))) AS sprice2, ";
                sQuery += "SUM(IF((sub_type in (1,4)),tax_price,IF((sub_type=8),-1*(tax_price),0))) AS tprice2, ";
                sQuery += "SUM(stock_price*IF((sub_type=8),(unit*-1),IF((sub_type in (1,4)),unit,0))) AS stock2 ";
                sQuery += "FROM    BuySell_products AS S2 ";
                sQuery += "WHERE atype=2 ";
                // The window bounds match those of the other three reports, so opening and period
                // figures meet at the same boundary.
                sQuery += " AND (bsdate between ('" + make_start(dt1, "day") + "') and ('" + make_end(dt2, "day") + "')) ";
                sQuery += "GROUP BY p_num ";
                sQuery += ")  AS S2 ON(P.num = S2.p_num) " + sQuery_add;
                sQuery += " ORDER BY pcode,pname,pstandard,pdstandard";

                dt.Columns.Add("pcode");
                dt.Columns.Add("pname");
                dt.Columns.Add("pstandard");
                dt.Columns.Add("pdstandard");
                dt.Columns.Add("pre_unit");
                dt.Columns.Add("pre_price");
                dt.Columns.Add("pre_merit");
                dt.Columns.Add("unit");
                dt.Columns.Add("supply");
                dt.Columns.Add("amount");
                dt.Columns.Add("price");
                dt.Columns.Add("stock");
                dt.Columns.Add("merit");
                dt.Columns.Add("final_unit");
                dt.Columns.Add("final_price");
                dt.Columns.Add("final_merit");

                //소계누계
                long price_sum = 0; //금일공급계
                long amount_sum = 0; //금일세액계
                long total_sum = 0; //금일합계계
                double stock_sum = 0;//매수금계
                long final_price_sum = 0; //차기금액계
                double final_merit_sum = 0;//차기이익계
                double unit_sum = 0;//금일수량계
                double merit_sum = 0;//이익계
                double final_unit_sum = 0; //차기수량계

                //소계루틴
                long pre_price = 0; //전금액
                double pre_merit = 0; //전이익금
                long price = 0; //금일공급
                long amount = 0; //금일세액
                long total = 0; //금일합
                double stock = 0;//매수금
                // Despite its name, this variable ends up holding the row's period margin. The
                // closing margin is formed by adding pre_merit when writing the final_merit cell
                // and when summing.
                double final_merit = 0;//차기이익
                double unit = 0; //금일수량
                double pre_unit = 0;//전이이월수량

                Odbccomm.CommandText = sQuery;

                try
                {
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }

                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow row;
                        row = dt.NewRow();
                        row["pcode"] = Odbcreader["pcode"];
                        row["pname"] = Odbcreader["pname"];
                        row["pstandard"] = Odbcreader["pstandard"];
                        row["pdstandard"] = Odbcreader["pdstandard"];
                        pre_price = 0;
                        total = 0;
                        price = 0;
                        amount = 0;
                        // Everything except pre_unit is reset here, and pre_unit is reassigned on
                        // the next line, so no value carries over from the previous product.
                        pre_merit = unit = final_merit = stock = 0;
                        pre_unit = Convert.ToDouble(Odbcreader["units1"].ToString());
                        pre_price = ConvertInt64(Odbcreader["pricess"].ToString()) + ConvertInt64(Odbcreader["pricest"].ToString());
                        if (tax_add)
                        {
                            // pricess is read as a double here, whereas the office report reads it
                            // as a long. The formula is the same: supply plus tax minus stocks1
                            // with tax_add, supply minus stocks1 without.
                            pre_merit = Convert.ToDouble(Odbcreader["pricess"].ToString()) + ConvertInt64(Odbcreader["pricest"].ToString()) - Convert.ToDouble(Odbcreader["stocks1"].ToString());
                        }
                        else
                        {
                            pre_merit = Convert.ToDouble(Odbcreader["pricess"].ToString()) - Convert.ToDouble(Odbcreader["stocks1"].ToString());
                        }
                        unit = Convert.ToDouble(Odbcreader["units2"].ToString());
                        price = ConvertInt64(Odbcreader["sprices2"].ToString());
                        amount = ConvertInt64(Odbcreader["tprices2"].ToString());
                        total = price + amount;
                        stock = Convert.ToDouble(Odbcreader["stocks2"].ToString());

                        row["pre_unit"] = com(pre_unit.ToString(), true, "unit");
                        row["pre_price"] = com_clong(pre_price.ToString(), true);

                        row["unit"] = com(unit.ToString(), true, "unit");
                        row["supply"] = com_clong(price.ToString(), true);
                        row["amount"] = com_clong(amount.ToString(), true);
                        row["price"] = com_clong(total.ToString(), true);
                        row["stock"] = com(stock.ToString(), true, "price");
                        row["price"] = com_clong((price + amount).ToString(), true);
                        row["pre_price"] = com_clong(pre_price.ToString(), true);
                        // The margin cell uses the same formula that final_merit repeats below, so
                        // the merit column and the merit_sum total stay consistent.
                        if (tax_add)
                        {
                            row["merit"] = com((price + amount - stock).ToString(), true, "price");
                        }
                        else
                        {
                            row["merit"] = com((price - stock).ToString(), true, "price");
                        }
                        row["final_unit"] = com((unit + pre_unit).ToString(), true, "unit");
                        row["final_price"] = com_clong((total + pre_price).ToString(), true);
                        // With supply 1000, tax 100, stock 700 and pre_merit 300, final_merit is
                        // 400 when tax_add is true, and the final_merit cell shows 700.
                        final_merit = tax_add ? price + amount - stock : price - stock;
                        row["final_merit"] = com((final_merit + pre_merit).ToString(), true, "price");
                        row["pre_merit"] = com(pre_merit.ToString(), true, "price");

                        //소계누계
                        unit_sum += unit;
                        price_sum += price;
                        amount_sum += amount;
                        total_sum += total;
                        stock_sum += stock;
                        merit_sum += final_merit;
                        final_unit_sum += unit + pre_unit;
                        final_price_sum += (total + pre_price);
                        final_merit_sum += (final_merit + pre_merit);

                        dt.Rows.Add(row);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // The total row is added only when some product row was added. Opening columns
                // stay blank because no opening sums are kept.
                if (dt.Rows.Count > 0)
                {
                    DataRow row;
                    row = dt.NewRow();
                    row.RowError = "누계";
                    row["pstandard"] = "(누계)";
                    row["unit"] = com(unit_sum.ToString(), true, "unit");
                    row["supply"] = com_clong(price_sum.ToString(), true);
                    row["amount"] = com_clong(amount_sum.ToString(), true);
                    row["price"] = com_clong(total_sum.ToString(), true);
                    row["stock"] = com(stock_sum.ToString(), true, "price");
                    row["merit"] = com(merit_sum.ToString(), true, "price");
                    row["final_unit"] = com(final_unit_sum.ToString(), true, "unit");
                    row["final_price"] = com_clong(final_price_sum.ToString(), true);
                    row["final_merit"] = com(final_merit_sum.ToString(), true, "price");
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }


            return dt;
        }

        /// <summary>
        /// Returns one row for each Office record with otype 1 or 3 that passes the optional
        /// filter, giving only amounts (opening, supply, tax, total, closing) for atype 1 rows,
        /// plus a total row. An office with no opening and no period amount is dropped.
        /// </summary>
        public DataTable db_office_buy_sum(string date_start, string date_end, string office1, string office2)
        {
            xml_load();
            Application.DoEvents();
            string sQuery = "";
            dt = new DataTable("all");
            DateTime dt1 = Convert.ToDateTime(date_start);
            DateTime dt2 = Convert.ToDateTime(date_end);
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                dt1 = Convert.ToDateTime(date_end);
                dt2 = Convert.ToDateTime(date_start);
            }
            try
            {
                string sQuery_add = "";
                if (office1 != "")
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@o1", office1);
                    Odbccomm.Parameters.AddWithValue("@o2", office2);
                    // This filter string starts with a space before AND, because it is appended
                    // directly after the otype condition.
                    sQuery_add = " AND CONCAT(O.ocode,',',O.onames) between @o1 AND @o2 ";
                }
                sQuery = "SELECT O.num,ocode,onames, ";
                sQuery += "IF(IsNull(S1.uni1),0,S1.uni1) AS units1, ";
                sQuery += "IF(IsNull(S1.price1),0,S1.price1) AS prices1, ";
                sQuery += "IF(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                sQuery += "IF(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                sQuery += "IF(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2 ";
                sQuery += "FROM   ( Office AS O ";
                sQuery += "LEFT OUTER JOIN ";
                sQuery += "(SELECT o_num, SUM(unit) AS uni1, ";
                // The opening amount combines supply and tax, adding sub_type 7 and 10 and
                // subtracting sub_type 2, just as in the purchase product report.
                sQuery += "SUM(IF((sub_type in (7,10)),supply_price+tax_price,IF((sub_type=2),-1*(supply_price+tax_price),0))) AS price1 ";
                sQuery += "FROM    BuySell_products AS S1 ";
                sQuery += "WHERE atype=1 ";
                sQuery += " AND (bsdate<('" + make_start(dt1, "day") + "')) ";
                sQuery += "GROUP BY o_num ";
                sQuery += ")  AS S1 ON(O.num = S1.o_num)) ";
                sQuery += "LEFT OUTER JOIN ";
                sQuery += "(SELECT o_num, SUM(unit) AS uni2, ";
                // The period supply and tax use the same sign rule but stay apart, so their sum is
                // on the same basis as price1.
                sQuery += "SUM(IF((sub_type in (7,10)),supply_price,IF((sub_type=2),-1*(supply_price),0))) AS sprice2, ";
                sQuery += "SUM(IF((sub_type in (7,10)),tax_price,IF((sub_type=2),-1*(tax_price),0))) AS tprice2 ";
                sQuery += "FROM    BuySell_products AS S2 ";
                sQuery += "WHERE atype=1 ";
                sQuery += " AND (bsdate between ('" + make_start(dt1, "day") + "') and ('" + make_end(dt2, "day") + "')) ";
                sQuery += "GROUP BY o_num ";
                // Only Office records with otype 1 or 3 are kept, and any range filter narrows
                // them further.
                sQuery += ")  AS S2 ON(O.num = S2.o_num) WHERE otype in (1,3) " + sQuery_add;
                sQuery += " ORDER BY ocode,onames";

                dt.Columns.Add("ocode");
                dt.Columns.Add("onames");
                dt.Columns.Add("pre_price");
                dt.Columns.Add("supply");
                dt.Columns.Add("amount");
                dt.Columns.Add("price");
                dt.Columns.Add("final_price");

                //소계누계
                long final_price_sum = 0; //차기금액계
                long price_sum = 0; //금일공급계
                long amount_sum = 0; //금일세액계
                long total_sum = 0; //금일합계계

                //소계루틴
                long pre_price = 0; //전금액
                long price = 0; //금일공급
                long amount = 0; //금일세액
                long total = 0; //금일합

                Odbccomm.CommandText = sQuery;

                try
                {
                    Odbcreader = Odbccomm.ExecuteReader();
                }
                catch (Exception ex)
                {
                    exception(ex.ToString());
                }

                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow row;
                        row = dt.NewRow();
                        row["ocode"] = Odbcreader["ocode"];
                        row["onames"] = Odbcreader["onames"];
                        pre_price = total = price = amount = 0;
                        // pre_price already includes tax, so adding it to total keeps one basis:
                        // an opening 880 plus a period 1100 gives final_price 1980.
                        pre_price = ConvertInt64(Odbcreader["prices1"].ToString());
                        price = ConvertInt64(Odbcreader["sprices2"].ToString());
                        amount = ConvertInt64(Odbcreader["tprices2"].ToString());
                        total = price + amount;
                        // The same zero test as the sales office report: the office is skipped
                        // before any cell or sum is touched.
                        if (total == 0 && pre_price == 0) continue;

                        row["pre_price"] = com_clong(pre_price.ToString(), true);
                        row["supply"] = com_clong(price.ToString(), true);
                        row["amount"] = com_clong(amount.ToString(), true);
                        row["price"] = com_clong(total.ToString(), true);
                        row["final_price"] = com_clong((total + pre_price).ToString(), true);


                        //소계누계
                        price_sum += price;
                        amount_sum += amount;
                        total_sum += total;
                        final_price_sum += (total + pre_price);

                        dt.Rows.Add(row);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();
                // The total row appears only when at least one office passed the zero test. It is
                // labelled in onames and flagged through RowError so it can be told apart from
                // data rows.
                if (dt.Rows.Count > 0)
                {
                    DataRow row;
                    row = dt.NewRow();
                    row.RowError = "누계";
                    row["onames"] = "(누계)";
                    row["supply"] = com_clong(price_sum.ToString(), true);
                    row["amount"] = com_clong(amount_sum.ToString(), true);
                    row["price"] = com_clong(total_sum.ToString(), true);
                    row["final_price"] = com_clong(final_price_sum.ToString(), true);
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            return dt;
        }

    }
}
