/*
 * Drives reports and ledgers the way a user would. The helpers enter slips through TradeTests,
 * open a report through LedgerTests, and read back either the searched DataRows or what the grid
 * view displays. Row indexes found in the searched rows are reused as grid row handles, so each
 * check relies on the grid listing rows in the order the search returned them. Every test builds
 * its own MAIN and disposes it. The bill-alert test saves the alert setting in one MAIN, disposes
 * it, and builds a second MAIN to see what its start shows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Reports and ledgers over slips entered through their own windows: a row's double-click,
    /// the VAT of the stored lines, the ledger layouts, the receivables summary's link and the
    /// overdue-bill alert at the start.
    /// </summary>
    public class ReportJobTests
    {
        /// <summary>A sale to Buyer Co of 5 pens at 1,000 (5,000 and 500 VAT on top), with what is paid at once in cash.</summary>
        static MAIN SaleOf5000(string paid)
        {
            MAIN main = TradeTests.NewCompany();
            Form slip = TradeTests.Slip(main, "매출전표");
            TradeTests.PickCustomer(slip, "Buyer");
            // With no price given, the product dialog keeps the pen's own 1,000 selling price: 5 x
            // 1,000 = 5,000 supply.
            TradeTests.AddLine(slip, "Pen", "5", null);
            // With null, no payment is entered, so the whole 5,500 stays owed.
            if (paid != null)
                TradeTests.PayCash(slip, paid);
            TradeTests.Save(slip);
            return main;
        }

        /// <summary>Double-clicks the grid of the report on the given row, as the mouse does.</summary>
        static void DoubleClick(DIAGRAM diagram, int row)
        {
            // The focus moves first because the event is raised directly with EventArgs.Empty,
            // which carries no mouse position to pick a row from.
            Fixture.Field<GridView>(diagram, "gviewMain").FocusedRowHandle = row;
            var grid = Fixture.Field<DataGridView>(Fixture.Field<DevExpress.XtraGrid.GridControl>(diagram, "gridMain"), "Grid");
            // Calling OnDoubleClick raises the grid's DoubleClick event without any mouse input.
            Fixture.Call(grid, "OnDoubleClick", EventArgs.Empty);
        }

        [Fact]
        public void DoubleClickOnASaleDetailRowOpensItsSlip()
        {
            MAIN main = SaleOf5000(null);
            // The unfiltered select returns this sale's key because it is the only slip saved in
            // this company.
            string key = Convert.ToString(main.Dbconn.ExcuteScalar("select keyindex from BuySell"));
            DIAGRAM diagram = LedgerTests.Report(main, "매출명세서");
            DataRow[] rows = LedgerTests.Search(diagram);

            // The index among the searched rows serves as the grid row handle, which matches only
            // while the view shows the rows unsorted and ungrouped.
            DoubleClick(diagram, Array.FindIndex(rows, r => r["keyindex"].ToString() == key));

            // The slip opened by the double-click is the newest INPUTTRADE child, so Last picks
            // it.
            INPUTTRADE opened = main.MdiChildren.OfType<INPUTTRADE>().Last();
            Assert.Equal(key, Fixture.Field<long>(opened, "keyindex").ToString());
            main.Dispose();
        }

        [Fact]
        public void SaleAndPurchaseWithVatOnTopShowItAddedAndThePurchaseCostsItUnderTaxIncluded()
        {
            MAIN main = SaleOf5000(null);
            Form slip = TradeTests.Slip(main, "매입전표");
            TradeTests.PickCustomer(slip, "Buyer");
            TradeTests.AddLine(slip, "Ink", "1", "120");
            TradeTests.Save(slip);

            // Each line is reduced to name, supply, VAT and total as the searched rows hold them,
            // thousands separators included.
            Func<DataRow, string> line = r => r["pname"] + "|" + r["supply_price"] + "|" + r["amount"] + "|" + r["total_price"];
            // 5 x 1,000 = 5,000 and 10% on top: 500, 5,500.
            Assert.Equal("Pen|5,000|500|5,500", line(LedgerTests.Search(LedgerTests.Report(main, "매출명세서")).First(r => r["pname"].ToString() == "Pen")));
            // Single also checks that the sales report is the only report open before it is
            // closed, so the purchase report opened next is alone.
            main.MdiChildren.OfType<DIAGRAM>().Single().Close();
            // 120 and 10% on top: 12, 132; with 세액 포함 (the default) the ink costs 132.
            Assert.Equal("Ink|120|12|132", line(LedgerTests.Search(LedgerTests.Report(main, "매입명세서")).First(r => r["pname"].ToString() == "Ink")));
            // round() drops the stored decimals so the result compares as a whole number.
            Assert.Equal("132", Convert.ToString(main.Dbconn.ExcuteScalar("select round(stock_price) from BuySell_products where atype=1")));
            main.Dispose();
        }

        [Fact]
        public void BuySaleDetailNamesTheKindOfARentalPurchaseLine()
        {
            MAIN main = TradeTests.NewCompany();
            Form slip = TradeTests.Slip(main, "매입전표");
            TradeTests.PickCustomer(slip, "Buyer");
            // The fifth argument picks the line's kind in the product dialog's combo box, and the
            // detail report must carry it in its subtype column.
            TradeTests.AddLine(slip, "Ink", "1", "120", "대여");
            TradeTests.Save(slip);

            DataRow ink = LedgerTests.Search(LedgerTests.Report(main, "매입매출명세서_상세")).Single(r => r["pname"].ToString() == "Ink");
            Assert.Equal("대여", ink["subtype"].ToString());
            main.Dispose();
        }

        [Fact]
        public void TradeReportsHeadTheTaxOfTheLinesAndTheAmountsByWhatTheyHold()
        {
            MAIN main = SaleOf5000(null);
            // Caption and shown text of the given fields on the first row whose key field holds the value.
            Func<string, string, string, string[], string> heads = (report, key, value, fields) =>
            {
                // A fresh report is opened for each call and closed before returning, so calls
                // never share a window or its search.
                DIAGRAM diagram = LedgerTests.Report(main, report);
                int row = Array.FindIndex(LedgerTests.Search(diagram), r => r[key].ToString() == value);
                GridView view = Fixture.Field<GridView>(diagram, "gviewMain");
                // Each field is looked up by FieldName with Single, so a layout that lacks the
                // field or repeats it fails here; caption and display text are joined with '|',
                // and fields with a space.
                string shown = string.Join(" ", fields.Select(f =>
                {
                    GridColumn column = view.Columns.Cast<GridColumn>().Single(c => c.FieldName == f);
                    return column.Caption + "|" + view.GetRowCellDisplayText(row, column);
                }));
                diagram.Close();
                return shown;
            };
            Assert.Equal("공급가액|5,000 세액|500", heads("매출명세서", "pname", "Pen", new[] { "supply_price", "amount" }));
            Assert.Equal("공급가액|5,000 세액|500", heads("거래처별매출현황", "onames", "Buyer Co", new[] { "supply", "amount" }));
            // The 매출 row shows the 5,500 total under 매출 and nothing under 수금, since
            // SaleOf5000(null) entered no payment.
            Assert.Equal("매출|5,500 수금|", heads("매입매출명세서", "atype", "매출", new[] { "p1", "p2" }));
            Form slip = TradeTests.Slip(main, "매입전표");
            TradeTests.PickCustomer(slip, "Buyer");
            TradeTests.AddLine(slip, "Ink", "1", "120");
            TradeTests.Save(slip);
            // The ink purchase carries nothing over: 0 carried + 132 bought (120 + 12 VAT) - 0
            // paid leaves 132 unpaid.
            Assert.Equal("이월미지급|0 매입|132 미지급금|132", heads("지급현황", "onames", "Buyer Co", new[] { "pre_nright", "sale", "nright" }));
            main.Dispose();
        }

        [Fact]
        public void SalesLedgerAShowsTheAmountReceivedUnderItsCaption()
        {
            MAIN main = SaleOf5000("2000");
            main.Menu_click("매출처원장_A");
            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            // As in TradeTests.PickCustomer, a KeyUp with a letter follows the typed name, and a
            // KeyUp with Return on the list's first entry takes the customer.
            Fixture.Field<TextEdit>(diagram, "Textbox_11").Text = "Buyer";
            Fixture.Call(diagram, "Textbox_11_KeyUp", diagram, new KeyEventArgs(Keys.A));
            Fixture.Field<ListBox>(diagram, "Listbox_11").SelectedIndex = 0;
            Fixture.Call(diagram, "Listbox_11_KeyUp", diagram, new KeyEventArgs(Keys.Return));
            DataRow[] rows = LedgerTests.Search(diagram);

            GridView view = Fixture.Field<GridView>(diagram, "gviewMain");
            // The sale's own line is found by its contents text 상품판매, apart from any other lines
            // the ledger lists for the customer.
            int sale = Array.FindIndex(rows, r => r["contents"].ToString() == "상품판매");
            // 5,500 sold, 2,000 of it received in cash: 3,500 still owed.
            Assert.Equal(new[] { "거래금액|5,500", "수금액|2,000", "미수잔액|3,500" }, new[] { "거래금액", "수금액", "미수잔액" }.Select(caption =>
            {
                // Only visible columns are matched, so a hidden column with the same caption is
                // ignored, while two visible ones with that caption would make Single fail.
                GridColumn column = view.Columns.Cast<GridColumn>().Single(c => c.Caption == caption && c.Visible);
                return caption + "|" + view.GetRowCellDisplayText(sale, column);
            }).ToArray());
            main.Dispose();
        }

        [Fact]
        public void ReceivablesSummaryRowOpensTheCustomersLedger()
        {
            MAIN main = SaleOf5000(null);
            DIAGRAM summary = LedgerTests.Report(main, "미수미지급집계표");
            DataRow[] rows = LedgerTests.Search(summary);

            // Double-clicking the customer's row is expected to open a second DIAGRAM with that
            // customer's ledger, found below as the one that is not the summary.
            DoubleClick(summary, Array.FindIndex(rows, r => r["o_name"].ToString() == "Buyer Co"));

            DIAGRAM ledger = main.MdiChildren.OfType<DIAGRAM>().Single(d => d != summary);
            // The ledger is read from the grid's DataTable rather than through the view, so
            // captions and display formats play no part here.
            DataRow[] lines = ((DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(ledger, "gridMain").DataSource).Rows.Cast<DataRow>().ToArray();
            DataRow sold = lines.Single(r => r["keyindex"].ToString() == Convert.ToString(main.Dbconn.ExcuteScalar("select keyindex from BuySell")));
            // Nothing was received, so the balance after the sale equals the sale: 5,500 and
            // 5,500.
            Assert.Equal("5,500|5,500", sold["sale"] + "|" + sold["result"]);
            main.Dispose();
        }

        [Fact]
        public void BillReceivedOnAReceiptSlipAndDueYesterdayIsListedAtTheNextStart()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            main.Dbconn.ExcuteNonQuery("insert into Office (num, ocode, onames, oname, otype) values (1, 'C01', '가나상사', '가나', 2)");
            main.Menu_click("수금전표");
            INPUTOTHER slip = main.MdiChildren.OfType<INPUTOTHER>().Single();
            // The answer to the customer search is arranged through LedgerTests.Pick before the
            // click that opens the search.
            LedgerTests.Pick();
            Fixture.Field<SimpleButton>(slip, "Button_search_office").PerformClick();
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            // The bill dialog's handler is registered before Button_bill is clicked; it files a
            // bill due yesterday, so the bill is already due when the next start checks.
            Fixture.OnDialog<INPUTAMOUNT>(d =>
            {
                Fixture.Field<TextEdit>(d, "Textbox_bill_number").Text = "자00445566";
                Fixture.Field<TextEdit>(d, "Textbox_bill_price").Text = "70000";
                Fixture.Field<DateEdit>(d, "Datetime_bill").DateTime = DateTime.Today.AddDays(-1);
                Fixture.Call(d, "Button_input_Click", d, EventArgs.Empty);
            });
            Fixture.Field<SimpleButton>(slip, "Button_bill").PerformClick();
            // save_input returns true when the receipt slip has been saved with its bill.
            Assert.True(slip.save_input());
            // The setting is made in the 환경설정 dialog, opened by the menu call below, and is
            // checked by the MAIN built after this one is disposed.
            Fixture.OnDialog<INPUTCONFIG>(cfg =>
            {
                Fixture.Field<CheckBox>(cfg, "Checkbox_billalert").Checked = true;
                Fixture.Field<CheckBox>(cfg, "Checkbox_secu_on").Checked = false;   // no user login at the start
                Fixture.Field<SimpleButton>(cfg, "Button_ok").PerformClick();
            });
            main.Menu_click("환경설정");
            main.Dispose();

            // The alert must be open as soon as the constructor returns; no menu call is made on
            // the new MAIN.
            MAIN next = new MAIN(Fixture.WebId);
            try
            {
                BillAlert alert = Application.OpenForms.OfType<BillAlert>().Single();
                Assert.Equal(1, alert.count);
                ListViewItem bill = Fixture.Field<ListView>(alert, "Listview_bill").Items[0];
                // The first five subitems read kind, due date as yyyy-MM-dd, bill number, amount
                // with thousands separators, and the customer's onames.
                Assert.Equal("받을어음|" + yesterday + "|자00445566|70,000|가나상사", string.Join("|", bill.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(s => s.Text)));
            }
            finally
            {
                // The second MAIN's database connection is closed before Dispose, inside finally,
                // so a failed assertion still releases it.
                next.Dbconn.Odbcconn.Close();
                next.Dispose();
            }
        }
    }
}
