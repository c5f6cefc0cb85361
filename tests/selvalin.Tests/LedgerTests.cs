/*
 * Each test seeds Office, Products, BuySell and Supply with plain SQL on a fresh MAIN and opens
 * one report through Menu_click. It then runs the report's private search and flattens each grid
 * row into a pipe-joined string, so one array comparison checks both the values and the order of
 * the rows. Figures are compared as the grid formats them, with thousands separators. The bill
 * test first makes its data through the receipt slip window; Pick and Fixture.OnDialog answer the
 * search window and the amount dialog that this window opens.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Purchase detail, receivables and bill reports, opened from MAIN's menu as DIAGRAM windows,
    /// with figures worked out by hand.
    /// </summary>
    public class LedgerTests
    {
        static void Sql(MAIN main, string sql) { main.Dbconn.ExcuteNonQuery(sql); }

        /// <summary>
        /// Single throws unless exactly one DIAGRAM is open, so each MAIN can serve only one
        /// report; other MDI children such as INPUTOTHER are not counted.
        /// </summary>
        internal static DIAGRAM Report(MAIN main, string name)
        {
            main.Menu_click(name);
            return main.MdiChildren.OfType<DIAGRAM>().Single();
        }

        internal static DataRow[] Search(DIAGRAM diagram)
        {
            // The rows come from the DataTable bound to gridMain after the search click, so
            // subtotal and total rows are checked in the same array as the data rows.
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);
            return ((DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(diagram, "gridMain").DataSource).Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void PurchaseDetailTakesReturnsAndTheDiscountOnceIntoEachTotal()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Sql(main, "insert into Office (num, ocode, onames, oname, otype) values (1, 'S01', '나라상사', '나라', 1)");
            Sql(main, "insert into Products (num, pcode, pname) values (1, 'P1', '펜'), (2, 'P2', '잉크')");
            // 10 pens bought at 600 and 2 inks sent back at 1,000 (10% VAT on top), 100 off the slip.
            Sql(main, "insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price, sale_price, nright_price) values (8001, 1, '" + today + "', 1, 4000, 4300, 100, 4300)");
            // sub_type 7 and 2 are the lines the report labels 매입 and 반품출; the return's quantity
            // and money come out negative even though they are stored positive.
            Sql(main, "insert into BuySell_products (keyindex, list_num, p_num, o_num, unit, unit_price, amount_option, amount, sub_type, bsdate, atype) values "
                + "(8001, 1, 1, 1, 10, 600, 1, 10, 7, '" + today + "', 1), (8001, 2, 2, 1, 2, 1000, 1, 10, 2, '" + today + "', 1)");

            DataRow[] rows = Search(Report(main, "매입명세서"));

            // The amount column holds the tax, so the pen line reads 600 for 10 × 600 at 10%.
            Func<DataRow, string> line = r => r["pname"] + "|" + r["pstandard"] + "|" + r["sub_type"] + "|" + r["unit"] + "|" + r["supply_price"] + "|" + r["amount"] + "|" + r["total_price"];
            // 6,000 + 600 = 6,600 less 2,000 + 200 = 2,200 less the 100 off: 4,300 on the day, in the month and in all.
            Assert.Equal(new[] { "펜||매입|10|6,000|600|6,600", "잉크||반품출|-2|-2,000|-200|-2,200", "|(할인액)|||||-100",
                "|(일계:" + today + ")||8|4,000|400|4,300", "|(월계:" + today.Substring(0, 7) + ")||8|4,000|400|4,300", "|(누계)||8|4,000|400|4,300" },
                rows.Select(line).ToArray());
            main.Dispose();
        }

        [Fact]
        public void ReceivablesSummaryNetsEachCustomersSalesAgainstItsReceipts()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            Sql(main, "insert into Office (num, ocode, onames, oname, otype) values (1, 'C01', '가나상사', '가나', 2), (2, 'C02', '다라상사', '다라', 2), (3, 'S01', '마바상사', '마바', 1)");
            // 가나: 100,000 sold with 30,000 paid at once, then 20,000 received with 1,000 let off.
            // 다라: 50,000 sold, nothing received. 마바: 80,000 bought, 30,000 paid.
            Sql(main, "insert into BuySell (keyindex, atype, adate, o_num, total_price, right_price, nright_price) values "
                + "(8101, 2, '2024-01-02', 1, 100000, 30000, 70000), (8102, 2, '2024-01-03', 2, 50000, 0, 50000), (8103, 1, '2024-01-04', 3, 80000, 0, 80000)");
            // Atype 3 is a receipt from 가나 and atype 4 a payment to 마바. The 1,000 let off counts
            // like money received, so 가나 goes from 70,000 to 70,000 − 20,000 − 1,000 = 49,000.
            Sql(main, "insert into Supply (keyindex, atype, adate, o_num, total_price, sale_price) values (8104, 3, '2024-01-10', 1, 20000, 1000), (8105, 4, '2024-01-11', 3, 30000, 0)");

            DataRow[] rows = Search(Report(main, "미수미지급집계표"));

            // Customers' balances fall in nright and suppliers' in ngive; final is nright − ngive,
            // so 마바 shows −50,000. The totals are 49,000 + 50,000 = 99,000 and 99,000 − 50,000 =
            // 49,000.
            Assert.Equal(new[] { "C01|가나상사|49,000|0|49,000|(미수)", "C02|다라상사|50,000|0|50,000|(미수)", "S01|마바상사|0|50,000|-50,000|(미지급)", "|(누계)|99,000|50,000|49,000|" },
                rows.Select(r => r["o_code"] + "|" + r["o_name"] + "|" + r["nright"] + "|" + r["ngive"] + "|" + r["final"] + "|" + r["type"]).ToArray());
            main.Dispose();
        }

        /// <summary>Picks the first row of the next search window once its list is on screen.</summary>
        internal static void Pick()
        {
            // This is a Windows Forms timer, so it ticks through the message loop and keeps
            // running while a search window is shown modally.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var search = Application.OpenForms.OfType<MULTISEARCH>().FirstOrDefault(f => f.Visible);
                // Returning early keeps the timer polling every 50 ms until a visible search
                // window has at least one row; if none ever appears, the timer is never stopped.
                if (search == null) return;
                ListView list = Fixture.Field<ListView>(search, "Listview_result");
                if (list.Items.Count == 0) return;
                list.Items[0].Selected = true;
                // The timer stops before the double click, so no later tick acts on a window that
                // is closing.
                timer.Stop();
                Fixture.Call(search, "Listview_result_DoubleClick", search, EventArgs.Empty);
            };
            timer.Start();
        }

        [Fact]
        public void BillReceivedOnAReceiptSlipIsListedWithItsAmountAndDueDate()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            Sql(main, "insert into Office (num, ocode, onames, oname, otype) values (1, 'C01', '가나상사', '가나', 2)");
            main.Menu_click("수금전표");
            INPUTOTHER slip = main.MdiChildren.OfType<INPUTOTHER>().Single();
            // Pick must start before the click that opens the office search, because that click
            // does not return until the window closes.
            Pick();
            Fixture.Field<SimpleButton>(slip, "Button_search_office").PerformClick();
            // The dialog handler is registered before Button_bill is clicked, so it fills and
            // confirms INPUTAMOUNT when that click opens it.
            Fixture.OnDialog<INPUTAMOUNT>(d =>
            {
                // 어음수취 (21) is preset for a receipt.
                Fixture.Field<TextEdit>(d, "Textbox_bill_number").Text = "자00112233";
                Fixture.Field<TextEdit>(d, "Textbox_bill_price").Text = "70000";
                Fixture.Field<DateEdit>(d, "Datetime_bill").DateTime = new DateTime(2027, 3, 31);
                Fixture.Call(d, "Button_input_Click", d, EventArgs.Empty);
            });
            Fixture.Field<SimpleButton>(slip, "Button_bill").PerformClick();
            // save_input has to succeed; otherwise no bill is stored and the report below would be
            // empty.
            Assert.True(slip.save_input());

            DataRow[] rows = Search(Report(main, "받을어음명세서"));

            // The bill is listed under the office picked by Pick, with its due date from the
            // dialog and today's slip date as the trade date, followed by one total row.
            Assert.Equal(new[] { "가나상사|2027-03-31|자00112233|70,000|" + DateTime.Today.ToString("yyyy-MM-dd"), "||(누계)|70,000|" },
                rows.Select(r => r["office"] + "|" + r["bedate"] + "|" + r["bnumber"] + "|" + r["bprice"] + "|" + r["trade_date"]).ToArray());
            main.Dispose();
        }
    }
}
