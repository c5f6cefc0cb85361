/*
 * Checks the tax-invoice sum and the office and product ranges of several reports. Rows are
 * written straight into the tables with SQL, all dated today. Each report is opened from MAIN's
 * menu with its period fixed to today, and its search is pressed. Range buttons are driven by
 * Pick, which starts a Windows Forms timer before clicking the button. Such a timer keeps ticking
 * inside the message loop of a modal window too, so the MULTISEARCH window the button shows is
 * answered while the button's call is still running. Results are compared as rows of formatted
 * text, totals row included.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>The tax-invoice sum and the office and product ranges the reports take.</summary>
    public class ReportRangeTests
    {
        /// <summary>
        /// Fixed once in the yyyy-MM-dd form the inserts write, and Open limits each report to
        /// today, so every inserted row falls in the period.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        static long Office(MAIN main, string code, string name)
        {
            // oserial repeats the code; the new num is taken as the largest num, which holds while
            // num grows with each insert.
            main.Dbconn.ExcuteNonQuery("insert into Office (ocode, onames, oname, otype, oserial) values ('" + code + "', '" + name + "', '" + name + "', 2, '" + code + "')");
            return Convert.ToInt64(main.Dbconn.ExcuteScalar("select max(num) from Office"));
        }

        static long Product(MAIN main, string code, string name)
        {
            // Same as Office: the new product's num is read back as the largest num in Products.
            main.Dbconn.ExcuteNonQuery("insert into Products (pcode, pname) values ('" + code + "', '" + name + "')");
            return Convert.ToInt64(main.Dbconn.ExcuteScalar("select max(num) from Products"));
        }

        /// <summary>The report as MAIN opens it, over today only.</summary>
        static DIAGRAM Open(MAIN main, string name)
        {
            // MAIN is shown before the menu click, and Single expects no other report to be open.
            main.Show();
            main.Menu_click(name);
            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            // Both ends are set after the report opens, replacing whatever period it opened with.
            Fixture.Field<DevExpress.XtraEditors.DateEdit>(diagram, "Datetime_start").DateTime = DateTime.Today;
            Fixture.Field<DevExpress.XtraEditors.DateEdit>(diagram, "Datetime_end").DateTime = DateTime.Today;
            return diagram;
        }

        static DataRow[] Search(DIAGRAM diagram)
        {
            // The search handler is called directly and the rows are read from the grid's
            // DataSource, in the report's own order.
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);
            return ((DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(diagram, "gridMain").DataSource).Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Picks the row of the given id in the search window the range button opens.</summary>
        static void Pick(DIAGRAM diagram, string button, long id)
        {
            // The timer must exist before the button call, because that call may not return until
            // the search window closes; it ticks every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var search = Application.OpenForms.OfType<MULTISEARCH>().FirstOrDefault(f => f.Visible);
                // A tick that finds no window yet, or no item with the id, just returns and tries
                // again on the next tick.
                if (search == null) return;
                // Items are matched by comparing the text of their Tag with the id.
                ListViewItem item = Fixture.Field<ListView>(search, "Listview_result").Items.Cast<ListViewItem>().FirstOrDefault(i => i.Tag.ToString() == id.ToString());
                if (item == null) return;
                item.Selected = true;
                // The timer stops before the double-click so a further tick cannot pick again
                // while the window closes.
                timer.Stop();
                Fixture.Call(search, "Listview_result_DoubleClick", search, EventArgs.Empty);
            };
            timer.Start();
            Fixture.Call(diagram, button, diagram, EventArgs.Empty);
        }

        [Fact]
        public void TaxSumCountsEachCustomersIssuedSalesInvoices()
        {
            MAIN main = Fixture.NewMain();
            // Three customers: 가나상사 with two issued invoices, 다라상사 with one issued and one not,
            // and 마바상사 with only the zero-tax slip.
            long a = Office(main, "C01", "가나상사"), b = Office(main, "C02", "다라상사"), c = Office(main, "C03", "마바상사");
            // Each slip (key, customer, supply, tax, amount option) with the invoice issued for it, or none (0).
            var slips = new[] { new { key = 1, office = a, supply = 10000, tax = 1000, option = 1, issued = true }, new { key = 2, office = a, supply = 20000, tax = 2000, option = 1, issued = true },
                new { key = 3, office = b, supply = 30000, tax = 3000, option = 1, issued = true }, new { key = 4, office = b, supply = 5000, tax = 500, option = 1, issued = false },
                new { key = 5, office = c, supply = 8000, tax = 0, option = 3, issued = true } };
            // Slip keys are 8000 plus the key, while tax_number holds the bare key.
            foreach (var s in slips)
            {
                long invoice = 0;
                if (s.issued)
                {
                    // An issued slip first gets its New_tax row, whose num goes into the slip's
                    // tax_out; an unissued slip keeps 0 there, and the sum leaves out its 5,000.
                    main.Dbconn.ExcuteNonQuery("insert into New_tax (atype, pdate, tax_number, tax_option, supply_price, tax_price, total_price, o_num) values (2, '" + Today + "', '" + s.key + "', " + s.option + ", " + s.supply + ", " + s.tax + ", " + (s.supply + s.tax) + ", " + s.office + ")");
                    invoice = Convert.ToInt64(main.Dbconn.ExcuteScalar("select max(num) from New_tax"));
                }
                main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, amount_option, supply_price, amount_price, total_price, tax_out) values (" + (8000 + s.key) + ", 2, '" + Today + "', " + s.office + ", " + s.option + ", " + s.supply + ", " + s.tax + ", " + (s.supply + s.tax) + ", " + invoice + ")");
            }

            // The expected totals row adds 2 + 1 = 3 invoices, 30,000 + 30,000 supply and 3,000 +
            // 3,000 tax.
            DIAGRAM diagram = Open(main, "세금계산서합계표");
            Fixture.Field<DevExpress.XtraEditors.ComboBoxEdit>(diagram, "Combobox_1").SelectedIndex = 1;  // 매출
            Fixture.Field<DevExpress.XtraEditors.ComboBoxEdit>(diagram, "Combobox_2").SelectedIndex = 0;  // 일반: the zero-rated slip stays out

            // 가나상사: 10,000+20,000 supply, 1,000+2,000 tax on 2 invoices; 다라상사: the invoiced 30,000/3,000 only.
            Assert.Equal(new[] { "C01|가나상사|2|30,000|3,000", "C02|다라상사|1|30,000|3,000", "||3|60,000|6,000" },
                Search(diagram).Select(r => r["o_code"] + "|" + r["o_name"] + "|" + r["counts"] + "|" + r["supply"] + "|" + r["tax"]).ToArray());
            main.Dispose();
        }

        [Fact]
        public void ProductRangeLimitsTheSalesByProductToItsProducts()
        {
            MAIN main = Fixture.NewMain();
            // All three lines go to one customer, so only the product range decides what is
            // listed.
            long office = Office(main, "C01", "가나상사");
            long pen = Product(main, "P1", "펜"), ink = Product(main, "P2", "잉크"), pad = Product(main, "P3", "노트");
            // (product, units, supply, tax): 2 pens for 10,000, 1 ink for 3,000 and 4 pads, outside the range, for 4,000.
            foreach (long[] line in new[] { new long[] { pen, 2, 10000, 1000 }, new long[] { ink, 1, 3000, 300 }, new long[] { pad, 4, 4000, 400 } })
                main.Dbconn.ExcuteNonQuery("insert into BuySell_products (keyindex, p_num, o_num, unit, supply_price, tax_price, sub_type, bsdate, atype) values (8101, " + line[0] + ", " + office + ", " + line[1] + ", " + line[2] + ", " + line[3] + ", 1, '" + Today + "', 2)");

            DIAGRAM diagram = Open(main, "상품별매출현황");
            // Pen and ink are picked as the two ends of the range; pad, inserted after ink, lies
            // outside it.
            Pick(diagram, "Button_11_Click", pen);
            Pick(diagram, "Button_12_Click", ink);

            // Each price is supply plus tax, such as 10,000 + 1,000 = 11,000; the totals row adds
            // 2 + 1 units and 13,000 + 1,300 = 14,300, without pad's 4,000.
            Assert.Equal(new[] { "P1|2|10,000|1,000|11,000", "P2|1|3,000|300|3,300", "|3|13,000|1,300|14,300" },
                Search(diagram).Select(r => r["pcode"] + "|" + r["unit"] + "|" + r["supply"] + "|" + r["amount"] + "|" + r["price"]).ToArray());
            main.Dispose();
        }

        [Fact]
        public void OfficeRangeLimitsTheBuySaleStatementToItsCustomers()
        {
            MAIN main = Fixture.NewMain();
            long a = Office(main, "C01", "가나상사"), b = Office(main, "C02", "다라상사"), c = Office(main, "C03", "마바상사");
            // A sale of 11,000 to 가나상사, a purchase of 5,500 from and a collection of 3,000 at 다라상사,
            // and a sale of 7,700 to 마바상사, outside the range.
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, total_price) values (8201, 2, '" + Today + "', " + a + ", 11000), (8202, 1, '" + Today + "', " + b + ", 5500), (8204, 2, '" + Today + "', " + c + ", 7700)");
            // The collection lives in Supply with sale_price 0.
            main.Dbconn.ExcuteNonQuery("insert into Supply (keyindex, atype, adate, o_num, total_price, sale_price) values (8203, 3, '" + Today + "', " + b + ", 3000, 0)");
            main.Dbconn.ExcuteNonQuery("insert into Appear (keyindex, atype, adate) values (8201, 2, '" + Today + "'), (8202, 1, '" + Today + "'), (8203, 3, '" + Today + "'), (8204, 2, '" + Today + "')");

            DIAGRAM diagram = Open(main, "매입매출명세서");
            // The range runs from 가나상사 to 다라상사, leaving 마바상사's 7,700 sale out.
            Pick(diagram, "Button_11_Click", a);
            Pick(diagram, "Button_12_Click", b);

            // Columns: sales, collected, purchases, paid.
            string[] rows = Search(diagram).Select(r => r["onames"] + "|" + r["atype"] + "|" + r["p1"] + "|" + r["p2"] + "|" + r["p3"] + "|" + r["p4"]).ToArray();
            // Rows starting with "(" are total rows; the rest are sorted ordinally, so the
            // report's own order among same-day slips is not checked.
            Assert.Equal(new[] { "가나상사|매출|11,000|||", "다라상사|매입|||5,500|", "다라상사|수금|0|3,000||" }, rows.Where(t => !t.StartsWith("(")).OrderBy(t => t, StringComparer.Ordinal).ToArray());
            // The total adds 11,000 sales, 3,000 collected and 5,500 bought, without the 7,700;
            // paid shows 0, not blank.
            Assert.Equal("(누계)||11,000|3,000|5,500|0", rows.Last());
            main.Dispose();
        }

        [Fact]
        public void OfficeRangeLimitsTheUserCustomerReportToItsCustomers()
        {
            MAIN main = Fixture.NewMain();
            // Both slips are entered under user 1, so the user breakdown holds one user and only
            // the office range tells the two customers apart.
            main.Dbconn.ExcuteNonQuery("insert into Users (num, ucode, uname) values (1, 'U01', 'Park')");
            long a = Office(main, "C01", "가나상사"), b = Office(main, "C02", "다라상사");
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, u_num, total_price) values (8301, 2, '" + Today + "', " + a + ", 1, 11000), (8302, 2, '" + Today + "', " + b + ", 1, 7700)");

            DIAGRAM diagram = Open(main, "사원별거래처영업현황");
            // Both ends of the office range are 가나상사, so the range holds one customer and 다라상사's
            // 7,700 drops out.
            Pick(diagram, "Button_21_Click", a);
            Pick(diagram, "Button_22_Click", a);

            // Rows with a blank name, or one starting with "(", are skipped, leaving only customer
            // rows.
            Assert.Equal(new[] { "가나상사" }, Search(diagram).Select(r => r["onames"].ToString()).Where(n => n != "" && !n.StartsWith("(")).ToArray());
            main.Dispose();
        }
    }
}
