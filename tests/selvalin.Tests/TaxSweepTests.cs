/*
 * Seeds one company and opens REGISTER_TAX lists through their menu captions to drive their
 * commands. It edits and adds invoices through FORMTAX, previews through Print_tax, and reads the
 * statement and unbilled-sales lists. Dialogs are answered by handlers registered before the bar
 * item or menu click that opens them. Results are checked in the database with CONCAT_WS or, for
 * the lists, through Cell, which maps a column caption to its field in the list's data table.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>Faults found following the tax-invoice, statement and unbilled-sales lists through the program.</summary>
    public class TaxSweepTests
    {
        /// <summary>A company with one customer (num 1), one sales and one purchase invoice of supply 100,000 and tax 10,000, and the list layouts beside the program.</summary>
        static MAIN Company()
        {
            MAIN main = Fixture.NewMain();
            Fixture.Scalar(Fixture.CompanyDb, "UPDATE Admin SET serial='123-45-67891', web_id='taxsweep', company_name='Seller', president='Kim', zipcode='04524'");
            clsEasyFax.WebID = "taxsweep";
            CallApiService.LoadUserPoint("taxsweep");
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO Office (onames, onamed, oname, oserial, oemail, ocode) VALUES ('Buyer', 'Buyer', 'Lee', '220-81-62517', 'buyer@example.com', 'C1')");
            // Rows are dated today; the tests open the lists without setting a date range.
            string d = DateTime.Today.ToString("yyyy-MM-dd");
            // atype 2 gives a sales invoice and atype 1 a purchase invoice with the same amounts,
            // both for customer num 1, with a tax_number of the year-month followed by -0001-01.
            foreach (int atype in new[] { 2, 1 })
                Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO New_tax (atype, pdate, tax_number, write_type, pay_type, tax_option, tax_option_sub, tax, supply_price, tax_price, total_price, o_num, " +
                    "search_date1, search_date2, search_option1, search_option2, onames, oname, oserial, monames, moname, moserial, month_0, day_0, product_0, unit_0, price_0, supply_0, tax_0, stat_code, memos) VALUES " +
                    "(" + atype + ", '" + d + "', '" + d.Substring(0, 7) + "-0001-01', 1, 2, 1, 0, '10', 100000, 10000, 110000, 1, '" + d + "', '" + d + "', '1', '1', " +
                    "'Buyer', 'Lee', '220-81-62517', 'Seller', 'Kim', '123-45-67891', '12', '15', 'Widget', '10', '10000', '100000', '10000', '', 'old')");
            return main;
        }

        static REGISTER_TAX List(MAIN main, string name)
        {
            main.Menu_click(name);
            // Last takes the list this click opened, since lists opened earlier stay open in the
            // same MAIN.
            return main.MdiChildren.OfType<REGISTER_TAX>().Last();
        }

        /// <summary>The first row's text under each caption of the list.</summary>
        static string Cell(REGISTER_TAX list, string caption)
        {
            // Single throws if the caption is missing or appears twice.
            GridView view = Fixture.Field<GridView>(list, "gviewMain");
            var column = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == caption);
            // Reads dt_data rather than the grid's display, so a formatted expectation such as
            // "16,500" passes only if the table already holds that text.
            return Fixture.Field<DataTable>(list, "dt_data").Rows[0][column.FieldName].ToString();
        }

        [Fact]
        public void AnInvoiceEditedInFormtaxIsSaved()
        {
            MAIN main = Company();
            foreach (string name in new[] { "매출세금계산서", "매입세금계산서" })
            {
                REGISTER_TAX list = List(main, name);
                Fixture.OnDialog<FORMTAX>(f =>
                {
                    // Each pass edits the invoice of the list it just opened, with a memo naming
                    // that list.
                    Fixture.Field<Control>(f, "Textbox_memo").Text = "new " + name;
                    Fixture.Call(f, "Button_save_Click", null, EventArgs.Empty);
                    // The dialog is closed only if saving left it open, so that the click returns.
                    if (f.Visible) f.Close();
                });
                Fixture.Field<BarItem>(list, "BarButtonModify").PerformClick();
            }
            // The own company's details (zipcode too) go to the supplier side of a sale and the buyer side of a purchase.
            Assert.Equal("new 매출세금계산서|04524|Seller", Fixture.Scalar(Fixture.CompanyDb, "SELECT CONCAT_WS('|', memos, mzipcode, monames) FROM New_tax WHERE atype=2"));
            Assert.Equal("new 매입세금계산서|04524|Seller", Fixture.Scalar(Fixture.CompanyDb, "SELECT CONCAT_WS('|', memos, zipcode, onames) FROM New_tax WHERE atype=1"));
        }

        [Fact]
        public void AnInvoiceFromTransactionsTakesTheTickedOnesWithoutOpeningTheDetailPage()
        {
            MAIN main = Company();
            // Two unbilled purchase rows (atype 1, tax_out 0) for customer 1: 50,000 + 5,000 under
            // keyindex 7 and 70,000 + 7,000 under keyindex 8.
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO BuySell (keyindex, adate, o_num, atype, amount_option, supply_price, amount_price, total_price, tax_out) VALUES " +
                "(7, CURDATE(), 1, 1, 1, 50000, 5000, 55000, 0), (8, CURDATE(), 1, 1, 1, 70000, 7000, 77000, 0)");
            REGISTER_TAX list = List(main, "매입세금계산서");
            Fixture.OnDialog<FORMTAX>(f =>
            {
                // The customer is set straight into the private office_num, so the form loads
                // customer 1's transactions without the search dialog.
                typeof(FORMTAX).GetField("office_num", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, "1");
                Fixture.Field<RadioButton>(f, "Radio_write_type_2").Checked = true;
                // Calling the date handler loads the transactions into Checklist; only the first,
                // keyindex 7, is then ticked.
                Fixture.Call(f, "Datetime_search_date1_ValueChanged", null, EventArgs.Empty);
                Fixture.Field<CheckedListBox>(f, "Checklist").SetItemChecked(0, true);
                Fixture.Call(f, "Button_save_Click", null, EventArgs.Empty);
                if (f.Visible) f.Close();
            });
            Fixture.Field<BarItem>(list, "BarButtonAdd").PerformClick();
            object num = Fixture.Scalar(Fixture.CompanyDb, "SELECT MAX(num) FROM New_tax WHERE atype=1");
            // The new invoice is made of the ticked row only: 50,000 supply and 5,000 tax.
            Assert.Equal("50000|5000", Fixture.Scalar(Fixture.CompanyDb, "SELECT CONCAT_WS('|', ROUND(supply_price), ROUND(tax_price)) FROM New_tax WHERE num=" + num));
            // Ordered by keyindex, the ticked row's tax_out now holds the new invoice num and the
            // other row stays 0.
            Assert.Equal(num + "|0", Fixture.Scalar(Fixture.CompanyDb, "SELECT GROUP_CONCAT(tax_out ORDER BY keyindex SEPARATOR '|') FROM BuySell"));
        }

        [Fact]
        public void PrintedInvoiceGivesTheSupplyWithSeparators()
        {
            MAIN main = Company();
            REGISTER_TAX list = List(main, "매출세금계산서");
            string supply = null;
            Fixture.OnDialog<Print_tax>(f =>
            {
                // sum_supply is read as text and must carry thousands separators.
                supply = Fixture.Field<DataSet>(f, "printData").Tables["datas1"].Rows[0]["sum_supply"].ToString();
                f.Close();
            });
            Fixture.Field<BarItem>(list, "barButtonPreviewTax").PerformClick();
            Assert.Equal("100,000", supply);
        }

        [Fact]
        public void StatementListShowsEachColumnUnderItsCaption()
        {
            MAIN main = Company();
            // A statement (d_type 4) for customer 1 totalling 16,500; its Tran_office row supplies
            // the customer name the list shows.
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO Tran (d_type, o_num, total_price, t_date, numbers, b_num, addinfo) VALUES (4, 1, 16500, CURDATE(), '1', 'B-7', 'note')");
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO Tran_office (t_num, c_name) VALUES (1, 'Buyer')");
            REGISTER_TAX list = List(main, "거래명세서관리");
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Cell(list, "거래일자"));
            Assert.Equal("Buyer", Cell(list, "거래처명"));
            Assert.Equal("B-7", Cell(list, "전표번호"));
            Assert.Equal("16,500", Cell(list, "합계금액"));
            Assert.Equal("note", Cell(list, "비고"));
        }

        [Fact]
        public void UnbilledSalesListShowsEachCustomersTotals()
        {
            MAIN main = Company();
            // Two unbilled sales rows for customer 1 whose totals sum to 110,000 + 55,000 =
            // 165,000.
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO BuySell (keyindex, adate, o_num, atype, amount_option, supply_price, amount_price, total_price, tax_out) VALUES " +
                "(7, CURDATE(), 1, 2, 1, 100000, 10000, 110000, 0), (8, CURDATE(), 1, 2, 1, 50000, 5000, 55000, 0)");
            REGISTER_TAX list = List(main, "미발행 매출리스트");
            Assert.Equal("Buyer", Cell(list, "거래처명"));
            Assert.Equal("2", Cell(list, "건수"));
            // Compared as a decimal, so the check does not depend on how many decimal places the
            // cell text has.
            Assert.Equal(165000m, Convert.ToDecimal(Cell(list, "합계금액")));
        }
    }
}
