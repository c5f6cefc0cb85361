/*
 * Builds two period sales summaries as DataTables of formatted strings: one per product and office
 * pair with running subtotals, and one per office with a grand total. Each method swaps the period
 * ends if they are reversed, binds them as query parameters on the shared command, and reads the
 * grouped query through the shared reader. Net figures count sub_type 1 and 4 as sales and
 * sub_type 8 as a reversal. Every figure goes through com or com_clong before it is stored. Errors
 * on a single row or on the whole query are passed to exception, and whatever was built so far is
 * still returned.
 */
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel; //Excel 라이브러리 참조
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;

namespace selvalin
{	//상품/연결자 에서 처리
    public partial class DBCONN5
    {
		#region 기능성발주서 수불요약 input/output
		/// <summary>
		/// Returns one detail row per product and office pair, ordered by product. A specification
		/// subtotal row is inserted when pstandard or pname changes, a product subtotal row when
		/// pname changes, and a grand total row comes last. An empty product1 or office1 turns off
		/// that filter.
		/// </summary>
		public DataTable Db_fill_product_sale_sum2(string date1, string date2, string product1, string product2, string office1, string office2)
        {//기간양식 input
            xml_load(); Application.DoEvents();
            // The table is rebuilt on every call and assigned to the class field dt, so a table
            // returned earlier is no longer the one in the field.
            dt = new DataTable("final");
            dt.Columns.Add("pcode");	//상품코드
            dt.Columns.Add("pname");	//상품명
            dt.Columns.Add("pstandard");	//규격
            dt.Columns.Add("pdstandard");	//세부규격
            dt.Columns.Add("ocode");
            dt.Columns.Add("oname");	//연결자
            dt.Columns.Add("unit");	//수량
            dt.Columns.Add("supply_price");	//공급가
            dt.Columns.Add("tax_price");	//세액
            dt.Columns.Add("total_price");	//판매금액
            dt.Columns.Add("cost_price");	//매입원가
            dt.Columns.Add("profit_price");	//총예상이익
            dt.Columns.Add("margin_price");	//예상이익률
            DataRow dr;

            // The two ends are swapped if they are reversed, so a later first date and an earlier
            // second date still give the same period.
            DateTime date1f = Convert.ToDateTime(date1);
            DateTime date2f = Convert.ToDateTime(date2);
            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {	date1f = Convert.ToDateTime(date2); date2f = Convert.ToDateTime(date1); }
            //계산을 위한 변수 선언
            double ssunit1 = 0; double ssuprice1 = 0; double sstprice1 = 0; double sstmprice1 = 0; double ssrprice1 = 0; double ssiprice1 = 0;
            // The suffix-2 set is the grand total over every row. The set declared on the line
            // above it belongs to the current specification group.
            double ssunit2 = 0; double ssuprice2 = 0; double sstprice2 = 0; double sstmprice2 = 0; double ssrprice2=0; double ssiprice2 = 0;
            // Running sums for the current product, which are emptied at each pname break.
            double sunit1 = 0; double suprice1 = 0; double stprice1 = 0; double stmprice1 = 0; double srprice1 = 0; double siprice1 = 0;
            // stemp1 holds the pstandard of the open specification group and stemp2 holds the
            // pname of the open product. Both stay empty until the first row is read, and that is
            // what marks the first row.
            string stemp1 = "";
            string stemp2 = "";
            //where 조건
            try
            {

                // Units count every sub_type as positive except 8, which is negative. Supply, tax
                // and stock count only 1 and 4 as positive and 8 as negative. For example, a
                // sub_type 1 row with 5 units and 1000 supply plus a sub_type 8 row with 2 units
                // and 400 supply gives units 3 and supply 600.
                Odbccomm.CommandText = "SELECT DISTINCT(p_num),S1.pcode,S1.pname,S1.pstandard,S1.pdstandard,o_num,S2.ocode,S2.onames,";
                Odbccomm.CommandText += "SUM(IF(sub_type in (8),unit*-1,unit)) AS units,";
                Odbccomm.CommandText += "SUM(IF((sub_type in (1,4)),supply_price,IF((sub_type=8),-1*(supply_price),0))) AS supply,";
                Odbccomm.CommandText += "SUM(IF((sub_type in (1,4)),tax_price,IF((sub_type=8),-1*(tax_price),0))) AS tax,";
                // Stock is stock_price times the signed unit count, so it is the cost of what was
                // sold net of returns.
                Odbccomm.CommandText += "SUM(stock_price*IF((sub_type=8),(unit*-1),IF((sub_type in (1,4)),unit,0))) AS stock ";
                Odbccomm.CommandText += "FROM BuySell_products as S0 ";
                Odbccomm.CommandText += "LEFT OUTER JOIN Products ";
                // The command object is shared across methods, so parameters left over from an
                // earlier query are removed before new ones are added.
                Odbccomm.Parameters.Clear();
                Odbccomm.CommandText += " AS S1 ON S1.num=S0.p_num ";
                Odbccomm.CommandText += "LEFT OUTER JOIN Office ";
                Odbccomm.CommandText += " AS S2 ON S2.num=S0.o_num ";
                // The bounds come from make_start and make_end with "day", applied to the already
                // ordered dates.
                Odbccomm.Parameters.AddWithValue("@sdate", make_start(date1f, "day"));
                Odbccomm.Parameters.AddWithValue("@edate", make_end(date2f, "day"));
                Odbccomm.CommandText += "where atype=2 and p_num=S1.num and bsdate between (@sdate) and (@edate) ";

                // The filter compares the joined "pcode,pname,pstandard,pdstandard" text as a
                // string, so the range is ordered by code text first. product2 is only used when
                // product1 is non-empty.
                if (product1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@product1", product1);
                    Odbccomm.Parameters.AddWithValue("@product2", product2);
                    Odbccomm.CommandText += " and concat(pcode,',',pname,',',pstandard,',',pdstandard) between @product1 and @product2 ";
                }
                // The same string range test is applied to "ocode,onames". office2 has no effect
                // without office1.
                if (office1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);
                    Odbccomm.CommandText += " and CONCAT(S2.ocode,',',S2.onames) between @office1 and @office2 ";
                }

                // Grouping gives one row per product and office pair. The ORDER BY by product name
                // and specification is what lets the loop below detect group breaks from the
                // previous row alone.
                Odbccomm.CommandText += "GROUP BY p_num,pcode,pname,pstandard,pdstandard,o_num,S1.num,S2.num,ocode,onames ";
                Odbccomm.CommandText += "ORDER BY S1.pcode,S1.pname,S1.pstandard,S1.pdstandard,S2.ocode,S2.onames";
                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        // The breaks rely on the ORDER BY: a row whose pstandard or pname differs from
                        // the previous row closes the specification group. This check runs before the
                        // product check, so when both change at once the specification subtotal
                        // comes first. stemp2 is only set once the first row has been read, so the
                        // check is skipped on that row.
                        if ((stemp2 != "") && ((stemp1 != Odbcreader["pstandard"].ToString()) || (stemp2 != Odbcreader["pname"].ToString())))
                        {//규격 변경시 합계발생
                            // Subtotal rows carry a RowError text as a marker and put their
                            // caption in oname, so they can be told apart from detail rows.
                            dr = dt.NewRow();
                            dr.RowError = "규격별합계";
                            dr["oname"] = "(규격합계:" + stemp1 + ")";
                            dr["unit"] = com(ssunit1.ToString(), true, "unit");
                            dr["supply_price"] = com_clong(ssuprice1.ToString(), true);
                            dr["tax_price"] = com_clong(sstprice1.ToString(), true);
                            dr["total_price"] = com_clong(sstmprice1.ToString(), true);
                            dr["cost_price"] = com(ssrprice1.ToString(), true, "price");
                            dr["profit_price"] = com(ssiprice1.ToString(), true, "price");
                            if (sstmprice1 != 0)
                            {
                                // The margin is profit over total times 100. For example, a profit
                                // of 300 on a total of 1100 gives 27.27 before formatting.
                                dr["margin_price"] = com((ssiprice1 / sstmprice1 * 100).ToString(), false, "unit") + "%";
                            }
                            else { dr["margin_price"] = com("0", false, "price") + "%"; }
                            dt.Rows.Add(dr);
                            // The specification sums restart at zero, so the current row is added
                            // only to the new group.
                            ssunit1 = 0;
                            ssuprice1 = 0;
                            sstprice1 = 0;
                            sstmprice1 = 0;
                            ssrprice1 = 0;
                            ssiprice1 = 0;
                            // The current row opens the new specification group.
                            stemp1 = Odbcreader["pstandard"].ToString();
                        }
                        else if (stemp1 == "")
                        {
                            // Reached on the first row, or whenever the specification is
                            // unchanged. It only sets stemp1 while it is still empty.
                            stemp1 = Odbcreader["pstandard"].ToString();
                        }

                        // When pname changes, the specification subtotal above has already been
                        // written. The product subtotal follows it, so the order is specification
                        // subtotal, product subtotal, then the new product's first detail row.
                        if ((stemp2 != "") && (stemp2 != Odbcreader["pname"].ToString()))
                        {//상품명 변경시 합계발생
                            dr = dt.NewRow();
                            dr.RowError = "품목별합계";
                            dr["oname"] = "(품목합계:" + stemp2 + ")";
                            dr["unit"] = com(sunit1.ToString(), true, "unit");
                            dr["supply_price"] = com_clong(suprice1.ToString(), true);
                            dr["tax_price"] = com_clong(stprice1.ToString(), true);
                            dr["total_price"] = com_clong(stmprice1.ToString(), true);
                            dr["cost_price"] = com(srprice1.ToString(), true, "price");
                            dr["profit_price"] = com(siprice1.ToString(), true, "price");
                            if (stmprice1 != 0)
                            {
                                dr["margin_price"] = com((siprice1 / stmprice1 * 100).ToString(), false, "price") + "%";
                            }
                            else { dr["margin_price"] = com("0", false, "price") + "%"; }
                            dt.Rows.Add(dr);
                            sunit1 = 0;
                            suprice1 = 0;
                            stprice1 = 0;
                            stmprice1 = 0;
                            srprice1 = 0;
                            siprice1 = 0;
                            stemp2 = Odbcreader["pname"].ToString();
                            // stemp1 is reset here as well, because the product break is also the
                            // start of a new specification group.
                            stemp1 = Odbcreader["pstandard"].ToString();
                        }
                        else if (stemp2 == "")
                        {
                            // Taken only on the first row read, which seeds both group keys.
                            stemp2 = Odbcreader["pname"].ToString();
                            stemp1 = Odbcreader["pstandard"].ToString();
                        }

                        // The detail row for this product and office pair.
                        dr = dt.NewRow();
                        dr["pcode"] = Odbcreader["pcode"].ToString();
                        dr["pname"] = Odbcreader["pname"].ToString();
                        dr["pstandard"] = Odbcreader["pstandard"].ToString();
                        dr["pdstandard"] = Odbcreader["pdstandard"].ToString();
                        dr["ocode"] = Odbcreader["ocode"];
                        dr["oname"] = Odbcreader["onames"];
                        dr["unit"] = com(Odbcreader["units"].ToString(), true, "unit");
                        dr["supply_price"] = com_clong(Odbcreader["supply"].ToString(), true);
                        dr["tax_price"] = com_clong(Odbcreader["tax"].ToString(), true);
                        // The total is supply plus tax, calculated from the raw reader values and
                        // not from the formatted columns.
                        dr["total_price"] = com_clong((Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString())).ToString(), true);
                        dr["cost_price"] = com(Odbcreader["stock"].ToString(), true, "price");
                        // When tax_add is set, profit is total minus cost. Otherwise it is supply
                        // minus cost, which leaves tax out of the profit.
                        if (tax_add == true)
                        {
                            dr["profit_price"] = com((Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString())).ToString(), true, "price");
                        }
                        else
                        {
                            dr["profit_price"] = com((Convert.ToDouble(Odbcreader["supply"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString())).ToString(), true, "price");
                        }
                        // The zero test compares the formatted total_price text with "0". The
                        // ratio is then worked out again by passing the formatted profit and total
                        // texts through decom.
                        if (dr["total_price"].ToString() == "0")
                        {
                            dr["margin_price"] = com(("0"), false, "price") + "%";

                        }
                        else
                        {
                            dr["margin_price"] = com((Convert.ToDouble(decom(dr["profit_price"].ToString())) / Convert.ToDouble(decom(dr["total_price"].ToString())) * 100).ToString(), false, "price") + "%";

                        }
                        dt.Rows.Add(dr);

                        // The same row values are added to the three levels: the product sums
                        // here, then the specification sums, then the grand total. Each level uses
                        // the same tax_add choice for profit.
                        sunit1 = sunit1 + Convert.ToDouble(Odbcreader["units"].ToString());
                        suprice1 = suprice1 + Convert.ToDouble(Odbcreader["supply"].ToString());
                        stprice1 = stprice1 + Convert.ToDouble(Odbcreader["tax"].ToString());
                        stmprice1 = stmprice1 + Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString());
                        srprice1 = srprice1 + Convert.ToDouble(Odbcreader["stock"].ToString());
                        if (tax_add == true)
                        {
                            siprice1 = siprice1 + Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }
                        else
                        {
                            siprice1 = siprice1 + Convert.ToDouble(Odbcreader["supply"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }

                        ssunit1 = ssunit1 + Convert.ToDouble(Odbcreader["units"].ToString());
                        ssuprice1 = ssuprice1 + Convert.ToDouble(Odbcreader["supply"].ToString());
                        sstprice1 = sstprice1 + Convert.ToDouble(Odbcreader["tax"].ToString());
                        sstmprice1 = sstmprice1 + Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString());
                        ssrprice1 = ssrprice1 + Convert.ToDouble(Odbcreader["stock"].ToString());
                        if (tax_add == true)
                        {
                            ssiprice1 = ssiprice1 + Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }
                        else
                        {
                            ssiprice1 = ssiprice1 + Convert.ToDouble(Odbcreader["supply"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }

                        // The grand total sums are never reset inside the loop.
                        ssunit2 = ssunit2 + Convert.ToDouble(Odbcreader["units"].ToString());
                        ssuprice2 = ssuprice2 + Convert.ToDouble(Odbcreader["supply"].ToString());
                        sstprice2 = sstprice2 + Convert.ToDouble(Odbcreader["tax"].ToString());
                        sstmprice2 = sstmprice2 + Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString());
                        ssrprice2 = ssrprice2 + Convert.ToDouble(Odbcreader["stock"].ToString());
                        if (tax_add == true)
                        {
                            ssiprice2 = ssiprice2 + Convert.ToDouble(Odbcreader["supply"].ToString()) + Convert.ToDouble(Odbcreader["tax"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }
                        else
                        {
                            ssiprice2 = ssiprice2 + Convert.ToDouble(Odbcreader["supply"].ToString()) - Convert.ToDouble(Odbcreader["stock"].ToString());
                        }

                        
                    }
                    catch (Exception e2)
                    {
                        // A row that throws is reported, and reading goes on with the next row.
                        exception(e2.ToString());
                    }
                }
                // The reader is closed before the trailing totals are built, because the shared
                // reader must be free for the next query.
                Odbcreader.Close();

                // After the last row, the open specification group and the open product group have
                // not yet been closed. They are written here, followed by the grand total, but
                // only if at least one row was produced.
                if (dt.Rows.Count != 0)//마지막에 규격별 합계 처리
                {
                    dr = dt.NewRow();
                    dr.RowError = "규격별합계";
                    dr["oname"] = "(규격합계:" + stemp1 + ")";
                    dr["unit"] = com(ssunit1.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(ssuprice1.ToString(), true);
                    dr["tax_price"] = com_clong(sstprice1.ToString(), true);
                    dr["total_price"] = com_clong(sstmprice1.ToString(), true);
                    dr["cost_price"] = com(ssrprice1.ToString(), true, "price");
                    dr["profit_price"] = com(ssiprice1.ToString(), true, "price");
                    if (sstmprice1 != 0)
                    {
                        dr["margin_price"] = com((ssiprice1 / sstmprice1 * 100).ToString(), false, "price") + "%";
                    }
                    else { dr["margin_price"] = com("0", false, "price") + "%"; }
                    dt.Rows.Add(dr);
                    // The closing product subtotal for the last product read.
                    dr = dt.NewRow();
                    dr.RowError = "품목별합계";
                    dr["oname"] = "(품목합계:" + stemp2 + ")";
                    dr["unit"] = com(sunit1.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(suprice1.ToString(), true);
                    dr["tax_price"] = com_clong(stprice1.ToString(), true);
                    dr["total_price"] = com_clong(stmprice1.ToString(), true);
                    dr["cost_price"] = com(srprice1.ToString(), true, "price");
                    dr["profit_price"] = com(siprice1.ToString(), true, "price");
                    if (stmprice1 != 0)
                    {
                        dr["margin_price"] = com((siprice1 / stmprice1 * 100).ToString(), false, "price") + "%";
                    }
                    else { dr["margin_price"] = com("0", false, "price") + "%"; }
                    dt.Rows.Add(dr);
                    // The grand total row, built from the suffix-2 sums.
                    dr = dt.NewRow();
                    dr.RowError = "누계";
                    dr["oname"] = "(누계)";
                    dr["unit"] = com(ssunit2.ToString(), true, "unit");
                    dr["supply_price"] = com_clong(ssuprice2.ToString(), true);
                    dr["tax_price"] = com_clong(sstprice2.ToString(), true);
                    dr["total_price"] = com_clong(sstmprice2.ToString(), true);
                    dr["cost_price"] = com(ssrprice2.ToString(), true, "price");
                    dr["profit_price"] = com(ssiprice2.ToString(), true, "price");
                    if (sstmprice2 != 0)
                    {
                        dr["margin_price"] = com((ssiprice2 / sstmprice2 * 100).ToString(), false, "price") + "%";
                    }
                    else { dr["margin_price"] = com("0", false, "price") + "%"; }
                    dt.Rows.Add(dr);

                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

            // If the query failed, this is the table as built before the failure, which may hold
            // only the columns.
            return dt;//dt를 반환
        }
		#endregion
		#region 기능성발주서 수불요약 input/output by office
		/// <summary>
		/// Returns one row per office with net sales in the period, followed by a grand total row.
		/// An empty office1 includes every office.
		/// </summary>
		public DataTable db_fill_office_sale_sum2(string date1, string date2, string office1, string office2)
        {//기간양식 input
            xml_load();
            string sqlqry = "";
            // The table is stored in the shared dt field, as in the product summary.
            dt = new DataTable("final");
            dt.Columns.Add("ocode");	//연결자코드
            dt.Columns.Add("oname");	//연결자
            dt.Columns.Add("unit");	//수량
            dt.Columns.Add("supply");	//공급가
            dt.Columns.Add("tax");	//세액
            dt.Columns.Add("total");	//판매금액
            dt.Columns.Add("cost");	//매입원가
            dt.Columns.Add("profit");	//총예상이익
            DataRow dr;

            DateTime date1f = Convert.ToDateTime(date1);
            DateTime date2f = Convert.ToDateTime(date2);
            if (Convert.ToDateTime(date1) > Convert.ToDateTime(date2))
            {	date1f = Convert.ToDateTime(date2); date2f = Convert.ToDateTime(date1); }

            // Running grand totals, added to only for the office rows that are actually output.
            double ptunit = 0; double ptuprice = 0; double pttprice = 0; double pttmprice = 0; double ptrprice = 0; double ptiprice = 0;
            //where 조건
            try
            {
                // Offices with no sales in the period come out of the left join with NULL sums,
                // which IsNull turns into 0.
                sqlqry = "SELECT O.num,ocode,onames, ";
                sqlqry += "IF(IsNull(S2.uni2),0,S2.uni2) AS units2, ";
                sqlqry += "IF(IsNull(S2.sprice2),0,S2.sprice2) AS sprices2, ";
                sqlqry += "IF(IsNull(S2.tprice2),0,S2.tprice2) AS tprices2, ";
                sqlqry += "IF(IsNull(S2.stock2),0,S2.stock2) AS stocks2 ";
                sqlqry += "FROM   ( Office AS O ";
                sqlqry += "LEFT OUTER JOIN ";
                // The per-office subquery uses the same sign rules as the product summary:
                // sub_type 8 subtracts, and only 1 and 4 add money and stock.
                sqlqry += "(SELECT o_num, SUM(IF(sub_type in (8),unit*-1,unit)) AS uni2, ";
                sqlqry += "SUM(IF((sub_type in (1,4)),supply_price,IF((sub_type=8),-1*(supply_price),0))) AS sprice2, ";
                sqlqry += "SUM(IF((sub_type in (1,4)),tax_price,IF((sub_type=8),-1*(tax_price),0))) AS tprice2, ";
                sqlqry += "SUM(stock_price*IF((sub_type=8),(unit*-1),IF((sub_type in (1,4)),unit,0))) AS stock2 ";
                sqlqry += "FROM    BuySell_products AS S2 ";
                sqlqry += "WHERE atype=2";
                // The leftover parameters on the shared command are cleared before the date bounds
                // are bound.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@sdate", make_start(date1f, "day"));
                Odbccomm.Parameters.AddWithValue("@edate", make_end(date2f, "day"));
                sqlqry += " AND (bsdate between (@sdate) and (@edate)) ";
                sqlqry += "GROUP BY o_num ";
                sqlqry += ")  AS S2 ON(O.num = S2.o_num))";
                // The office range filter is applied outside the subquery, on the joined
                // "ocode,onames" text compared as a string.
                if (office1 != "")
                {
                    Odbccomm.Parameters.AddWithValue("@office1", office1);
                    Odbccomm.Parameters.AddWithValue("@office2", office2);
                    sqlqry += " where concat(ocode,',',onames) between @office1 and @office2 ";
                }

                sqlqry += " order by ocode,onames";
                Odbccomm.CommandText = sqlqry;
                Odbcreader = Odbccomm.ExecuteReader();
                // Values for the current office, overwritten on each row.
                double ptunit1 = 0; double ptuprice1 = 0; double pttprice1 = 0; double cost = 0;
                while (Odbcreader.Read())
                {
                    try
                    {
                        ptunit1 = Convert.ToDouble(Odbcreader["units2"].ToString());
                        ptuprice1 = Convert.ToDouble(Odbcreader["sprices2"].ToString());
                        pttprice1 = Convert.ToDouble(Odbcreader["tprices2"].ToString());
                        cost = Convert.ToDouble(Odbcreader["stocks2"].ToString());
                        // An office is output only if it has nonzero units or nonzero tax. Offices
                        // filled in with zeros by the join are therefore dropped.
                        if ((ptunit1 != 0) || (pttprice1 != 0))
                        {
                            dr = dt.NewRow();
                            dr["ocode"] = Odbcreader["ocode"];
                            dr["oname"] = Odbcreader["onames"];
                            dr["unit"] = com(Odbcreader["units2"].ToString(), true, "unit");
                            dr["supply"] = com_clong(Odbcreader["sprices2"].ToString(), true);
                            dr["tax"] = com_clong(Odbcreader["tprices2"].ToString(), true);
                            // The total is supply plus tax. Profit then follows tax_add in the
                            // same way as the product summary.
                            dr["total"] = com_clong((ptuprice1 + pttprice1).ToString(), true);
                            dr["cost"] = com(Odbcreader["stocks2"].ToString(), true, "price");
                            if (tax_add == true)
                            {
                                dr["profit"] = com((ptuprice1 + pttprice1 - cost).ToString(), true, "price");
                            }
                            else
                            {
                                dr["profit"] = com((ptuprice1 - cost).ToString(), true, "price");
                            }
                            if (((ptunit1 == 0) && (ptuprice1 == 0)) && ((pttprice1 == 0) && (cost == 0))) { }
                            else
                            {
                                dt.Rows.Add(dr);
                                ptunit = ptunit + ptunit1;
                                ptuprice = ptuprice + ptuprice1;
                                pttprice = pttprice + pttprice1;
                                pttmprice = pttmprice + (ptuprice1 + pttprice1);
                                ptrprice = ptrprice + cost;
                                if (tax_add == true)
                                {
                                    ptiprice = ptiprice + (ptuprice1 + pttprice1 - cost);
                                }
                                else
                                {
                                    ptiprice = ptiprice + (ptuprice1 - cost);
                                }
                            }
                        }
                    }
                    catch (Exception e2)
                    {
                        exception(e2.ToString());
                    }
                }
                Odbcreader.Close();

                // The grand total row is added only if at least one office row was output.
                if (dt.Rows.Count != 0)//마지막에 누계 처리
                {
                    dr = dt.NewRow();
                    dr.RowError = "누계";
                    dr["oname"] = "(누계)";
                    dr["unit"] = com(ptunit.ToString(), true, "unit");
                    dr["supply"] = com_clong(ptuprice.ToString(), true);
                    dr["tax"] = com_clong(pttprice.ToString(), true);
                    dr["total"] = com_clong(pttmprice.ToString(), true);
                    dr["cost"] = com(ptrprice.ToString(), true, "price");
                    dr["profit"] = com(ptiprice.ToString(), true, "price");
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
            // Returns the table even after a caught failure, holding whatever rows were added
            // before it.
            return dt;//dt를 반환
		}
		#endregion
    }
}
