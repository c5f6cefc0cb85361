/*
 * Builds display-ready DataTables of purchase, sale, collection and payment records from the
 * Appear, BuySell, Supply, BuySell_products, Products and Office tables, with formatted amounts
 * and day, month and grand totals. Db_buy_office_statement_B gives one office's ledger for the
 * purchase/payment side (type 1) or the sale/collection side (any other type). It starts from an
 * opening balance and lists each document with its product lines and a running outstanding
 * balance. Db_buysale_statement lists every office, or a range of "ocode,onames" keys, with
 * subtotal rows appended by diagram_buy_sale_statement. Both methods replace the shared field
 * this.dt and reuse Odbccomm and Odbcreader, so each reader is closed before the next query runs.
 * Errors go to this.exception, and the method returns the table as far as it was built.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using System.Data;


namespace selvalin
{
    public partial class DBCONN2
    {
        /////////////////////////////매입매출문
        public System.Data.DataTable Db_buy_office_statement_B(string date_start, string date_end, string office, int type)
        {
            // DoEvents lets the Windows Forms message loop handle pending messages before the
            // blocking queries below.
            this.xml_load();
            Application.DoEvents();
            string sql = "";
            string Type = "";
            string[] sales_type = new string[4] { "", "", "", "" };
            string[] date_type = new string[2] { "", "" };
            long remain = 0;
            DateTime start_dt = Convert.ToDateTime(date_start);
            DateTime end_dt = Convert.ToDateTime(date_end);
            // Reversed dates are swapped, so the range always runs from the earlier date to the
            // later one.
            if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
            {
                start_dt = Convert.ToDateTime(date_end);
                end_dt = Convert.ToDateTime(date_start);
            }
            // The sales_type slots are used as follows. [0] filters Appear rows in the main query
            // (alias A). [1] selects carry-over records in BuySell. [2] selects the BuySell types
            // summed for the opening balance. [3] selects the Supply type subtracted from it. Type
            // 1 uses atype 1/4/91; every other value of type uses 2/3/92.
            if (type == 1)
            {
                sales_type[0] = "(A.atype=1 or A.atype=4) ";
                sales_type[1] = "atype=91 ";
                sales_type[2] = "(atype=1 or atype=91) ";
                sales_type[3] = "atype=4 ";
                Type = "외상대금 지급액";
            }
            else
            {
                sales_type[0] = "(A.atype=2 or A.atype=3) ";
                sales_type[1] = "atype=92 ";
                sales_type[2] = "(atype=2 or atype=92) ";
                sales_type[3] = "atype=3 ";
                // Type becomes the contents text of every Supply (atype 3 or 4) row written below.
                Type = "외상대금 수금액";
            }
            try
            {
                // Turns the "ocode,onames" text from the caller into the Office num. The allowed
                // otype set depends on the statement side. If no office matches, ExecuteScalar
                // returns null, ToString throws, and the catch returns a new "diagram" table with
                // no columns and no rows.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o1", office);
                Odbccomm.CommandText = string.Format("select num from Office where concat(ocode,',',onames)=@o1 AND otype in {0}", type == 1 ? "(1,3)" : "(2,3,4)");
                office = Odbccomm.ExecuteScalar().ToString();
            }
            catch { this.dt = new System.Data.DataTable("diagram"); return this.dt; }
            // date_type[0] limits a query to records strictly before the start day, using the
            // yyyy-MM-dd part of the "u" format. date_type[1] limits it to the span from
            // make_start of the start date to make_end of the end date.
            date_type[0] = "and (adate<('" + make_start(start_dt, "day").ToString("u").Substring(0, 10) + "'))";
            date_type[1] = "and (A.adate between ('" + make_start(start_dt, "day") + "') and ('" + make_end(end_dt, "day") + "'))";
            DataRow row, rows;
            try
            {
                //그릴공간 생성
                this.dt = new System.Data.DataTable("diagram");
                this.dt.Columns.Add("bsdate");
                this.dt.Columns.Add("contents");
                this.dt.Columns.Add("pname");
                this.dt.Columns.Add("pstandard");
                this.dt.Columns.Add("pdstandard");
                this.dt.Columns.Add("punit");
                this.dt.Columns.Add("atype");
                this.dt.Columns.Add("unit");
                this.dt.Columns.Add("unit_price");
                this.dt.Columns.Add("supply_price");
                this.dt.Columns.Add("tax_price");
                this.dt.Columns.Add("total_price");
                
                this.dt.Columns.Add("right_price");
                this.dt.Columns.Add("sale_price");
                this.dt.Columns.Add("nright_price");

                this.dt.Columns.Add("keyindex");
                this.dt.Columns.Add("addinfo");

                string str1 = "";
                string str2 = "";
                string str3 = "";
                // pe, pt and disc hold the other-cost, card-fee and discount amounts of the last
                // BuySell document. They are written as extra rows only once that document's
                // product lines are finished.
                long pe = 0, pt = 0, disc = 0;
                long total_p = 0;
                // The d_, m_ and y_ groups hold running day, month and grand totals. Each day
                // total is added into its month when the day closes, and each month into the grand
                // total when the month closes.
                long d_total_p = 0, d_right = 0, m_total_p = 0, m_right = 0, y_total_p = 0, y_right = 0;
                long bs_total_p = 0, right_p = 0;
                long d_supply_p = 0, d_tax_p = 0, d_sale_p = 0;
                long m_supply_p = 0, m_tax_p = 0, m_sale_p = 0;
                long y_supply_p = 0, y_tax_p = 0, y_sale_p = 0;
                long supply_p = 0, tax_p = 0, sale_p = 0;
                try
                {
                    try
                    {
                        // Opening balance, part one: the unpaid amounts (nright_price) of all
                        // BuySell records of this side before the start day. IF(IsNull(sum)…)
                        // gives 0 when no record matches, because SUM over no rows is NULL.
                        sql = "select IF(IsNull(sum(nright_price)),0,sum(nright_price)) from BuySell where " + sales_type[2] + " and o_num=" + office + " " + date_type[0];
                        this.Odbccomm.CommandText = sql;
                        remain = this.ConvertInt64(this.Odbccomm.ExecuteScalar().ToString());
                    }
                    catch (Exception exception)
                    {
                        // When a balance query fails, the error is logged and remain keeps
                        // whatever it held, so the statement still starts.
                        this.exception(exception.ToString());
                    }
                    try
                    {
                        // Opening balance, part two: Supply payments or collections before the
                        // start day, counting both total_price and sale_price. Both reduce the
                        // balance.
                        sql = "select IF(IsNull(sum(total_price+sale_price)),0,sum(total_price+sale_price)) from Supply where " + sales_type[3] + " and o_num=" + office + " " + date_type[0];
                        this.Odbccomm.CommandText = sql;
                        remain -= this.ConvertInt64(this.Odbccomm.ExecuteScalar().ToString());
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                    // The first table row carries only the opening balance. Later checks on
                    // Rows.Count rely on this row always being present.
                    row = this.dt.NewRow();
                    if (type == 1)
                        row["contents"] = "(전일미지급액)";
                    else
                        row["contents"] = "(전일미수금액)";
                    row["nright_price"] = this.com_clong(remain.ToString(), true);
                    this.dt.Rows.Add(row);
                    // Every carry-over record in the range is read. Their amounts are summed in
                    // total_p and the earliest day stays in str1 until the carry-over row is
                    // written before the first later document.
                    sql = "select total_price,adate from BuySell AS A WHERE o_num=" + office + " and " + sales_type[1] + date_type[1] + " order by A.adate";
                    this.Odbccomm.CommandText = sql;
                    this.Odbcreader = this.Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        total_p += ConvertInt64(Odbcreader["total_price"].ToString());
                        if (str1 == "")
                            str1 = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                    }
                    // The reader must be closed before ExecuteReader is called again on the same
                    // command and connection.
                    Odbcreader.Close();
                    // One result row per product line. Supply documents have no BuySell_products
                    // rows, so the left joins give them a single row with empty product fields.
                    // Ordering by adate, keyindex and list_num keeps the lines of one document
                    // together, which the keyindex check in the loop relies on.
                    sql = "SELECT A.keyindex,A.adate,A.atype,";
                    sql += "B.total_price AS b_total_price,B.right_price,B.sale_price AS b_sale_price,B.supply_price AS b_supply_price,B.amount_price,B.addinfo AS b_addinfo,etc_price,card_price,";
                    sql += "S.total_price AS s_total_price,S.sale_price AS s_sale_price,S.addinfo AS s_addinfo,";
                    sql += "BP.supply_price AS bp_supply_price,BP.tax_price AS bp_tax_price,";
                    sql += "P.pname,P.pstandard,P.pdstandard,P.punit,BP.unit as Units,BP.unit_price AS unit_prices,BP.sub_type ";
                    sql += "FROM Appear AS A ";
                    sql += "LEFT OUTER JOIN BuySell AS B ON B.keyindex=A.keyindex ";
                    sql += "LEFT OUTER JOIN Supply AS S ON S.keyindex=A.keyindex ";
                    sql += "LEFT OUTER JOIN BuySell_products AS BP ON BP.keyindex=A.keyindex ";
                    sql += "LEFT OUTER JOIN Products AS P ON BP.p_num=P.num ";
                    // A document belongs to the office if either its BuySell or its Supply record
                    // points at it.
                    sql += "WHERE " + sales_type[0] + date_type[1] + "and (B.o_num=" + office + " or S.o_num=" + office + ") ";
                    sql += "order by A.adate,A.keyindex,BP.list_num";
                    this.Odbccomm.CommandText = sql;
                    Odbcreader = Odbccomm.ExecuteReader();
                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // str3 holds the keyindex of the previous row, so this branch runs
                            // once per document, on its first row. There it closes the previous
                            // document, places a pending carry-over, closes a finished day or
                            // month and writes the document header.
                            if (str3 == "" || str3 != Odbcreader["keyindex"].ToString())
                            {
                                // The discount is shown as a negative amount, so it lowers the
                                // visible document total. Other costs and card fees are shown as
                                // positive amounts.
                                if (disc != 0)
                                {
                                    rows = this.dt.NewRow();
                                    rows["contents"] = ">> 할인액";
                                    rows["total_price"] = com_clong((-1 * disc).ToString(), true);
                                    this.dt.Rows.Add(rows);
                                }
                                if (pe != 0)
                                {
                                    rows = this.dt.NewRow();
                                    rows["contents"] = ">> 제비용";
                                    rows["total_price"] = com_clong(pe.ToString(), true);
                                    this.dt.Rows.Add(rows);
                                }
                                if (pt != 0)
                                {
                                    rows = this.dt.NewRow();
                                    rows["contents"] = ">> 카드수수료";
                                    rows["total_price"] = com_clong(pt.ToString(), true);
                                    this.dt.Rows.Add(rows);
                                }
                                // Resetting here keeps a Supply document, which never sets these
                                // values, from repeating the previous BuySell document's extras.
                                pt = disc = pe = 0;

                                #region 이월
                                // The carry-over row goes before the first document whose adate is
                                // later than the start of the earliest carry-over day. Documents
                                // at or before that moment come ahead of it.
                                if (str1.Length == 10 && Odbcreader.GetDateTime(1) > Convert.ToDateTime(str1))
                                {
                                    // If the carry-over day differs from the last day written
                                    // (str2), that day and, on a month change, that month are
                                    // closed before the carry-over row. This keeps subtotals in
                                    // date order.
                                    if (str1 != str2)
                                    {
                                        if (str2 != "" && str1 != str2)
                                        {
                                            diagram_office_statement_b(str2, d_total_p, d_right, d_supply_p, d_tax_p, d_sale_p, "일계");
                                            m_total_p += d_total_p;
                                            m_right += d_right;
                                            m_supply_p += d_supply_p;
                                            m_tax_p += d_tax_p;
                                            m_sale_p += d_sale_p;
                                            d_sale_p = d_tax_p = d_supply_p = d_right = d_total_p = 0;
                                        }
                                        if (str2 != "" && str1.Substring(0, 7) != str2.Substring(0, 7))
                                        {
                                            diagram_office_statement_b(str2.Substring(0, 7), m_total_p, m_right, m_supply_p, m_tax_p, m_sale_p, "월계");
                                            y_total_p += m_total_p;
                                            y_right += m_right;
                                            y_supply_p += m_supply_p;
                                            y_tax_p += m_tax_p;
                                            y_sale_p += m_sale_p;
                                            m_sale_p = m_tax_p = m_supply_p = m_right = m_total_p = 0;
                                        }
                                    }
                                    rows = this.dt.NewRow();
                                    rows["bsdate"] = str1;
                                    if (type == 1)
                                        rows["contents"] = "(미지급금액 이월)";
                                    else
                                        rows["contents"] = "(미수금액 이월)";
                                    // The carry-over adds to the balance and to the current day's
                                    // total_price. Setting str2 to its day makes it the current
                                    // day. Clearing str1 stops it from being placed twice, both
                                    // here and after the loop.
                                    remain += total_p;
                                    d_total_p += total_p;
                                    rows["right_price"] = 0;
                                    rows["nright_price"] = com_clong(remain.ToString(), true);
                                    rows["total_price"] = com_clong(total_p.ToString(), true);
                                    str2 = str1;
                                    str1 = "";
                                    this.dt.Rows.Add(rows);
                                }
                                #endregion

                                #region 일계
                                // A document on a new day closes the previous day (str2). Its
                                // totals are written, added into the month and cleared.
                                if (str2 != "")
                                {
                                    if (Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10) != str2)
                                    {
                                        diagram_office_statement_b(str2, d_total_p, d_right, d_supply_p, d_tax_p, d_sale_p, "일계");
                                        m_total_p += d_total_p;
                                        m_right += d_right;
                                        m_supply_p += d_supply_p;
                                        m_tax_p += d_tax_p;
                                        m_sale_p += d_sale_p;
                                        d_sale_p = d_tax_p = d_supply_p = d_right = d_total_p = 0;
                                    }
                                }
                                #endregion
                                #region 월계
                                // This runs after the day close, so the month totals already
                                // include the last day. The month is compared as yyyy-MM, the
                                // first seven characters of the date.
                                if (str2 != "")
                                {
                                    if (Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10).Substring(0, 7) != str2.Substring(0, 7))
                                    {
                                        diagram_office_statement_b(str2.Substring(0, 7), m_total_p, m_right, m_supply_p, m_tax_p, m_sale_p, "월계");
                                        y_total_p += m_total_p;
                                        y_right += m_right;
                                        y_supply_p += m_supply_p;
                                        y_tax_p += m_tax_p;
                                        y_sale_p += m_sale_p;
                                        m_sale_p = m_tax_p = m_supply_p = m_right = m_total_p = 0;
                                    }
                                }
                                #endregion

                                // Supply documents (payment or collection) lower the balance by
                                // both the paid amount and its discount. Example: remain 99,000
                                // with s_total_price 30,000 and s_sale_price 1,000 gives remain
                                // 68,000.
                                if (this.Odbcreader["atype"].ToString() == "3" || this.Odbcreader["atype"].ToString() == "4")
                                {
                                    sale_p = ConvertInt64(this.Odbcreader["s_sale_price"].ToString());
                                    right_p = ConvertInt64(this.Odbcreader["s_total_price"].ToString());
                                    remain = remain - right_p - sale_p;

                                    row = this.dt.NewRow();
                                    row["bsdate"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                                    row["contents"] = Type;
                                    row["sale_price"] = com_clong(sale_p.ToString(), true);
                                    row["right_price"] = com_clong(right_p.ToString(), true);
                                    row["nright_price"] = this.com_clong(remain.ToString(), true);
                                    row["keyindex"] = Odbcreader["keyindex"].ToString();
                                    row["addinfo"] = Odbcreader["s_addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                                    this.dt.Rows.Add(row);
                                }
                                else
                                {
                                    // BuySell documents raise the balance by their total less the
                                    // part paid at once (right_price). Example: remain 100,000
                                    // with total 50,000 and right_price 20,000 gives 130,000.
                                    bs_total_p = ConvertInt64(Odbcreader["b_total_price"].ToString());
                                    right_p = ConvertInt64(Odbcreader["right_price"].ToString());
                                    supply_p = ConvertInt64(Odbcreader["b_supply_price"].ToString());
                                    tax_p = ConvertInt64(Odbcreader["amount_price"].ToString());
                                    remain = remain - right_p + bs_total_p;

                                    rows = this.dt.NewRow();
                                    rows["bsdate"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                                    if (type == 1)
                                        rows["contents"] = "상품구매";
                                    else
                                        rows["contents"] = "상품판매";
                                    rows["total_price"] = com_clong(bs_total_p.ToString(), true);
                                    rows["right_price"] = com_clong(right_p.ToString(), true);
                                    rows["supply_price"] = com_clong(supply_p.ToString(), true);
                                    rows["tax_price"] = com_clong(tax_p.ToString(), true);
                                    rows["nright_price"] = this.com_clong(remain.ToString(), true);
                                    rows["keyindex"] = Odbcreader["keyindex"].ToString();
                                    rows["addinfo"] = Odbcreader["b_addinfo"].ToString().Replace('\n', ' ').Replace('\r', ' ');
                                    this.dt.Rows.Add(rows);
                                    // These amounts are held until the next document starts or the
                                    // loop ends, so their rows follow this document's product
                                    // lines.
                                    pe = ConvertInt64(Odbcreader["etc_price"].ToString());
                                    disc = ConvertInt64(Odbcreader["b_sale_price"].ToString());
                                    pt = ConvertInt64(Odbcreader["card_price"].ToString());
                                }
                                // Both branches add into the same day totals. Each branch sets
                                // only its own variables, and the others are still 0 from the
                                // reset below, so nothing from an earlier document is counted
                                // twice.
                                d_total_p += bs_total_p;
                                d_right += right_p;
                                d_supply_p += supply_p;
                                d_tax_p += tax_p;
                                d_sale_p += sale_p;
                                sale_p = tax_p = supply_p = right_p = bs_total_p = 0;
                                str3 = Odbcreader["keyindex"].ToString();
                                // str2 always holds the day of the last document written. The day,
                                // month and final-total blocks compare against it.
                                str2 = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                            }
                            // Product line rows are written for every joined row of a BuySell
                            // document, including its first row. So the header row comes first,
                            // then all of its lines.
                            if (this.Odbcreader["atype"].ToString() == "1" || this.Odbcreader["atype"].ToString() == "2")
                            {
                                row = this.dt.NewRow();
                                row["pname"] = Odbcreader["pname"];
                                row["pstandard"] = Odbcreader["pstandard"];
                                row["pdstandard"] = Odbcreader["pdstandard"];
                                row["punit"] = Odbcreader["punit"];
                                // Several sub_type codes share one label, as 3 and 9 do. A code
                                // not listed leaves atype empty, and such a line is then treated
                                // as a normal sale or purchase below.
                                switch (Odbcreader["sub_type"].ToString())
                                {
                                    case "1":
                                        row["atype"] = "매출";
                                        break;
                                    case "2":
                                        row["atype"] = "반품출";
                                        break;
                                    case "3":
                                    case "9":
                                        row["atype"] = "기증";
                                        break;
                                    case "4":
                                    case "10":
                                        row["atype"] = "대여";
                                        break;
                                    case "5":
                                    case "11":
                                        row["atype"] = "샘플";
                                        break;
                                    case "6":
                                    case "12":
                                        row["atype"] = "지원";
                                        break;
                                    case "7":
                                        row["atype"] = "매입";
                                        break;
                                    case "8":
                                        row["atype"] = "반품입";
                                        break;
                                }
                                row["unit_price"] = com(Odbcreader["unit_prices"].ToString(), true, "price");
                                // Return lines (반품입, 반품출) are shown negated. Example: unit 5,
                                // supply 10,000 and tax 1,000 become -5, -10,000, -1,000 and a
                                // total of -11,000. Other lines show total = supply + tax.
                                if (row["atype"].ToString() == "반품입" || row["atype"].ToString() == "반품출")
                                {
                                    row["unit"] = Convert.ToDouble(Odbcreader["Units"]) * -1d;
                                    row["supply_price"] = com_clong((Convert.ToDouble(Odbcreader["bp_supply_price"].ToString()) * -1d).ToString(), true);
                                    row["tax_price"] = com_clong((Convert.ToDouble(Odbcreader["bp_tax_price"].ToString()) * -1d).ToString(), true);
                                    row["total_price"] = com_clong((ConvertInt64(Odbcreader["bp_supply_price"]) * -1 + ConvertInt64(Odbcreader["bp_tax_price"]) * -1).ToString(), true);
                                }
                                else
                                {
                                    row["unit"] = Odbcreader["Units"];
                                    row["supply_price"] = com_clong(Odbcreader["bp_supply_price"].ToString(), true);
                                    row["tax_price"] = com_clong(Odbcreader["bp_tax_price"].ToString(), true);
                                    row["total_price"] = com_clong((ConvertInt64(Odbcreader["bp_supply_price"]) + ConvertInt64(Odbcreader["bp_tax_price"])).ToString(), true);
                                }
                                // Quantity formatting runs after the sign is applied, so it also
                                // covers negated return quantities.
                                row["unit"] = com(row["unit"].ToString(), true, "unit");
                                this.dt.Rows.Add(row);
                            }
                        }
                        catch (Exception exception)
                        {
                            // A row that throws is logged and the loop goes on with the next row.
                            // Rows already added for it stay in the table.
                            this.exception(exception.ToString());
                        }
                    }
                    Odbcreader.Close();
                    // The last document's discount, cost and card-fee rows are written here, since
                    // no following document triggered them in the loop.
                    if (disc != 0)
                    {
                        rows = this.dt.NewRow();
                        rows["contents"] = ">> 할인액";
                        rows["total_price"] = com_clong((-1 * disc).ToString(), true);
                        this.dt.Rows.Add(rows);
                    }
                    if (pe != 0)
                    {
                        rows = this.dt.NewRow();
                        rows["contents"] = ">> 제비용";
                        rows["total_price"] = com_clong(pe.ToString(), true);
                        this.dt.Rows.Add(rows);
                    }
                    if (pt != 0)
                    {
                        rows = this.dt.NewRow();
                        rows["contents"] = ">> 카드수수료";
                        rows["total_price"] = com_clong(pt.ToString(), true);
                        this.dt.Rows.Add(rows);
                    }

                    // A carry-over row that no later document placed is written here, after the
                    // earlier day and month are closed. With only the opening-balance row and no
                    // carry-over record, str1 is empty and total_p is 0, so the row shows 0. The
                    // table then has two rows, so the totals block below is skipped.
                    if (this.dt.Rows.Count == 1 || str1.Length == 10)
                    {
                        if (str2 != "" && str1 != str2)
                        {
                            diagram_office_statement_b(str2, d_total_p, d_right, d_supply_p, d_tax_p, d_sale_p, "일계");
                            m_total_p += d_total_p;
                            m_right += d_right;
                            m_supply_p += d_supply_p;
                            m_tax_p += d_tax_p;
                            m_sale_p += d_sale_p;
                            d_sale_p = d_tax_p = d_supply_p = d_right = d_total_p = 0;
                        }
                        if (str2 != "" && str1.Substring(0, 7) != str2.Substring(0, 7))
                        {
                            diagram_office_statement_b(str2.Substring(0, 7), m_total_p, m_right, m_supply_p, m_tax_p, m_sale_p, "월계");
                            y_total_p += m_total_p;
                            y_right += m_right;
                            y_supply_p += m_supply_p;
                            y_tax_p += m_tax_p;
                            y_sale_p += m_sale_p;
                            m_sale_p = m_tax_p = m_supply_p = m_right = m_total_p = 0;
                        }
                        rows = this.dt.NewRow();
                        rows["bsdate"] = str1;
                        if (type == 1)
                            rows["contents"] = "(미지급금액 이월)";
                        else
                            rows["contents"] = "(미수금액 이월)";
                        remain += total_p;
                        d_total_p += total_p;
                        rows["right_price"] = 0;
                        rows["nright_price"] = com_clong(remain.ToString(), true);
                        rows["total_price"] = com_clong(total_p.ToString(), true);
                        str2 = str1;
                        str1 = "";
                        this.dt.Rows.Add(rows);
                    }
                    // Totals are written only past two rows. The opening-balance row plus a
                    // carry-over row, or plus one lone document header, is not enough. The last
                    // day (str2) and its month are closed without a change check, because nothing
                    // follows them.
                    if (this.dt.Rows.Count > 2)
                    {
                        diagram_office_statement_b(str2, d_total_p, d_right, d_supply_p, d_tax_p, d_sale_p, "일계");
                        m_total_p += d_total_p;
                        m_right += d_right;
                        m_supply_p += d_supply_p;
                        m_tax_p += d_tax_p;
                        m_sale_p += d_sale_p;
                        diagram_office_statement_b(str2.Substring(0, 7), m_total_p, m_right, m_supply_p, m_tax_p, m_sale_p, "월계");
                        y_total_p += m_total_p;
                        y_right += m_right;
                        y_supply_p += m_supply_p;
                        y_tax_p += m_tax_p;
                        y_sale_p += m_sale_p;

                        row = this.dt.NewRow();
                        // RowError is used as a marker on the grand-total row, as
                        // diagram_buy_sale_statement does on its subtotal rows.
                        row.RowError = "누계";
                        row["contents"] = "(누계)";
                        row["total_price"] = com_clong(y_total_p.ToString(), true);
                        row["right_price"] = com_clong(y_right.ToString(), true);
                        row["supply_price"] = com_clong(y_supply_p.ToString(), true);
                        row["tax_price"] = com_clong(y_tax_p.ToString(), true);
                        row["sale_price"] = com_clong(y_sale_p.ToString(), true);
                        this.dt.Rows.Add(row);
                    }
                }
                catch (Exception exception)
                {
                    this.exception(exception.ToString());
                }
                // On success the table is returned here. The outer catch only covers failures
                // before the inner try.
                return this.dt;
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return this.dt;
        }
        //////////////////////////////////////매입매출문
        public System.Data.DataTable Db_buysale_statement(string date_start, string date_end, string office1, string office2)
        {
            this.xml_load(); 
            // As above, pending UI messages are handled before the queries start.
            Application.DoEvents();

            try
            {
                DateTime start_dt = Convert.ToDateTime(date_start);
                DateTime end_dt = Convert.ToDateTime(date_end);
                // Reversed dates are swapped, as in Db_buy_office_statement_B.
                if (Convert.ToDateTime(date_start) > Convert.ToDateTime(date_end))
                {
                    start_dt = Convert.ToDateTime(date_end);
                    end_dt = Convert.ToDateTime(date_start);
                }
                // The columns filled per record are p1 sales, p2 collections, p3 purchases and p4
                // payments. The atype column holds the label and keyindex identifies the document.
                this.dt = new System.Data.DataTable("all");
                //그릴공간 생성
                this.dt.Columns.Add("date");
                this.dt.Columns.Add("ocode");
                this.dt.Columns.Add("onames");
                this.dt.Columns.Add("p1");
                this.dt.Columns.Add("p2");
                this.dt.Columns.Add("p3");
                this.dt.Columns.Add("p4");
                this.dt.Columns.Add("atype");
                this.dt.Columns.Add("keyindex");
                //자료검색

                DataRow row;
                long sale, right, buy, pay;
                string str1 = "";
                string str2 = "";
                try
                {
                    // The aliases are backquoted and contain a dot, so reader lookups must use
                    // exactly those names, such as "bs.total_price". price is the Supply
                    // sale_price negated.
                    this.Odbccomm.CommandText = "SELECT ap.adate,ap.keyindex,ap.atype,bs.total_price AS `bs.total_price`,o_bs.ocode AS `o_bs.ocode`,o_bs.onames AS `o_bs.onames`,";
                    this.Odbccomm.CommandText += "sy.total_price AS `sy.total_price`,(sy.sale_price*-1) as price,o_sy.ocode AS `o_sy.ocode`,o_sy.onames AS `o_sy.onames` FROM (((Appear AS ap ";
                    this.Odbccomm.CommandText += "LEFT JOIN BuySell AS bs ON ap.keyindex=bs.keyindex) ";
                    this.Odbccomm.CommandText += "LEFT JOIN Supply AS sy ON ap.keyindex=sy.keyindex) ";
                    this.Odbccomm.CommandText += "LEFT JOIN Office AS o_sy ON o_sy.num=sy.o_num) ";
                    this.Odbccomm.CommandText += "LEFT JOIN Office AS o_bs ON o_bs.num=bs.o_num ";
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + "where (ap.adate between ('" + make_start(start_dt, "day") + "') and ('" + make_end(end_dt, "day") + "'))";
                    // The office filter is applied only when office1 is given. It keeps records
                    // whose Supply or BuySell office key ("ocode,onames") falls, by string
                    // comparison, between office1 and office2. office2 is ignored when office1 is
                    // empty.
                    if (office1 != "")
                    {
                        Odbccomm.Parameters.Clear();
                        Odbccomm.Parameters.AddWithValue("@o1", office1);
                        Odbccomm.Parameters.AddWithValue("@o2", office2);
                        this.Odbccomm.CommandText = this.Odbccomm.CommandText + " and (CONCAT(o_sy.ocode,',',o_sy.onames) between @o1 AND @o2 or CONCAT(o_bs.ocode,',',o_bs.onames) between @o1 AND @o2 ) ";
                    }
                    // atype<5 limits rows to regular records. Ordering by adate first is needed
                    // because the day and month subtotals fire on each change of date.
                    this.Odbccomm.CommandText = this.Odbccomm.CommandText + " and ap.atype<5 order by ap.adate,o_bs.ocode,o_bs.onames";
                    this.Odbcreader = this.Odbccomm.ExecuteReader();
                }
                catch (Exception exception)
                {
                    this.exception(exception.ToString());
                }
                str1 = "";
                str2 = "";
                long d_sale = 0, d_right = 0, d_buy = 0, d_pay = 0;
                long m_sale = 0, m_right = 0, m_buy = 0, m_pay = 0;
                long all_sale = 0, all_right = 0, all_buy = 0, all_pay = 0;
                // str1 holds the current day as yyyy-MM-dd and str2 the current month as yyyy-MM.
                // An empty value means no record has been read yet.
                while (this.Odbcreader.Read())
                {
                    try
                    {
                        row = this.dt.NewRow();
                        sale = right = buy = pay = 0;
                        // For an atype outside 1–4 the switch sets nothing. The row is still
                        // added, with empty columns and zero amounts.
                        switch (this.Odbcreader["atype"].ToString())
                        {
                            case "1":
                                row["atype"] = "매입";
                                buy = ConvertInt64(this.Odbcreader["bs.total_price"].ToString());
                                row["p3"] = com_clong(buy.ToString(), true);
                                row["ocode"] = this.Odbcreader["o_bs.ocode"];
                                row["onames"] = this.Odbcreader["o_bs.onames"];
                                row["date"] = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                row["keyindex"] = this.Odbcreader["keyindex"];
                                break;
                            // A collection puts its amount in p2 and its negated discount in p1.
                            // Example: sale_price 1,000 gives p1 -1,000, so the day's sales total
                            // drops by the discount.
                            case "3":
                                row["atype"] = "수금";
                                right = ConvertInt64(this.Odbcreader["sy.total_price"].ToString());
                                row["p2"] = com_clong(right.ToString(), true);
                                sale = ConvertInt64(this.Odbcreader["price"].ToString());
                                row["p1"] = this.com_clong(sale.ToString(), true);
                                row["ocode"] = this.Odbcreader["o_sy.ocode"];
                                row["onames"] = this.Odbcreader["o_sy.onames"];
                                row["date"] = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                row["keyindex"] = this.Odbcreader["keyindex"];
                                break;
                            case "2":
                                row["atype"] = "매출";
                                sale = ConvertInt64(this.Odbcreader["bs.total_price"].ToString());
                                row["p1"] = com_clong(sale.ToString(), true);
                                row["ocode"] = this.Odbcreader["o_bs.ocode"];
                                row["onames"] = this.Odbcreader["o_bs.onames"];
                                row["date"] = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                row["keyindex"] = this.Odbcreader["keyindex"];
                                break;
                            // A payment mirrors a collection on the purchase side: p4 gets the
                            // amount and p3 gets the negated discount.
                            case "4":
                                row["atype"] = "지급";
                                pay = ConvertInt64(this.Odbcreader["sy.total_price"].ToString());
                                row["p4"] = this.com_clong(pay.ToString(), true);
                                buy = ConvertInt64(this.Odbcreader["price"].ToString());
                                row["p3"] = this.com_clong(buy.ToString(), true);
                                row["ocode"] = this.Odbcreader["o_sy.ocode"];
                                row["onames"] = this.Odbcreader["o_sy.onames"];
                                row["date"] = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                                row["keyindex"] = this.Odbcreader["keyindex"];
                                break;
                        }
                        // The previous day's subtotal is appended before the current row, so it
                        // sits between the two days. It is checked before the month, so a month
                        // change writes the day total first and then the month total.
                        if (str1 != "")
                        {
                            if (str1 != this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10))
                            {
                                diagram_buy_sale_statement(str1, d_sale, d_right, d_buy, d_pay, "일계");
                                m_sale += d_sale;
                                m_right += d_right;
                                m_buy += d_buy;
                                m_pay += d_pay;
                                d_pay = d_buy = d_right = d_sale = 0;
                            }
                        }
                        if (str2 != "")
                        {
                            if (str2 != this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 7))
                            {
                                diagram_buy_sale_statement(str2, m_sale, m_right, m_buy, m_pay, "월계");
                                all_sale += m_sale;
                                all_right += m_right;
                                all_buy += m_buy;
                                all_pay += m_pay;
                                m_pay = m_buy = m_right = m_sale = 0;
                            }
                        }
                        // The keys are updated only after both checks, so each check compares
                        // against the previous record.
                        str1 = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 10);
                        str2 = this.Odbcreader.GetDateTime(0).ToString("u").Substring(0, 7);
                        // Adding after the flush puts the current record into the new day's
                        // totals.
                        d_sale += sale;
                        d_right += right;
                        d_buy += buy;
                        d_pay += pay;
                        this.dt.Rows.Add(row);
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                }
                this.Odbcreader.Close();
                // Subtotal rows only exist if data rows were added, so a non-zero count means at
                // least one record was read. The last day and month are closed without a change
                // check, then the grand total follows.
                if (this.dt.Rows.Count != 0)
                {
                    diagram_buy_sale_statement(str1, d_sale, d_right, d_buy, d_pay, "일계");
                    m_sale += d_sale;
                    m_right += d_right;
                    m_buy += d_buy;
                    m_pay += d_pay;
                    diagram_buy_sale_statement(str2, m_sale, m_right, m_buy, m_pay, "월계");
                    all_sale += m_sale;
                    all_right += m_right;
                    all_buy += m_buy;
                    all_pay += m_pay;
                    // The empty date makes the grand-total row show "(누계)" with no date part.
                    diagram_buy_sale_statement("", all_sale, all_right, all_buy, all_pay, "누계");
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return this.dt;
        }

        private string Convert_atype(string a)
        {
            // Maps atype codes 1–4 to their labels. Any other value, null included, falls to the
            // default, which gives the same label as code 2.
            switch (a)
            {
                case "1":
                    return "매입";
                case "2":
                    return "매출";
                case "3":
                    return "수금";
                case "4":
                    return "지급";
                default:
                    return "매출";
            }
        }

        private void diagram_buy_sale_statement(string date, long sale, long right, long buy, long pay, string type)
        {
            // Appends one subtotal row to this.dt, so it must run after the caller has built the
            // table and its p1–p4 and onames columns.
            try
            {
                DataRow row = this.dt.NewRow();
                // RowError is set to the type as a marker for the three known types. Any other
                // type string leaves RowError empty.
                if (type == "일계")
                {
                    row.RowError = "일계";
                }
                else if (type == "월계")
                {
                    row.RowError = "월계";
                }
                else if (type == "누계")
                {
                    row.RowError = "누계";
                }
                // An empty date gives a label with no date part, "(type)". Otherwise the label
                // reads "(type:date)".
                if (date == "")
                {
                    row["onames"] = "(" + type + ")";
                }
                else
                {
                    row["onames"] = "(" + type + ":" + date + ")";
                }
                row["p1"] = this.com_clong(sale.ToString(), true);
                row["p2"] = this.com_clong(right.ToString(), true);
                row["p3"] = this.com_clong(buy.ToString(), true);
                row["p4"] = this.com_clong(pay.ToString(), true);
                this.dt.Rows.Add(row);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
    }
}
