/*
 * Builds a ledger-style statement for one trading office over a date range, as a DataTable kept in
 * the shared dt field. The table holds an opening balance row, then a header row for each
 * purchase, sale or return document, with its product lines and its tax, discount, expense and
 * card-fee rows, then daily and monthly subtotal rows and a grand total. Db_buy_office_statement
 * drives the whole run through the shared Odbccomm command and Odbcreader reader, and calls
 * diagram_office_statement to append subtotal rows to the same dt. Subtotal rows are marked
 * through DataRow.RowError rather than through a column. nright_carry separately sums BuySell,
 * Calls and Supply amounts dated before a day into one carried balance. Because the command,
 * reader and dt are shared fields, these calls must not run at the same time.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Dynamic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using MySql.Data.MySqlClient;

namespace selvalin
{
    public partial class DBCONN2
    {
        /// <summary>
        /// Returns the statement table for one office. The date strings are parsed with
        /// Convert.ToDateTime, and type 1 selects the purchase side while any other value selects
        /// the sales side. A single running balance, price, starts from the amounts before the
        /// period. Each document then adds its total_price and subtracts its right_price, and the
        /// result is written to nright_price on every document row.
        /// </summary>
        public DataTable Db_buy_office_statement(string date_start, string date_end, string office, int type)
        {
            xml_load();
            // Lets pending window messages run before the slow queries start, so the calling form
            // keeps repainting.
            System.Windows.Forms.Application.DoEvents();

            string q = "", m = "",col = "";
            // Four SQL WHERE fragments chosen by type. f[0] picks document types from Appear in
            // the period, f[1] picks directly entered rows, f[2] is used for the BuySell opening
            // sum and f[3] for the Supply opening sum.
            string[] f = new string[4] { "", "", "", "" };
            string[] date = new string[2] { "", "" };

            DateTime ds, de;
            long price = 0;

            ds = System.Convert.ToDateTime(date_start);
            de = System.Convert.ToDateTime(date_end);

            // If the start is later than the end, ds and de are swapped, so ds is never after de
            // and the between-filter below still matches rows.
            if (System.Convert.ToDateTime(date_start) > System.Convert.ToDateTime(date_end))
            {
                ds = System.Convert.ToDateTime(date_end);
                de = System.Convert.ToDateTime(date_start);
            }

            try
            {
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o1", office);
                // Resolves the "ocode,onames" text to Office.num. The purchase side (type 1)
                // accepts office types 1 and 3, and the sales side accepts 2, 3 and 4. If nothing
                // matches, ExecuteScalar gives null and ToString throws. The catch then returns
                // a new empty table in the dt field.
                Odbccomm.CommandText = string.Format("select num from Office where concat(ocode,',',onames)=@o1 AND otype in {0}", type == 1 ? "(1,3)" : "(2,3,4)"); 
                // From here on, office holds the numeric office number as text. That text is
                // joined directly into every later query string.
                office = Odbccomm.ExecuteScalar().ToString();
            }
            catch 
            { 
                dt = new DataTable("diagram");
                return dt; 
            }

            // Type 1 uses atype 1 and 4 in the period query, 91 for direct entries, 1 and 91 for
            // the BuySell opening sum and 4 for the Supply opening sum. Other types use 2, 3 and
            // 92 in the same places. m is the contents label for Supply-side document rows.
            if (type == 1)
            {
                f[0] = " A.atype in (1,4) ";
                f[1] = " atype=91 ";
                f[2] = " atype in (1,91) ";
                f[3] = " atype=4 ";
                m = "외상대금 지급액";
            }
            else
            {
                f[0] = " A.atype in (2,3) ";
                f[1] = "atype=92 ";
                f[2] = " atype in (2,92) ";
                f[3] = "atype=3 ";
                m = "외상대금 수금액";
            }
            // Restricts to rows dated before the period. The "u" format begins with yyyy-MM-dd, so
            // Substring(0, 10) keeps only the day part of make_start's result.
            date[0] = "and (adate<('" + make_start(ds, "day").ToString("u").Substring(0, 10) + "'))";
            // Period filter, from make_start of ds to make_end of de. This one uses the DateTime's
            // default string form, not the "u" day prefix used in date[0].
            date[1] = "and (A.adate between ('" + make_start(ds, "day") + "') and ('" + make_end(de, "day") + "'))";

            try
            {
                // Columns.Add(name) creates string columns, so every amount is stored as the
                // formatted text returned by com_clong. bsdate is the day, total_price the amount
                // added, right_price the amount settled, nright_price the running balance, and
                // keyindex and addinfo the document key and its note.
                dt = new DataTable("diagram");
                dt.Columns.Add("bsdate");
                dt.Columns.Add("contents");
                dt.Columns.Add("total_price");
                dt.Columns.Add("right_price");
                dt.Columns.Add("nright_price");
                dt.Columns.Add("keyindex");
                dt.Columns.Add("addinfo");

                DataRow new_dt;
                // dd holds the first day of the direct entries until their carry-over row is
                // placed. dd2 is the day now being totalled, and keyindex is the key of the last
                // document seen. The d_ totals are per day, the dd_ totals per month and the dd_dd
                // totals for the whole statement.
                string dd = "", dd2 = "", keyindex = "";
                long price3 = 0, price4 = 0;
                long t_price = 0, d_total_price = 0, d_total_right = 0;
                long dd_total_price = 0, dd_total_right = 0;
                long dd_dd_total_price = 0, dd_dd_total_right = 0;

                try
                {
                    try
                    {
                        // Opening balance: the BuySell nright_price sum before the start day,
                        // minus the Supply total_price plus sale_price sum from the next query. A
                        // failing query is reported through exception and simply adds nothing.
                        q = "select IF(IsNull(sum(nright_price)),0,sum(nright_price)) from BuySell where " + f[2];
                        q += " and o_num=" + office + " " + date[0];
                        Odbccomm.CommandText = q;
                        price += ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }

                    try
                    {
                        q = "select IF(IsNull(sum(total_price+sale_price)),0,sum(total_price+sale_price)) from Supply where " + f[3];
                        q += " and o_num=" + office + " " + date[0];
                        Odbccomm.CommandText = q;
                        price -= ConvertInt64(Odbccomm.ExecuteScalar().ToString());
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }

                    // The opening row fills only contents and nright_price. It has no date and
                    // does not enter any subtotal.
                    new_dt = dt.NewRow();

                    if (type == 1)
                    {
                        new_dt["contents"] = "(전일미지급액)";
                    }
                    else
                    {
                        new_dt["contents"] = "(전일미수금액)";
                    }

                    new_dt["nright_price"] = com_clong(price.ToString(), true);

                    dt.Rows.Add(new_dt);

                    // All directly entered unpaid/uncollected rows in the period are read. Their
                    // amounts are summed into t_price and the earliest day goes to dd, and they are
                    // shown later as the carry-over row.
                    q = "select total_price,adate from BuySell AS A WHERE o_num=" + office + " and " + f[1] + date[1] + " order by A.adate";
                    Odbccomm.CommandText = q;
                    Odbcreader = Odbccomm.ExecuteReader();
                    // Because the query is ordered by adate, only the first row sets dd, which
                    // gives the earliest day. GetDateTime(1) reads adate.
                    while (Odbcreader.Read())
                    {
                        t_price += ConvertInt64(Odbcreader["total_price"].ToString());
                        if (dd == "")
                            dd = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                    }

                    Odbcreader.Close();

                    // The reader returns one row for each product line of each Appear document,
                    // joined to this office's BuySell or Supply row by keyindex. A document with
                    // three product lines therefore comes back as three rows with the same
                    // keyindex. The loop below relies on the adate, keyindex, list_num order to
                    // group them.
                    q = "SELECT A.keyindex,A.adate,A.atype,B.total_price AS total_price_b,B.right_price,B.sale_price AS sale_price_b,B.addinfo AS addinfo_b,B.amount_option,etc_price,card_price,";
                    q += " S.total_price AS total_price_s,S.sale_price AS sale_price_s,S.addinfo AS addinfo_s,";
                    q += "pname, pstandard, pdstandard, unit, punit,unit_price, '' AS context,  ";
                    q += " BP.supply_price,BP.tax_price,BP.sub_type ";
                    q += " FROM Appear AS A ";
                    q += " LEFT OUTER JOIN (SELECT o_num, keyindex, total_price, right_price, sale_price, addinfo, amount_option, etc_price, card_price";
                    q += " FROM BuySell WHERE o_num=" + office + ") AS B ON B.keyindex = A.keyindex ";
                    q += " LEFT OUTER JOIN (SELECT o_num, keyindex, total_price, sale_price, addinfo";
                    q += " FROM Supply WHERE o_num=" + office + ") AS S ON S.keyindex = A.keyindex ";
                    q += " LEFT OUTER JOIN (SELECT list_num, keyindex, p_num, unit, unit_price, supply_price, tax_price, sub_type FROM BuySell_products WHERE o_num=" + office + ") AS BP ON BP.keyindex = A.keyindex ";
                    q += " LEFT OUTER JOIN Products AS P ON BP.p_num=P.num ";
                    // The subqueries are already filtered by o_num, so this test keeps only
                    // documents that have a BuySell or a Supply row for this office.
                    q += " WHERE " + f[0] + date[1] + "and (B.o_num=" + office + " or S.o_num=" + office + ") ";
                    q += " order by A.adate,A.keyindex,BP.list_num";

                    Odbccomm.CommandText = q;
                    Odbcreader = Odbccomm.ExecuteReader();

                    // Extras still pending for the last document header: tax totalled from its
                    // product lines, plus discount (2), other expenses (3) and card fee (4). They
                    // are written when the next document starts, or after the loop ends.
                    long pd_total_price4 = 0;
                    long pd_total_price2 = 0, pd_total_price3 = 0;
                    long tax = 0;

                    while (Odbcreader.Read())
                    {
                        try
                        {
                            // Runs on the first reader row of each document. It writes the
                            // previous document's extras, closes the day and the month if needed,
                            // places the carry-over row if it is due, and writes the new header
                            // row. Further rows with the same keyindex only add product lines.
                            if (keyindex == "" || keyindex != Odbcreader["keyindex"].ToString())
                            {
                                // The extras go under the previous document's product lines, in
                                // the order tax, discount, expenses, card fee. col still holds the
                                // amount_option label of that previous document.
                                if (tax != 0)
                                {
                                    new_dt = dt.NewRow();


                                    new_dt["contents"] = ">>> 부가세" + col;

                                    new_dt["total_price"] = com_clong(tax.ToString(), true);

                                    dt.Rows.Add(new_dt);
                                }

                                if (pd_total_price2 != 0)
                                {
                                    new_dt = dt.NewRow();


                                    new_dt["contents"] = ">>> 할인액";

                                    // Discounts are shown negated. A sale_price_b of 500 appears
                                    // as -500.
                                    new_dt["total_price"] = com_clong((-1 * pd_total_price2).ToString(), true);

                                    dt.Rows.Add(new_dt);
                                }

                                if (pd_total_price3 != 0)
                                {
                                    new_dt = dt.NewRow();


                                    new_dt["contents"] = ">>> 제비용";

                                    new_dt["total_price"] = com_clong(pd_total_price3.ToString(), true);

                                    dt.Rows.Add(new_dt);
                                }

                                if (pd_total_price4 != 0)
                                {
                                    new_dt = dt.NewRow();


                                    new_dt["contents"] = ">>> 카드수수료";

                                    new_dt["total_price"] = com_clong(pd_total_price4.ToString(), true);

                                    dt.Rows.Add(new_dt);
                                }

                                // Cleared so a document that has no extras of its own does not
                                // repeat the previous document's extras.
                                pd_total_price4 = pd_total_price3 = pd_total_price2 = tax = 0;

                                // The carry-over row comes just before the first document whose
                                // adate is later than dd read as midnight of that day. It is
                                // placed once: dd is emptied at the end of this block, so the
                                // length test fails afterwards.
                                if (dd.Length == 10 && Odbcreader.GetDateTime(1) > System.Convert.ToDateTime(dd))
                                {
                                    // Before the carry-over row is dated dd, the open day dd2 is
                                    // closed. The open month is also closed if dd's yyyy-MM
                                    // prefix, the first seven characters, differs from dd2's.
                                    if (dd != dd2)
                                    {
                                        if (dd2 != "" && dd != dd2)
                                        {
                                            diagram_office_statement(dd2, d_total_price, d_total_right, "일계");
                                            dd_total_price += d_total_price;
                                            dd_total_right += d_total_right;
                                            d_total_price = d_total_right = 0;
                                        }
                                        if (dd2 != "" && dd.Substring(0, 7) != dd2.Substring(0, 7))
                                        {
                                            diagram_office_statement(dd2.Substring(0, 7), dd_total_price, dd_total_right, "월계");
                                            dd_dd_total_price += dd_total_price;
                                            dd_dd_total_right += dd_total_right;
                                            dd_total_price = dd_total_right = 0;
                                        }
                                    }

                                    new_dt = dt.NewRow();

                                    new_dt["bsdate"] = dd;
                                    if (type == 1)
                                    {
                                        new_dt["contents"] = "(미지급금액 이월)";
                                    }
                                    else
                                    {
                                        new_dt["contents"] = "(미수금액 이월)";
                                    }

                                    // The directly entered total counts as an addition with
                                    // nothing settled. It raises both the running balance and the
                                    // open day's total.
                                    price += t_price;
                                    d_total_price += t_price;

                                    new_dt["right_price"] = 0;

                                    new_dt["nright_price"] = com_clong(price.ToString(), true);

                                    new_dt["total_price"] = com_clong(t_price.ToString(), true);

                                    // dd2 takes dd so that the carry-over amount is summed into
                                    // its own day's subtotal.
                                    dd2 = dd;
                                    dd = "";

                                    dt.Rows.Add(new_dt);
                                }

                                // A new day starts with this document, so the previous day's
                                // subtotal row is written and its totals move into the month.
                                if (dd2 != "")
                                {
                                    if (Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10) != dd2)
                                    {
                                        diagram_office_statement(dd2, d_total_price, d_total_right, "일계");
                                        dd_total_price += d_total_price;
                                        dd_total_right += d_total_right;
                                        d_total_price = d_total_right = 0;
                                    }
                                }

                                // The month is checked after the day, so the last day's subtotal
                                // row always comes before its month's subtotal row.
                                if (dd2 != "")
                                {
                                    if (Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10).Substring(0, 7) != dd2.Substring(0, 7))
                                    {
                                        diagram_office_statement(dd2.Substring(0, 7), dd_total_price, dd_total_right, "월계");
                                        dd_dd_total_price += dd_total_price;
                                        dd_dd_total_right += dd_total_right;
                                        dd_total_price = dd_total_right = 0;
                                    }
                                }

                                // Supply-side documents (atype 3 or 4). The negated sale_price_s
                                // goes to total_price and total_price_s goes to right_price. For
                                // example, balance 10000 with total_price_s 3000 and sale_price_s
                                // 200 gives price3 -200, price4 3000 and a new balance of 10000 -
                                // 3000 - 200 = 6800.
                                if (Odbcreader["atype"].ToString() == "3" || Odbcreader["atype"].ToString() == "4")
                                {
                                    price3 = ConvertInt64(Odbcreader["sale_price_s"].ToString()) * -1;
                                    price4 = ConvertInt64(Odbcreader["total_price_s"].ToString());

                                    price = price - price4 + price3;

                                    new_dt = dt.NewRow();

                                    new_dt["bsdate"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                                    new_dt["contents"] = m;

                                    new_dt["total_price"] = com_clong(price3.ToString(), true);
                                    new_dt["right_price"] = com_clong(price4.ToString(), true);
                                    new_dt["nright_price"] = com_clong(price.ToString(), true);

                                    new_dt["keyindex"] = Odbcreader["keyindex"].ToString();

                                    // Line breaks in the note become spaces, so each row stays on
                                    // one line.
                                    new_dt["addinfo"] = Odbcreader["addinfo_s"].ToString().Replace('\n', ' ').Replace('\r', ' ');

                                    dt.Rows.Add(new_dt);
                                }
                                else
                                {
                                    // BuySell-side documents. For example, balance 6800 with
                                    // total_price_b 5000 and right_price 2000 gives a new balance
                                    // of 6800 - 2000 + 5000 = 9800.
                                    price3 = ConvertInt64(Odbcreader["total_price_b"].ToString());
                                    price4 = ConvertInt64(Odbcreader["right_price"].ToString());

                                    price = price - price4 + price3;

                                    new_dt = dt.NewRow();

                                    new_dt["bsdate"] = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                                    if (type == 1)
                                    {
                                        new_dt["contents"] = "상품구매";
                                    }
                                    else
                                    {
                                        new_dt["contents"] = "상품판매";
                                    }

                                    new_dt["total_price"] = com_clong(price3.ToString(), true);
                                    new_dt["right_price"] = com_clong(price4.ToString(), true);
                                    new_dt["nright_price"] = com_clong(price.ToString(), true);

                                    new_dt["keyindex"] = Odbcreader["keyindex"].ToString();

                                    new_dt["addinfo"] = Odbcreader["addinfo_b"].ToString().Replace('\n', ' ').Replace('\r', ' ');

                                    dt.Rows.Add(new_dt);

                                    // Keeps a label for the later tax row. Codes other than 1, 2
                                    // and 3 stay as their raw text.
                                    col = Odbcreader["amount_option"].ToString();
                                    if (col == "1")
                                    {
                                        col = "(부가세별도)";
                                    }
                                    else if (col == "2")
                                    {
                                        col = "(부가세포함)";
                                    }
                                    else if (col == "3")
                                    {
                                        col = "(면세율적용)";
                                    }

                                    // Only stored here. The matching rows are added when the next
                                    // document starts or after the loop.
                                    pd_total_price3 = ConvertInt64(Odbcreader["etc_price"].ToString());
                                    pd_total_price2 = ConvertInt64(Odbcreader["sale_price_b"].ToString());
                                    pd_total_price4 = ConvertInt64(Odbcreader["card_price"].ToString());
                                }

                                // Day totals grow only on header rows, so the product lines of a
                                // document are not counted twice.
                                d_total_price = d_total_price + price3;
                                d_total_right = d_total_right + price4;

                                keyindex = Odbcreader["keyindex"].ToString();
                                dd2 = Odbcreader.GetDateTime(1).ToString("u").Substring(0, 10);
                            }

                            // Every reader row of a purchase or sale document, including its
                            // first, adds one product line. For sub_type 2 or 8 the supply price
                            // is shown negated and its tax_price is subtracted from the pending
                            // tax. Other sub_types add the tax.
                            if (Odbcreader["atype"].ToString() == "1" || Odbcreader["atype"].ToString() == "2")
                            {
                                new_dt = dt.NewRow();

                                // Joins product name, the two standards, the unit formatted by
                                // com, punit and the unit price formatted by com, then the 원
                                // suffix.
                                new_dt["contents"] = ">>> " + Odbcreader["pname"] + ", " + Odbcreader["pstandard"] + ", " + Odbcreader["pdstandard"] + ", " + com(Odbcreader["unit"].ToString(), true, "unit") + ", " + Odbcreader["punit"] + ", " + com(Odbcreader["unit_price"].ToString(), true, "price") + "원";

                                if (Odbcreader["sub_type"].ToString() == "2" || Odbcreader["sub_type"].ToString() == "8")
                                {
                                    new_dt["total_price"] = com_clong((Convert.ToDouble(Odbcreader["supply_price"].ToString()) * -1).ToString(), true);



                                    tax -= ConvertInt64(Odbcreader["tax_price"].ToString());
                                }
                                else
                                {
                                    new_dt["total_price"] = com_clong(Odbcreader["supply_price"].ToString(), true);

                                    tax += ConvertInt64(Odbcreader["tax_price"].ToString());
                                }
                                dt.Rows.Add(new_dt);
                            }

                        }
                        catch (Exception e)
                        {
                            // A failing reader row is reported and skipped, and the loop goes on
                            // with the next row. Some of that row's output may then be missing.
                            exception(e.ToString());
                        }
                    }

                    // Writes the extras of the last document, which no following header row
                    // triggered.
                    Odbcreader.Close();



                    if (tax != 0)
                    {
                        new_dt = dt.NewRow();


                        new_dt["contents"] = ">>> 부가세" + col;

                        new_dt["total_price"] = com_clong(tax.ToString(), true);

                        dt.Rows.Add(new_dt);
                    }


                    if (pd_total_price2 != 0)
                    {
                        new_dt = dt.NewRow();


                        new_dt["contents"] = ">>> 할인액";

                        new_dt["total_price"] = com_clong((-1 * pd_total_price2).ToString(), true);

                        dt.Rows.Add(new_dt);
                    }

                    if (pd_total_price3 != 0)
                    {
                        new_dt = dt.NewRow();


                        new_dt["contents"] = ">>> 제비용";

                        new_dt["total_price"] = com_clong(pd_total_price3.ToString(), true);

                        dt.Rows.Add(new_dt);
                    }

                    if (pd_total_price4 != 0)
                    {
                        new_dt = dt.NewRow();


                        new_dt["contents"] = ">>> 카드수수료";

                        new_dt["total_price"] = com_clong(pd_total_price4.ToString(), true);

                        dt.Rows.Add(new_dt);
                    }

                    // A carry-over row not yet placed, because no document in the period is dated
                    // after it, is added here after the earlier day and month are closed.
                    if (dd.Length == 10)
                    {
                        // Same steps as the carry-over block inside the loop: close the open day,
                        // then the open month if the month differs, then add the carry-over row.
                        if (dd != "")
                        {
                            if (dd2 != "" && dd != dd2)
                            {
                                diagram_office_statement(dd2, d_total_price, d_total_right, "일계");
                                dd_total_price += d_total_price;
                                dd_total_right += d_total_right;
                                d_total_price = d_total_right = 0;
                            }
                            if (dd2 != "" && dd.Substring(0, 7) != dd2.Substring(0, 7))
                            {
                                diagram_office_statement(dd2.Substring(0, 7), dd_total_price, dd_total_right, "월계");
                                dd_dd_total_price += dd_total_price;
                                dd_dd_total_right += dd_total_right;
                                dd_total_price = dd_total_right = 0;
                            }

                            new_dt = dt.NewRow();

                            new_dt["bsdate"] = dd;
                            if (type == 1)
                            {
                                new_dt["contents"] = "(미지급금액 이월)";
                            }
                            else
                            {
                                new_dt["contents"] = "(미수금액 이월)";
                            }

                            price += t_price;
                            d_total_price += t_price;

                            new_dt["right_price"] = 0;

                            new_dt["nright_price"] = com_clong(price.ToString(), true);

                            new_dt["total_price"] = com_clong(t_price.ToString(), true);

                            dd2 = dd;
                            dd = "";

                            dt.Rows.Add(new_dt);
                        }
                    }

                    // Two rows means at least one row beyond the opening row. The last day and
                    // month are closed, and the grand total is taken as the sum of month totals,
                    // each being the sum of day totals. Days of 1000 and 2000 in one month give a
                    // month row of 3000 and a grand total of 3000.
                    if (dt.Rows.Count >= 2)
                    {
                        diagram_office_statement(dd2, d_total_price, d_total_right, "일계");
                        dd_total_price += d_total_price;
                        dd_total_right += d_total_right;

                        diagram_office_statement(dd2.Substring(0, 7), dd_total_price, dd_total_right, "월계");
                        dd_dd_total_price += dd_total_price;
                        dd_dd_total_right += dd_total_right;


                        new_dt = dt.NewRow();
                        // RowError marks this as the grand-total row, in the same way
                        // diagram_office_statement marks subtotal rows.
                        new_dt.RowError = "누계";
                        new_dt["contents"] = "(누계)";
                        new_dt["total_price"] = com_clong(dd_dd_total_price.ToString(), true);
                        new_dt["right_price"] = com_clong(dd_dd_total_right.ToString(), true);
                        dt.Rows.Add(new_dt);
                    }
                }
                catch (Exception e)
                {
                    exception(e.ToString());
                }


                // Returned even when the inner catch stopped the build part way, so callers may
                // receive a partly filled table.
                return dt;
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            // Reached only if building the columns fails. It returns whatever dt holds at that
            // point.
            return dt;
        }

        /// <summary>
        /// Appends a subtotal row to dt. RowError is set only for the three kind labels it knows.
        /// contents reads "(kind:da)", where da is yyyy-MM-dd for a day or yyyy-MM for a month.
        /// Only total_price and right_price are filled, and nright_price is left empty.
        /// </summary>
        private void diagram_office_statement(string da, long total, long right, string type)
        {
            try
            {
                DataRow new_dt = dt.NewRow();

                if (type == "일계")
                {
                    new_dt.RowError = "일계";
                }
                else if (type == "월계")
                {
                    new_dt.RowError = "월계";
                }
                else if (type == "누계")
                {
                    new_dt.RowError = "누계";
                }

                new_dt["contents"] = "(" + type + ":" + da + ")";

                new_dt["total_price"] = com_clong(total.ToString(), true);
                new_dt["right_price"] = com_clong(right.ToString(), true);

                dt.Rows.Add(new_dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Same as diagram_office_statement, but it also fills supply_price, tax_price and
        /// sale_price. dt must have those columns. If a column is missing the indexer throws, the
        /// error is reported through exception and no row is added.
        /// </summary>
        private void diagram_office_statement_b(string da, long total, long right, long supply, long tax, long sale, string type)
        {
            try
            {
                DataRow new_dt = dt.NewRow();

                if (type == "일계")
                {
                    new_dt.RowError = "일계";
                }
                else if (type == "월계")
                {
                    new_dt.RowError = "월계";
                }
                else if (type == "누계")
                {
                    new_dt.RowError = "누계";
                }

                new_dt["contents"] = "(" + type + ":" + da + ")";

                new_dt["supply_price"] = com_clong(supply.ToString(), true);
                new_dt["tax_price"] = com_clong(tax.ToString(), true);
                new_dt["total_price"] = com_clong(total.ToString(), true);
                new_dt["right_price"] = com_clong(right.ToString(), true);
                new_dt["sale_price"] = com_clong(sale.ToString(), true);

                dt.Rows.Add(new_dt);
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        // 수입잔액, 지출잔액 구분
        private long nright_carry(string o_num, string date, int type)
        {
            // Returns the balance before the given day for o_num as price - price2 - m_price.
            // price is the BuySell t1 sum plus the t3 sum. price2 is the Calls sum of one
            // call_type set minus the other set. m_price is the Supply t2 sum. For example, 50000
            // + 10000, calls of 20000 - 5000 and Supply 3000 give 60000 - 15000 - 3000 = 42000.
            DateTime date1 = System.Convert.ToDateTime(date);
            long nright_carry = 0;

            long price = 0;
            long price2 = 0;

            string t1 = "";
            string t2 = "";

            string t3 = "";
            long m_price = 0;

            if (type == 1)
            {
                t1 = "1";  // 지출 상품구입+금액직접입력
                t2 = "4";  // 지출 반품+직접
                t3 = "91";  // 미지급금액 직접입력
            }
            else
            {
                t1 = "2";  // 수입 상품판매+금액직접입력
                t2 = "3";  // 수입 판매반품+직접
                t3 = "92";  // 미수금액 직접입력
            }

            try
            {
                // The single @o_num parameter is added once and stays on the command for all five
                // queries below.
                Odbccomm.Parameters.Clear();
                Odbccomm.Parameters.AddWithValue("@o_num", o_num);

                Odbccomm.CommandText = "select sum(total_price) from BuySell where o_num=@o_num and atype=" + t1 + " and adate < ('" + make_start(date1, "day") + "')";

                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        // sum over no rows comes back as NULL, which reads as an empty string, so
                        // price stays 0.
                        if (Odbcreader[0].ToString() != "")
                        {
                            price = ConvertInt64(Odbcreader[0].ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();

                // This query has to run after the t1 query, because that one assigns price and
                // this one adds to it.
                Odbccomm.CommandText = "select sum(total_price) from BuySell where o_num=@o_num and atype=" + t3 + " and adate < ('" + make_start(date1, "day") + "')";

                Odbcreader = Odbccomm.ExecuteReader();

                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader[0].ToString() != "")
                        {
                            price += ConvertInt64(Odbcreader[0].ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }

                Odbcreader.Close();



                // Both Calls queries filter by atype t1. The call_type set added here on one side
                // is the set subtracted in the next query, and the other way round on the other
                // side.
                Odbccomm.CommandText = "select sum(call_price) as price from Calls where o_num=@o_num and atype=" + t1 + " and cdate <('" + make_start(date1, "day") + "')";
                if (t1 == "1")
                {
                    Odbccomm.CommandText += " and (call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                }
                else
                {
                    Odbccomm.CommandText += " and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                }

                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            price2 = ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();

                Odbccomm.CommandText = "select sum(call_price) as price from Calls where o_num=@o_num and atype=" + t1 + " and cdate <('" + make_start(date1, "day") + "')";
                if (t1 == "1")
                {
                    Odbccomm.CommandText += " and (call_type=1 or call_type=13 or call_type=21 or call_type=31)";
                }
                else
                {
                    Odbccomm.CommandText += " and (call_type=2 or call_type=14 or call_type=22 or call_type=23 or call_type=32)";
                }

                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader["price"].ToString() != "")
                        {
                            // Subtracts the second call_type set from price2. If the first query
                            // found nothing, price2 becomes negative.
                            price2 -= ConvertInt64(Odbcreader["price"].ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();

                


                Odbccomm.CommandText = "select sum(total_price) from Supply where o_num=@o_num and atype=" + t2 + " and adate < ('" + make_start(date1, "day") + "')";

                Odbcreader = Odbccomm.ExecuteReader();
                while (Odbcreader.Read())
                {
                    try
                    {
                        if (Odbcreader[0].ToString() != "")
                        {
                            m_price = ConvertInt64(Odbcreader[0].ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        exception(e.ToString());
                    }
                }
                Odbcreader.Close();

                // Assigned last, so if any query throws, the catch reports it and the method
                // returns 0.
                nright_carry = price - price2 - m_price;

            }
            catch (Exception e)
            {
                exception(e.ToString());
            }

            return nright_carry;
        }

    }
}
