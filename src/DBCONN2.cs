/*
 * Builds a sales report as a DataTable from MySQL sale lines and adds computed summary rows to it.
 * The constructor stores a caller's connection and calls xml_load, which reads rounding and tax
 * settings from probe.xml and prepares the shared command. Db_sale_statement calls xml_load again,
 * so the settings are reread for every report. It streams sale lines sorted by date and receipt
 * and turns each one into a signed detail row. At each receipt, day and month boundary it inserts
 * receipt adjustment rows and subtotal rows through diagram_sale_statement, and it ends with a
 * grand total. Every row goes into the shared dt field, which is also the table the method
 * returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Data.Odbc;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;

namespace selvalin
{
    public partial class DBCONN2
    {
        #region 초기값
        /// <summary>
        /// The connection is supplied by the caller and is never opened or closed here; the command
        /// built in xml_load is bound to it.
        /// </summary>
        private MySqlConnection Odbcconn;
        private MySqlCommand Odbccomm;
        private MySqlDataAdapter Odbcadapter;
        /// <summary>
        /// Only one reader is kept at a time, and it is closed after the loop. With MySqlClient a
        /// connection carries only one open reader, so Odbccomm cannot run a second query while
        /// this one is open.
        /// </summary>
        private MySqlDataReader Odbcreader;
        /// <summary>
        /// The report table is shared by Db_sale_statement and the diagram_ helpers, which append
        /// rows to whichever table this field holds when they are called.
        /// </summary>
        private DataTable dt;//dataTable

        /// <summary>
        /// These five settings keep their defaults (0 and true) unless probe.xml supplies a
        /// non-blank value for the matching element.
        /// </summary>
        int u_num = 0;//수량소숫점자리수
        int u_pro = 0;//수량 소숫점절삭
        int p_num = 0;//단가소숫점 자리수
        int p_pro = 0;//단가 소숫점절삭
        bool tax_add = true;//부가세 포함 여부
        #endregion

        public DBCONN2(MySqlConnection conn)
        {
            Odbcconn = conn;

            xml_load();
        }

        /// <summary>
        /// Walks probe.xml node by node. When a node named like a setting is found, Read() steps to
        /// the next node and takes its text, and blank text leaves the current value unchanged. The
        /// command and adapter are rebuilt on every call and rebound to the stored connection.
        /// </summary>
        public void xml_load()
        {
            // The file is resolved against the application's startup folder, so the settings
            // follow the installed program rather than the current directory.
            XmlTextReader probe = new XmlTextReader(Application.StartupPath.ToString() + "\\\\" + "probe.xml");
            // With no resolver, external resources referenced from the XML are not fetched.
            probe.XmlResolver = null;
            while (probe.Read())
            {
                // Closing tags carry the same Name. After one, the following node is usually
                // whitespace, which trims to empty and is skipped.
                if (probe.Name == "dot_unit")
                {
                    probe.Read();
                    if (!probe.Value.Trim().Equals(""))
                    {
                        u_num = Convert.ToInt32(probe.Value);
                    }
                }
                else if (probe.Name == "dot_price")
                {
                    probe.Read();
                    if (!probe.Value.Trim().Equals(""))
                    {
                        p_num = Convert.ToInt32(probe.Value);
                    }
                }
                else if (probe.Name == "dot_process_unit")
                {
                    probe.Read();
                    if (!probe.Value.Trim().Equals(""))
                    {
                        u_pro = Convert.ToInt32(probe.Value);
                    }
                }
                else if (probe.Name == "dot_process_price")
                {
                    probe.Read();
                    if (!probe.Value.Trim().Equals(""))
                    {
                        p_pro = Convert.ToInt32(probe.Value);
                    }
                }
                else if (probe.Name == "tax_add")
                {
                    probe.Read();
                    if (!probe.Value.Trim().Equals(""))
                    {
                        // Convert.ToBoolean accepts only "True" or "False" in any case; any other
                        // text throws out of xml_load.
                        tax_add = Convert.ToBoolean(probe.Value);
                    }
                }
            }
            probe.Close();

            Odbccomm = new MySqlCommand();
            // A long timeout of 120 seconds allows for large date ranges on the joined query.
            Odbccomm.CommandTimeout = 120;
            Odbcadapter = new MySqlDataAdapter();
            Odbccomm.Connection = Odbcconn;
        }
        #region 영업매출실적현황
        /// <summary>
        /// Returns one table holding detail rows, receipt adjustment rows and subtotal rows in
        /// display order. When etc_check is true, the discount, extra-cost and card-fee rows are
        /// not produced and are left out of every subtotal.
        /// </summary>
        public DataTable Db_sale_statement(string date_start, string date_end, string office1, string office2, string product1,
                                           string product2, string user1, string user2, Boolean etc_check)
        {
            // Rereads the settings so a probe.xml edited between reports takes effect without
            // rebuilding the object.
            xml_load();
            Application.DoEvents();

            DateTime date1 = Convert.ToDateTime(date_start);
            DateTime date2 = Convert.ToDateTime(date_end);
            if (date1 > date2)
            {
                date2 = Convert.ToDateTime(date_start);
                date1 = Convert.ToDateTime(date_end);
            }

            string sql = "", b_key = "", sub_type = "", bdate = "", bmonth = "";
            double row_unit = 0, row_unit_price = 0, row_s_price = 0;
            double unit_sum = 0, unit_sum_3 = 0, unit_sum_6 = 0;
            long supply_sum = 0, amount_sum = 0, total_sum = 0, supply_sum_3 = 0, amount_sum_3 = 0, total_sum_3 = 0;
            double cost_sum = 0, cost_sum_3 = 0, earning_sum = 0, earning_sum_3 = 0, unit_sum_f = 0;
            long supply_sum_f = 0, amount_sum_f = 0, total_sum_f = 0, supply_sum_6 = 0, amount_sum_6 = 0, total_sum_6 = 0;
            double cost_sum_f = 0, cost_sum_6 = 0, earning_sum_f = 0, earning_sum_6 = 0;

            string sale_price = "0", etc_price = "0", card_price = "0";

            string[] sql_bool;
            // Four filter expressions (date, office, product, user) are passed to
            // Diagram_where_pra together with the eight values below.
            string[] arrString = new string[4]
            { "bp.bsdate",
              "CONCAT(oc.ocode,',',oc.onames)",
              "CONCAT(pt.pcode,',',pt.pname,',',pt.pstandard,',',pt.pdstandard)",
              "CONCAT(us.ucode,',',us.uname)"
            };
            // The values run as from/to pairs in the same order as arrString, so both arrays must
            // change together when a filter is added.
            sql_bool = new string[8] { date_start, date_end, office1, office2, product1, product2, user1, user2 };

            try
            {
                // A new table is created on each call, so a table returned earlier stays with its
                // caller and is not refilled.
                dt = new DataTable("diagram");
                dt.Columns.Add("bsdate");
                dt.Columns.Add("oname");
                dt.Columns.Add("uname");
                dt.Columns.Add("p_num");
                dt.Columns.Add("pname");
                dt.Columns.Add("pstandard");
                dt.Columns.Add("pdstandard");
                dt.Columns.Add("punit");
                dt.Columns.Add("sub_type");
                dt.Columns.Add("unit");
                dt.Columns.Add("unit_price");
                dt.Columns.Add("supply_price");
                dt.Columns.Add("amount");
                dt.Columns.Add("total_price");
                dt.Columns.Add("sale_cost");
                dt.Columns.Add("sale_earning");
                dt.Columns.Add("pmemo");

                dt.Columns.Add("memo");
                dt.Columns.Add("keyindex");

                supply_sum_3 = amount_sum_3 = total_sum_3 = 0;
                supply_sum_6 = amount_sum_6 = total_sum_6 = 0;
                supply_sum = amount_sum = total_sum = 0;
                unit_sum_f = unit_sum_3 = unit_sum_6 = unit_sum = 0;
                cost_sum_f = cost_sum_3 = cost_sum_6 = cost_sum = 0;
                earning_sum_3 = earning_sum_6 = earning_sum = 0;

                try
                {
                    #region 상 1
                    sql = "SELECT * FROM BuySell_products AS bp ";
                    sql += " LEFT OUTER JOIN BuySell AS bs ON bs.keyindex=bp.keyindex ";
                    sql += " LEFT OUTER JOIN Products AS pt ON bp.p_num=pt.num ";
                    sql += " LEFT OUTER JOIN Users AS us ON bp.u_num=us.num ";
                    sql += " LEFT OUTER JOIN Office AS oc ON bp.o_num=oc.num ";
                    // Only atype 2 lines are selected.
                    sql += " WHERE " + Diagram_where_pra(arrString, sql_bool, true) + " AND bp.atype=2 ";
                    // The sort is essential. Day, month and receipt breaks are found by comparing
                    // each row with the previous one, so every receipt and every day must arrive
                    // as one contiguous run.
                    sql += " order by bp.bsdate,bp.keyindex,bp.list_num";

                    Odbccomm.CommandText = sql;
                    Odbcreader = Odbccomm.ExecuteReader();
                    #endregion
                }
                catch (Exception e) { exception(e.ToString()); }

                // Each iteration first closes out the previous receipt, day or month if the
                // current row starts a new one, and only then adds the current detail row. Summary
                // rows therefore sit after the rows they summarize.
                while (Odbcreader.Read())
                {
                    try
                    {
                        #region 상세내역
                        row_unit = Convert.ToDouble(Odbcreader["unit"].ToString());
                        row_unit_price = Convert.ToDouble(Odbcreader["unit_price"].ToString());
                        row_s_price = Convert.ToDouble(Odbcreader["stock_price"].ToString());

                        DataRow r = dt.NewRow();
                        DataRow add_r;
                        // The "u" format begins "yyyy-MM-dd", so the first ten characters give the
                        // date text used for the day break. Its first seven give the month used
                        // for the month break.
                        r["bsdate"] = Convert.ToDateTime(Odbcreader["bsdate"]).ToString("u").Substring(0, 10);
                        r["oname"] = Odbcreader["onames"];
                        r["uname"] = Odbcreader["uname"];
                        r["p_num"] = Odbcreader["pcode"];
                        r["pname"] = Odbcreader["pname"];
                        r["punit"] = Odbcreader["punit"];
                        r["pstandard"] = Odbcreader["pstandard"];
                        r["pdstandard"] = Odbcreader["pdstandard"];
                        #endregion

                        #region 판매처리
                        sub_type = Odbcreader["sub_type"].ToString();
                        // Any sub_type not listed here leaves the sub_type column empty and falls
                        // through to the quantity-only branch below.
                        switch (sub_type)
                        {
                            case "1":
                                r["sub_type"] = "매출"; break;
                            case "8":
                                r["sub_type"] = "반품입"; break;
                            case "3":
                                r["sub_type"] = "기증"; break;
                            case "4":
                                r["sub_type"] = "대여"; break;
                            case "5":
                                r["sub_type"] = "샘플"; break;
                            case "6":
                                r["sub_type"] = "지원"; break;
                        }
                        // The line amount is quantity times unit price, and it is split into
                        // tax[0], stored as supply price, and tax[1], stored as tax amount. For
                        // example, 3 units at 1000 pass "3000". If the split returns 3000 and 300
                        // and the stock price is 600, the cost is 1800. The earning is then 1500
                        // with tax_add, or 1200 without it.
                        string[] tax = tax_calcu(Convert.ToDouble(row_unit_price * row_unit).ToString(), Odbcreader["amount"].ToString(), Odbcreader["amount_option"].ToString());
                        if (sub_type == "1" || sub_type == "4")
                        {
                            r["unit"] = row_unit;
                            r["unit_price"] = row_unit_price;
                            r["supply_price"] = com_clong(tax[0], false);
                            r["amount"] = com_clong(tax[1], false);
                            // Both parts go through Convert.ToInt32. A value that cannot be parsed
                            // or exceeds int range throws, and the catch below drops the whole
                            // row.
                            r["total_price"] = (Convert.ToInt32(r["supply_price"].ToString()) + Convert.ToInt32(r["amount"].ToString()));
                            r["sale_cost"] = row_s_price * row_unit;
                            if (tax_add)
                                r["sale_earning"] = Convert.ToDouble(tax[0]) + Convert.ToDouble(tax[1]) - (row_s_price * row_unit);
                            else
                                r["sale_earning"] = Convert.ToDouble(tax[0]) - (row_s_price * row_unit);
                        }
                        //반품내역인경우:수량,금액,부가세,합계 = (-)금액처리
                        else if (sub_type == "8")
                        {
                            // Returns flip the sign of quantity, money, cost and earning. Two
                            // returned units at a stock price of 600 give unit -2 and sale_cost
                            // -1200, which lowers every subtotal.
                            r["unit"] = -(row_unit);
                            r["unit_price"] = row_unit_price;
                            r["supply_price"] = -1 * Convert.ToInt32(com_clong(tax[0], false));
                            r["amount"] = -1 * Convert.ToInt32(com_clong(tax[1], false));
                            r["total_price"] = (Convert.ToInt32(r["supply_price"].ToString()) + Convert.ToInt32(r["amount"].ToString()));
                            r["sale_cost"] = -1 * (row_s_price) * row_unit;
                            if (tax_add)
                                r["sale_earning"] = -1 * (Convert.ToDouble(tax[0]) + Convert.ToDouble(tax[1]) - (row_s_price * row_unit));
                            else
                                r["sale_earning"] = -1 * (Convert.ToDouble(tax[0]) - (row_s_price * row_unit));
                        }
                        //기타(기증,샘플,지원):수량만 처리
                        else
                        {
                            // Free movements carry no money, but their stock value still counts as
                            // a cost and as a negative earning. Two sample units at a stock price
                            // of 600 give cost 1200 and earning -1200.
                            r["unit"] = row_unit;
                            r["unit_price"] = row_unit_price;
                            r["supply_price"] = "0";
                            r["amount"] = "0";
                            r["total_price"] = "0";
                            r["sale_cost"] = (row_s_price) * row_unit;
                            r["sale_earning"] = -(row_s_price) * row_unit;
                        }
                        #endregion

                        // After the branches set raw numbers, every numeric column is passed
                        // through the formatting helpers, so the table holds display text rather
                        // than numbers.
                        r["unit"] = com(r["unit"].ToString(), true, "unit");
                        r["unit_price"] = com(r["unit_price"].ToString(), true, "price");
                        r["supply_price"] = com_clong(r["supply_price"].ToString(), true);
                        r["amount"] = com_clong(r["amount"].ToString(), true);
                        r["total_price"] = com_clong(r["total_price"].ToString(), true);
                        r["sale_cost"] = com(r["sale_cost"].ToString(), true, "price");
                        r["sale_earning"] = com(r["sale_earning"].ToString(), true, "price");
                        r["keyindex"] = Odbcreader["keyindex"];
                        r["memo"] = Odbcreader["addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                        r["pmemo"] = Odbcreader["pmemo"].ToString();

                        #region 범위체크(일,월,누적)
                        // This block runs when the receipt key changes, and never on the first
                        // row. The receipt-level amounts saved from the previous receipt are
                        // written out as extra rows before the new receipt's first line.
                        if (b_key != "" && b_key != Odbcreader["keyindex"].ToString() &&
                            !etc_check)
                        {
                            if (sale_price != "" && sale_price != "0")
                            {
                                add_r = dt.NewRow();
                                // RowError is used as a row kind tag, not as an error; "5" marks
                                // receipt adjustment rows and the subtotal rows use their type
                                // name.
                                add_r.RowError = "5";
                                // The current row r has not been added yet, so the last row in the
                                // table belongs to the previous receipt, and its date and office
                                // are copied.
                                add_r["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                add_r["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                add_r["keyindex"] = b_key;
                                add_r["pstandard"] = "(할인액)";
                                add_r["total_price"] = com_clong((-ConvertInt64(sale_price)).ToString(), true);
                                add_r["sale_earning"] = com_clong((-ConvertInt64(sale_price)).ToString(), true);
                                dt.Rows.Add(add_r);

                                // Adjustments go only into the day and month running sums, before
                                // the day break check below. They are therefore counted in the old
                                // receipt's own day and month, and they reach the grand total
                                // through the month sums. A discount is subtracted, while extra
                                // costs and card fees are added.
                                total_sum_3 -= ConvertInt64(Convert.ToDouble(sale_price)); ;
                                total_sum_6 -= ConvertInt64(Convert.ToDouble(sale_price));
                                earning_sum_3 -= ConvertInt64(Convert.ToDouble(sale_price));
                                earning_sum_6 -= ConvertInt64(Convert.ToDouble(sale_price));
                            }
                            if (etc_price != "" && etc_price != "0")
                            {
                                add_r = dt.NewRow();
                                add_r.RowError = "5";
                                add_r["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                add_r["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                add_r["keyindex"] = b_key;
                                add_r["pstandard"] = "(제비용)";
                                add_r["total_price"] = com_clong(etc_price, true);
                                add_r["sale_earning"] = com_clong(etc_price, true);
                                dt.Rows.Add(add_r);

                                total_sum_3 += ConvertInt64(Convert.ToDouble(etc_price)); ;
                                total_sum_6 += ConvertInt64(Convert.ToDouble(etc_price));
                                earning_sum_3 += ConvertInt64(Convert.ToDouble(etc_price));
                                earning_sum_6 += ConvertInt64(Convert.ToDouble(etc_price));
                            }
                            if (card_price != "" && card_price != "0")
                            {
                                add_r = dt.NewRow();
                                add_r.RowError = "5";
                                add_r["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                                add_r["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                                add_r["keyindex"] = b_key;
                                add_r["pstandard"] = "(카드수수료)";
                                add_r["total_price"] = com_clong(card_price, true);
                                add_r["sale_earning"] = com_clong(card_price, true);
                                dt.Rows.Add(add_r);

                                total_sum_3 += ConvertInt64(Convert.ToDouble(card_price)); ;
                                total_sum_6 += ConvertInt64(Convert.ToDouble(card_price));
                                earning_sum_3 += ConvertInt64(Convert.ToDouble(card_price));
                                earning_sum_6 += ConvertInt64(Convert.ToDouble(card_price));
                            }
                            Application.DoEvents();
                        }

                        // A day break is checked after the adjustment rows and before the month
                        // break, so the order is adjustment rows, day subtotal, month subtotal,
                        // then the new detail row.
                        if (bdate != "" && bdate != r["bsdate"].ToString())
                        {
                            diagram_sale_statement(bdate, unit_sum_3, supply_sum_3, amount_sum_3, total_sum_3, cost_sum_3, earning_sum_3, "일계");
                            total_sum_3 = amount_sum_3 = supply_sum_3 = 0;
                            unit_sum_3 = 0;
                            cost_sum_3 = earning_sum_3 = 0;
                        }
                        if (bmonth != "" && bmonth != r["bsdate"].ToString().Substring(0, 7))
                        {
                            diagram_sale_statement(bmonth, unit_sum_6, supply_sum_6, amount_sum_6, total_sum_6, cost_sum_6, earning_sum_6, "월계");
                            // Month sums roll into the grand-total sums only when a month closes,
                            // which includes the final month at the end.
                            unit_sum_f += unit_sum_6;
                            total_sum_f += total_sum_6;
                            amount_sum_f += amount_sum_6;
                            supply_sum_f += supply_sum_6;
                            cost_sum_f += cost_sum_6;
                            earning_sum_f += earning_sum_6;

                            cost_sum_6 = earning_sum_6 = 0;
                            unit_sum_6 = 0;
                            supply_sum_6 = amount_sum_6 = total_sum_6 = 0;
                        }
                        #endregion

                        // The unit sum uses the raw quantity, not the signed cell value.
                        unit_sum = row_unit;
                        // The money sums are parsed back from the formatted cells after removing
                        // thousands commas, so subtotals match the displayed detail values.
                        supply_sum = ConvertInt64(Convert.ToDouble(r["supply_price"].ToString().Replace(",", "")));
                        amount_sum = ConvertInt64(r["amount"].ToString().Replace(",", ""));
                        total_sum = ConvertInt64(Convert.ToDouble(r["total_price"].ToString().Replace(",", "")));
                        cost_sum = Convert.ToDouble(r["sale_cost"].ToString().Replace(",", ""));
                        earning_sum = Convert.ToDouble(r["sale_earning"].ToString().Replace(",", ""));
                        // Returns are recognized by their display label, so this test must change
                        // if the label in the switch above changes.
                        if (r["sub_type"].ToString() == "반품입")
                        {
                            unit_sum = -unit_sum;
                        }

                        unit_sum_3 += unit_sum;
                        supply_sum_3 += supply_sum;
                        amount_sum_3 += amount_sum;
                        total_sum_3 += total_sum;
                        cost_sum_3 += cost_sum;
                        earning_sum_3 += earning_sum;
                        unit_sum_6 += unit_sum;
                        supply_sum_6 += supply_sum;
                        amount_sum_6 += amount_sum;
                        total_sum_6 += total_sum;
                        cost_sum_6 += cost_sum;
                        earning_sum_6 += earning_sum;

                        #region 변수
                        bdate = r["bsdate"].ToString();//일계
                        bmonth = r["bsdate"].ToString().Substring(0, 7);//월계
                        b_key = r["keyindex"].ToString();
                        // These hold the receipt-level amounts of the latest row. The values from
                        // a receipt's last line are the ones written out when the next receipt
                        // starts or when the loop ends.
                        sale_price = ConvertInt64(Odbcreader["sale_price"]).ToString();
                        etc_price = ConvertInt64(Odbcreader["etc_price"]).ToString();
                        card_price = ConvertInt64(Odbcreader["card_price"]).ToString();
                        #endregion

                        dt.Rows.Add(r);
                        Application.DoEvents();
                    }
                    catch (Exception e) { exception(e.ToString()); }
                }
                // The reader must be closed before the shared connection can run any other
                // command.
                Odbcreader.Close();

                if (dt.Rows.Count != 0)
                {
                    #region 영수증 단위 할인, 제비용, 카드수수료 합계
                    // The last receipt has no following key change to trigger its adjustment rows,
                    // so they are flushed here using the same rules as inside the loop.
                    if (!etc_check)
                    {
                        if (sale_price != "" && sale_price != "0")
                        {
                            DataRow r = dt.NewRow();
                            r.RowError = "5";
                            r["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                            r["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                            r["keyindex"] = b_key;
                            r["pstandard"] = "(할인액)";
                            r["total_price"] = com_clong((-ConvertInt64(Convert.ToDouble(sale_price))).ToString(), true);
                            r["sale_earning"] = com_clong((-ConvertInt64(Convert.ToDouble(sale_price))).ToString(), true);
                            dt.Rows.Add(r);

                            total_sum_3 -= ConvertInt64(Convert.ToDouble(sale_price)); ;
                            total_sum_6 -= ConvertInt64(Convert.ToDouble(sale_price));
                            earning_sum_3 -= ConvertInt64(Convert.ToDouble(sale_price));
                            earning_sum_6 -= ConvertInt64(Convert.ToDouble(sale_price));
                        }
                        if (etc_price != "" && etc_price != "0")
                        {
                            DataRow r = dt.NewRow();
                            r.RowError = "5";
                            r["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                            r["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                            r["keyindex"] = b_key;
                            r["pstandard"] = "(제비용)";
                            r["total_price"] = com_clong(etc_price, true);
                            r["sale_earning"] = com_clong(etc_price, true);
                            dt.Rows.Add(r);

                            total_sum_3 += ConvertInt64(Convert.ToDouble(etc_price)); ;
                            total_sum_6 += ConvertInt64(Convert.ToDouble(etc_price));
                            earning_sum_3 += ConvertInt64(Convert.ToDouble(etc_price));
                            earning_sum_6 += ConvertInt64(Convert.ToDouble(etc_price));
                        }
                        if (card_price != "" && card_price != "0")
                        {
                            DataRow r = dt.NewRow();
                            r.RowError = "5";
                            r["bsdate"] = dt.Rows[dt.Rows.Count - 1]["bsdate"];
                            r["oname"] = dt.Rows[dt.Rows.Count - 1]["oname"];
                            r["keyindex"] = b_key;
                            r["pstandard"] = "(카드수수료)";
                            r["total_price"] = com_clong(card_price, true);
                            r["sale_earning"] = com_clong(card_price, true);
                            dt.Rows.Add(r);

                            total_sum_3 += ConvertInt64(Convert.ToDouble(card_price)); ;
                            total_sum_6 += ConvertInt64(Convert.ToDouble(card_price));
                            earning_sum_3 += ConvertInt64(Convert.ToDouble(card_price));
                            earning_sum_6 += ConvertInt64(Convert.ToDouble(card_price));
                        }
                    }
                    Application.DoEvents();
                    #endregion
                }
                // The last day and month are likewise never closed by a break, so their subtotals
                // are emitted here, followed by the grand total row, whose label has no date.
                if (dt.Rows.Count != 0)
                {
                    diagram_sale_statement(bdate, unit_sum_3, supply_sum_3, amount_sum_3, total_sum_3, cost_sum_3, earning_sum_3, "일계");
                    diagram_sale_statement(bmonth, unit_sum_6, supply_sum_6, amount_sum_6, total_sum_6, cost_sum_6, earning_sum_6, "월계");
                    unit_sum_f += unit_sum_6;
                    supply_sum_f += supply_sum_6;
                    amount_sum_f += amount_sum_6;
                    total_sum_f += total_sum_6;
                    cost_sum_f += cost_sum_6;
                    earning_sum_f += earning_sum_6;
                    diagram_sale_statement("", unit_sum_f, supply_sum_f, amount_sum_f, total_sum_f, cost_sum_f, earning_sum_f, "누계");
                }
            }
            catch (Exception e) { exception(e.ToString()); }

            // On an outer failure the table is still returned, holding whatever rows were added
            // before the error.
            return dt;
        }

        /// <summary>
        /// Appends one subtotal row to dt. The row is tagged in RowError with the type name only
        /// for the three known types. Its label goes in pstandard as "(type:da)", or "(type)" when
        /// da is empty. Every amount is formatted the same way as the detail rows.
        /// </summary>
        private void diagram_sale_statement(string da, double unit, long supply, long amount,
                                               long total, double cost, double earning, string type)
        {
            try
            {
                DataRow r = dt.NewRow();
                if (type == "일계")
                {
                    r.RowError = "일계";
                }
                if (type == "월계")
                {
                    r.RowError = "월계";
                }
                if (type == "누계")
                {
                    r.RowError = "누계";
                }

                if (da != "")
                {
                    r["pstandard"] = "(" + type + ":" + da + ")";
                }
                else
                {
                    r["pstandard"] = "(" + type + ")";
                }
                r["unit"] = com(unit.ToString(), true, "unit");
                r["supply_price"] = com_clong(supply.ToString(), true);
                r["amount"] = com_clong(amount.ToString(), true);
                r["total_price"] = com_clong(total.ToString(), true);
                r["sale_cost"] = com(cost.ToString(), true, "price");
                r["sale_earning"] = com(earning.ToString(), true, "price");

                dt.Rows.Add(r);
            }
            catch (Exception e) { exception(e.ToString()); }
        }

        /// <summary>
        /// Writes its label to pname and stores the amounts unformatted. dt must already have
        /// right_price and right_enury columns; otherwise the column indexer throws, the error goes
        /// to exception, and no row is added.
        /// </summary>
        private void diagram_sale_office_statement(string da, long supply, long amount, long total,
                                                      long right, long enury, string type)
        {
            try
            {
                DataRow r = dt.NewRow();
                // Any other type leaves RowError empty, so the row has no kind tag.
                if (type == "일계")
                {
                    r.RowError = "일계";
                }
                else if (type == "월계")
                {
                    r.RowError = "월계";
                }
                else if (type == "누계")
                {
                    r.RowError = "누계";
                }

                r["pname"] = "(" + type + ":" + da + ")";
                r["supply_price"] = supply;
                r["amount"] = amount;
                r["total_price"] = total;
                r["right_price"] = right;
                r["right_enury"] = enury;

                dt.Rows.Add(r);
            }
            catch (Exception e) { exception(e.ToString()); }
        }
        #endregion
    }
}
