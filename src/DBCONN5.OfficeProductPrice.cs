/*
 * Builds report tables from BuySell_products records joined to Office and Products. Each method
 * calls xml_load, replaces the shared dt field with a fresh DataTable, rebuilds Odbccomm's text
 * and parameters, and returns dt. db_fill_office_sale_sum3 sums sales per office and product over
 * a date range, adds a subtotal row whenever the office name changes, and ends with a cumulative
 * row. The two price methods first resolve a comma-joined key to a row number, then list the
 * newest unit price from sub_type 1 or 7 rows, either per product for one office or per office for
 * one product. Failures inside their try blocks go to exception, so callers get a partial or empty
 * table instead of an error.
 */
using System;
using System.Data;

namespace selvalin
{
    public partial class DBCONN5
    {
        /// <summary>
        /// Returns one detail row per office and product pair in the range, ordered by office then
        /// product, with a subtotal row after each office and a cumulative row at the end.
        /// </summary>
        public DataTable db_fill_office_sale_sum3(string date1, string date2,
            string office1, string office2, string product1, string product2)
        {
            xml_load();
            // Columns.Add with only a name creates string columns, so every amount below is stored
            // as the formatted text that com or com_clong returns.
            dt = new DataTable();
            dt.Columns.Add("ocode");
            dt.Columns.Add("oname");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("unit");
            dt.Columns.Add("supply_price");
            dt.Columns.Add("tax_price");
            dt.Columns.Add("total_price");
            dt.Columns.Add("cost_price");
            dt.Columns.Add("profit_price");
            dt.Columns.Add("margin_price");

            DateTime sdate1 = Convert.ToDateTime(date1);
            DateTime sdate2 = Convert.ToDateTime(date2);

            // If the later date comes first, the two are swapped so the BETWEEN bounds stay in
            // order.
            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {
                sdate1 = Convert.ToDateTime(date2);
                sdate2 = Convert.ToDateTime(date1);
            }

            DataRow dtrow;
            // The sum_* values hold the current office's subtotal and are reset at each office
            // change; the to_sum_* values accumulate over all rows for the cumulative row.
            Double sum_units = 0, sum_supply = 0, sum_tax = 0, sum_stock = 0, sum_profit = 0, sum_totals = 0;
            Double to_sum_units = 0, to_sum_supply = 0, to_sum_tax = 0, to_sum_stock = 0, to_sum_profit = 0, to_sum_totals = 0;

            // Despite its name, tempOCode holds the office name (onames) of the group being
            // summed; empty means no row has been read yet.
            String tempOCode = "";

            try
            {
                Odbccomm.CommandText = "SELECT DISTINCT(o_num),S1.ocode,S1.onames,p_num,S2.pcode,S2.pname,S2.pstandard,S2.pdstandard, ";
                // Units count every sub_type and negate only type 8, while supply, tax and cost
                // count types 1 and 4 as positive, type 8 as negative and everything else as zero.
                // A type 1 row of 10 units and a type 8 row of 3 units give units 7.
                Odbccomm.CommandText += "SUM(IF(sub_type in (8),unit*-1,unit)) AS units, ";
                Odbccomm.CommandText += "SUM(IF((sub_type in (1,4)),supply_price,IF((sub_type=8),-1*(supply_price),0))) AS supply, ";//공급가
                Odbccomm.CommandText += "SUM(IF((sub_type in (1,4)),tax_price,IF((sub_type=8),-1*(tax_price),0))) AS tax, ";//부가세
                // Cost is stock_price times the signed unit count, so a type 8 row of 3 units at
                // stock_price 200 subtracts 600.
                Odbccomm.CommandText += "SUM(stock_price*IF((sub_type=8),(unit*-1),IF((sub_type in (1,4)),unit,0))) AS stock ";//원가

                Odbccomm.CommandText += "FROM BuySell_products as S0 ";
                Odbccomm.CommandText += "LEFT OUTER JOIN Office ";
                // Clearing midway through the text works because it still comes before the first
                // AddWithValue, so no values from an earlier use of the shared command remain.
                Odbccomm.Parameters.Clear();
                Odbccomm.CommandText += " AS S1 ON S1.num=S0.o_num ";
                Odbccomm.CommandText += "LEFT OUTER JOIN  Products ";
                Odbccomm.CommandText += " AS S2 ON S2.num=S0.p_num ";
                // The range ends come from make_start and make_end applied with "day" to the
                // ordered dates.
                Odbccomm.Parameters.AddWithValue("@sdate1", make_start(sdate1, "day"));
                Odbccomm.Parameters.AddWithValue("@sdate2", make_end(sdate2, "day"));
                Odbccomm.CommandText += "where atype=2 and bsdate between (@sdate1) and (@sdate2) AND  otype in (2,3,4) ";
                
                // An empty product1 turns off the product filter, and product2 is then ignored.
                // Otherwise both bounds are compared as text against pcode, pname, pstandard and
                // pdstandard joined by commas, so callers must pass keys in that same form.
                if (product1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@product1", product1);
                    Odbccomm.Parameters.AddWithValue("@product2", product2);
                    Odbccomm.CommandText += " and concat(pcode,',',pname,',',pstandard,',',pdstandard) between @product1 and @product2";
                }

                // Offices follow the same rule, keyed as ocode and onames joined by a comma.
                if (office1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);
                    Odbccomm.CommandText += " and concat(ocode,',',onames) between @office1 and @office2 ";
                }

                Odbccomm.CommandText += "GROUP BY p_num,pcode,pname,pstandard,pdstandard,o_num,S1.num,S2.num,ocode,onames ";
                // Ordering by office first keeps each office's rows together, and the subtotal
                // logic below depends on that.
                Odbccomm.CommandText += "ORDER BY S1.ocode,S1.onames,S2.pcode,S2.pname,S2.pstandard,S2.pdstandard";
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        // A change of office name closes the previous group: its subtotal row is
                        // added before the current row, then the sums restart and the new name is
                        // stored.
                        if (tempOCode != "" && tempOCode != Odbcreader["onames"].ToString())
                        {
                            dtrow = dt.NewRow();
                            // Summary rows are marked through RowError rather than an extra
                            // column; detail rows leave it unset.
                            dtrow.RowError = "업체별합계";
                            dtrow["pname"] = "(업체합계:" + tempOCode + ")";
                            dtrow["unit"] = com(sum_units.ToString(), true, "unit");
                            dtrow["supply_price"] = com_clong(sum_supply.ToString(), true);
                            dtrow["tax_price"] = com_clong(sum_tax.ToString(), true);
                            dtrow["total_price"] = com_clong(sum_totals.ToString(), true);
                            dtrow["cost_price"] = com(sum_stock.ToString(), true, "price");
                            dtrow["profit_price"] = com(sum_profit.ToString(), true, "price");
                            // A zero total would mean dividing by zero, so the margin falls back
                            // to a formatted 0%.
                            if (sum_totals != 0)
                            {
                                // Margin is profit divided by total (supply plus tax) times 100,
                                // so a profit of 300 on a total of 1100 gives about 27.27%.
                                dtrow["margin_price"] = com(((sum_profit / sum_totals) * 100).ToString(), false, "price") + "%";
                            }
                            else
                            {
                                dtrow["margin_price"] = com("0", false, "price") + "%";
                            }
                            dt.Rows.Add(dtrow);
                            
                            sum_units = 0;
                            sum_supply = 0;
                            sum_tax = 0;
                            sum_totals = 0;
                            sum_stock = 0;
                            sum_profit = 0;
                            tempOCode = Odbcreader["onames"].ToString();
                        }
                        else if (tempOCode == "")
                        {
                            // Only the first row reaches this branch; it opens the first group
                            // without adding a subtotal.
                            tempOCode = Odbcreader["onames"].ToString();
                        }

                        dtrow = dt.NewRow();

                        dtrow["ocode"] = Odbcreader["ocode"];
                        dtrow["oname"] = Odbcreader["onames"];
                        dtrow["pcode"] = Odbcreader["pcode"];
                        dtrow["pname"] = Odbcreader["pname"];
                        dtrow["pstandard"] = Odbcreader["pstandard"];
                        dtrow["pdstandard"] = Odbcreader["pdstandard"];
                        dtrow["unit"] = com(Odbcreader["units"].ToString(), true, "unit");
                        dtrow["supply_price"] = com_clong(Odbcreader["supply"].ToString(), true);
                        dtrow["tax_price"] = com_clong(Odbcreader["tax"].ToString(), true);
                        // Total is recomputed from the raw supply and tax values rather than read
                        // from the query.
                        dtrow["total_price"] = com_clong((Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString())).ToString(), true);
                        dtrow["cost_price"] = com(Odbcreader["stock"].ToString(), true, "price");

                        // tax_add decides whether tax counts toward profit. With supply 1000, tax
                        // 100 and cost 700, profit is 400 when it is set and 300 when it is not.
                        if (tax_add)
                        {
                            dtrow["profit_price"] = com(((Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString())) - Convert.ToDouble(Odbcreader["stock"].ToString())).ToString(), true, "price");
                        }
                        else
                        {
                            dtrow["profit_price"] = com((Convert.ToDouble(Odbcreader["supply"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString())).ToString(), true, "price");
                        }

                        // The zero test compares the formatted total text with "0", so it depends
                        // on how com_clong renders a zero total.
                        if (dtrow["total_price"].ToString() == "0")
                        {
                            dtrow["margin_price"] = com("0", false, "price") + "%";
                        }
                        else
                        {
                            // The margin comes from the already formatted profit and total cells,
                            // turned back into numbers with decom; a profit of 400 on a total of
                            // 1100 gives about 36.36%.
                            dtrow["margin_price"] = com(((Convert.ToDouble(decom(dtrow["profit_price"].ToString())) / Convert.ToDouble(decom(dtrow["total_price"].ToString()))) * 100).ToString(), false, "price") + "%";
                        }

                        dt.Rows.Add(dtrow);
                        // The sums are updated only after the detail row is stored, so an
                        // exception before this point skips both the row and its contribution.
                        sum_units = sum_units + Convert.ToDouble(Odbcreader["units"].ToString());
                        sum_supply = sum_supply + Convert.ToDouble(Odbcreader["supply"].ToString());
                        sum_tax = sum_tax + Convert.ToDouble(Odbcreader["tax"].ToString());
                        sum_totals = sum_totals + (Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString()));
                        sum_stock = sum_stock + Convert.ToDouble(Odbcreader["stock"].ToString());

                        if (tax_add)
                        {
                            sum_profit = sum_profit + (Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString())) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }
                        else
                        {
                            sum_profit = sum_profit + Convert.ToDouble(Odbcreader["supply"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }

                        // The cumulative sums repeat the same arithmetic but are never reset.
                        to_sum_units = to_sum_units + Convert.ToDouble(Odbcreader["units"].ToString());
                        to_sum_supply = to_sum_supply + Convert.ToDouble(Odbcreader["supply"].ToString());
                        to_sum_tax = to_sum_tax + Convert.ToDouble(Odbcreader["tax"].ToString());
                        to_sum_totals = to_sum_totals + (Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString()));
                        to_sum_stock = to_sum_stock + Convert.ToDouble(Odbcreader["stock"].ToString());
                        if (tax_add)
                        {
                            to_sum_profit = to_sum_profit + (Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString())) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }
                        else
                        {
                            to_sum_profit = to_sum_profit + Convert.ToDouble(Odbcreader["supply"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing row is reported, and reading continues with the next one.
                        exception(ex.ToString());
                    }
                }
                
                Odbcreader.Close();

                // The loop adds a group's subtotal only when the next group starts, so the last
                // office's subtotal is written here; when no rows were added, both summary rows
                // are skipped.
                if (dt.Rows.Count != 0)
                {
                    dtrow = dt.NewRow();
                    dtrow.RowError = "업체별합계";
                    dtrow["pname"] = "(업체합계:" + tempOCode + ")";
                    dtrow["unit"] = com(sum_units.ToString(), true, "unit");
                    dtrow["supply_price"] = com_clong(sum_supply.ToString(), true);
                    dtrow["tax_price"] = com_clong(sum_tax.ToString(), true);
                    dtrow["total_price"] = com_clong(sum_totals.ToString(), true);
                    dtrow["cost_price"] = com(sum_stock.ToString(), true, "price");
                    dtrow["profit_price"] = com(sum_profit.ToString(), true, "price");
                    if (sum_totals != 0)
                    {
                        dtrow["margin_price"] = com(((sum_profit / sum_totals) * 100).ToString(), false, "price") + "%";
                    }
                    else
                    {
                        dtrow["margin_price"] = com("0", false, "price") + "%";
                    }
                    dt.Rows.Add(dtrow);
                    
                    dtrow = dt.NewRow();
                    // The cumulative row follows the last subtotal and covers every detail row
                    // across all offices.
                    dtrow.RowError = "누계";
                    dtrow["pname"] = "(누계)";
                    dtrow["unit"] = com(to_sum_units.ToString(), true, "unit");
                    dtrow["supply_price"] = com_clong(to_sum_supply.ToString(), true);
                    dtrow["tax_price"] = com_clong(to_sum_tax.ToString(), true);
                    dtrow["total_price"] = com_clong(to_sum_totals.ToString(), true);
                    dtrow["cost_price"] = com(to_sum_stock.ToString(), true, "price");
                    dtrow["profit_price"] = com(to_sum_profit.ToString(), true, "price");
                    if (to_sum_totals != 0)
                    {
                        dtrow["margin_price"] = com(((to_sum_profit / to_sum_totals) * 100).ToString(), false, "price") + "%";
                    }
                    else
                    {
                        dtrow["margin_price"] = com("0", false, "price") + "%";
                    }
                    dt.Rows.Add(dtrow);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            // The returned table is the same object still held in the shared dt field.
            return dt;
        }

        /// <summary>
        /// For one office, lists each product's most recent unit price and its date, optionally
        /// limited to a product key range.
        /// </summary>
        public DataTable db_fill_office_product_price(string product1,
            string product2, string office)
        {
            xml_load();
            dt = new DataTable("final");
            dt.Columns.Add("pcode");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("pdstandard");
            dt.Columns.Add("p_type");
            dt.Columns.Add("price");
            dt.Columns.Add("date");

            try
            {
                try
                {
                    // The office argument arrives as ocode and onames joined by a comma and is
                    // replaced by the matching Office.num.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@office", office);
                    Odbccomm.CommandText = "select num from Office where concat(ocode,',',onames)=@office";
                    office = Odbccomm.ExecuteScalar().ToString();
                }
                catch
                {
                    // When no office matches, ExecuteScalar returns null and ToString throws,
                    // which lands here, and the number falls back to 0.
                    office = "0";
                }

                // A NULL num comes back as DBNull, whose ToString is empty, so that case also
                // falls back to 0.
                if (office == "")
                {
                    office = "0";
                }

                // The inner query keeps, for each product, this partner's newest row by bsdate and
                // then keyindex, and the unit price and date shown come from that row. Only
                // sub_type 1 and 7 are considered.
                Odbccomm.CommandText = "SELECT pcode, pname, pstandard, pdstandard, unit_price, bsdate FROM Products AS p INNER JOIN("
                    + "SELECT * FROM BuySell_products AS aaa WHERE o_num="
                    + "@office_num AND sub_type in (1,7) AND num=(SELECT b2.num FROM BuySell_products AS b2 WHERE b2.o_num=aaa.o_num AND b2.p_num=aaa.p_num AND b2.sub_type in (1,7) ORDER BY b2.bsdate DESC, b2.keyindex DESC LIMIT 1)) AS lp ON lp.p_num=p.num ";

                if (product1 != "")
                {
                    // Clearing removes the @office value from the lookup; @office_num is added
                    // after this branch, so it is present whether or not the product filter
                    // applies.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@product1", product1);
                    Odbccomm.Parameters.AddWithValue("@product2", product2);

                    // This WHERE applies to the joined result, so products outside the key range
                    // are dropped after the newest row per product has been chosen.
                    Odbccomm.CommandText += " WHERE concat(pcode,',',pname,',',pstandard,',',pdstandard) between @product1 and @product2 ";
                }

                Odbccomm.Parameters.AddWithValue("@office_num", office);
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow dtrow = dt.NewRow();
                        dtrow["pcode"] = Odbcreader["pcode"];
                        dtrow["pname"] = Odbcreader["pname"];
                        dtrow["pstandard"] = Odbcreader["pstandard"];
                        dtrow["pdstandard"] = Odbcreader["pdstandard"];
                        // p_type gets the same fixed label on every row.
                        dtrow["p_type"] = "최종단가";
                        dtrow["price"] = com(Odbcreader["unit_price"].ToString(), true, "price");
                        // Column 5 is bsdate; the "u" format begins with yyyy-MM-dd, so the first
                        // ten characters keep only the date.
                        dtrow["date"] = Odbcreader.GetDateTime(5).ToString("u").Substring(0, 10);
                        dt.Rows.Add(dtrow);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }

            return dt;
        }

        /// <summary>
        /// For one product, lists each office's most recent unit price from sub_type 1 or 7 rows,
        /// optionally limited to an office key range, the reverse of the method above.
        /// </summary>
        public DataTable db_fill_product_office_price(string product1,
            string office1, string office2)
        {
            xml_load();
            dt = new DataTable("final");
            dt.Columns.Add("ocode");
            dt.Columns.Add("oname");
            dt.Columns.Add("o_type");
            dt.Columns.Add("price");
            dt.Columns.Add("date");

            try
            {
                try
                {
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@product1", product1);
                    // product1 holds the full pcode, pname, pstandard and pdstandard key and is
                    // overwritten with Products.num, so only an exact key match resolves.
                    Odbccomm.CommandText = "select num from Products where concat(pcode,',',pname,',',pstandard,',',pdstandard)=@product1";
                    product1 = Odbccomm.ExecuteScalar().ToString();
                }
                catch
                {
                    // No match makes ExecuteScalar return null, whose ToString throws and lands
                    // here; the number falls back to 0, as it does for an empty result below.
                    product1 = "0";
                }

                if (product1 == "")
                {
                    product1 = "0";
                }

                // The correlated subquery picks, for each office with matching rows for this
                // product, the row with the newest bsdate, with ties going to the highest
                // keyindex.
                Odbccomm.CommandText = "SELECT o_num,ocode,onames,unit_price,bsdate FROM Office AS oo INNER JOIN("
                    + "SELECT * FROM BuySell_products AS aaa WHERE p_num="
                    + "@product_num AND sub_type in (1,7) AND num=(SELECT b2.num FROM BuySell_products AS b2 WHERE b2.p_num=aaa.p_num AND b2.o_num=aaa.o_num AND b2.sub_type in (1,7) ORDER BY b2.bsdate DESC, b2.keyindex DESC LIMIT 1)) AS lp ON lp.o_num=oo.num ";

                if (office1 != "")
                {
                    // As in the product lookup, clearing removes the lookup parameter, and
                    // @product_num is added after this branch so both paths supply it.
                    Odbccomm.Parameters.Clear();
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);

                    // The office range is compared against ocode and onames joined by a comma, in
                    // the same text form as the bounds.
                    Odbccomm.CommandText += " WHERE concat(ocode,',',onames) between @office1 and @office2 ";
                }

                Odbccomm.Parameters.AddWithValue("@product_num", product1);
                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        DataRow dtrow = dt.NewRow();
                        dtrow["ocode"] = Odbcreader["ocode"];
                        dtrow["oname"] = Odbcreader["onames"];
                        dtrow["o_type"] = "최종단가";
                        dtrow["price"] = com(Odbcreader["unit_price"].ToString(), true, "price");
                        // Column 4 is bsdate in this query, trimmed to its yyyy-MM-dd part.
                        dtrow["date"] = Odbcreader.GetDateTime(4).ToString("u").Substring(0, 10);
                        dt.Rows.Add(dtrow);
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                }
                Odbcreader.Close();

            }
            catch (Exception ex)
            {
                // Lookup failures are handled above; any other failure lands here, and the rows
                // already added are still returned.
                exception(ex.ToString());
            }

            return dt;
        }
    }
}
