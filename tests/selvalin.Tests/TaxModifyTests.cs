/*
 * Exercises each amendment mode of an issued sales invoice through one path. Amend seeds the
 * seller's data and one issued invoice in New_tax, opens the 매출세금계산서 list and clicks the chosen
 * amendment menu item. A NewTaxModify2 handler lets the test fill that mode's entries and then
 * saves. Meanwhile, a polling timer answers message boxes and records, reviews and closes each
 * NewTax2 window that appears. The tests then read the new New_tax rows back as '|'-joined columns
 * through Row and Link, numbered 2 and, for modes that cancel and reissue, 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// 수정세금계산서: an issued sales invoice amended from the list's menu in each mode NewTaxModify2 offers.
    /// </summary>
    public class TaxModifyTests
    {
        const string Lines = "supply_price, tax_price, total_price, unit_0, supply_0, tax_0, unit_1, supply_1, tax_1, unit_2, supply_2";

        /// <summary>
        /// Issues (as sending records it) an invoice of 2026-11-20 with two lines, 10 x 10,000 and 5 x 20,000:
        /// supply 200,000, tax 20,000, total 220,000; then clicks the list's amendment menu item, lets
        /// fill set the amendment form's entries and saves. Returns the keys of the invoices NewTax2 then showed
        /// (each closed after review, if given, has run on it), in main if given, else in a new one.
        /// The invoice is issued VAT excluded (tax_option 1) unless taxOption says otherwise.
        /// </summary>
        static List<long> Amend(string menuItem, Action<NewTaxModify2> fill, Action<NewTax2> review = null, MAIN main = null, int taxOption = 1)
        {
            main = main ?? Fixture.NewMain();
            // The seller's details go on the company database's Admin row, and the same web id is
            // handed to clsEasyFax, CallApiService and the point table below.
            Fixture.Scalar(Fixture.CompanyDb, "UPDATE Admin SET serial='123-45-67891', web_id='taxmodify', company_name='Seller', president='Kim'");
            clsEasyFax.WebID = "taxmodify";
            CallApiService.LoadUserPoint("taxmodify");
            // REPLACE INTO leaves exactly one point row for the web id whether or not one existed,
            // and sets it to 0 on every call.
            Fixture.Scalar("easy_api", "REPLACE INTO point (webid, mb_point) VALUES ('taxmodify', 0)");
            // The seeded invoice is a sale (atype 2) with two lines of 100,000 supply and 10,000
            // tax each, summing to the header's 200,000, 20,000 and 220,000. Its issu_seqno and
            // issu_id are what the amendments copy into bfo_issu_seqno and bfo_issu_id.
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO New_tax (atype, pdate, tax_number, write_type, pay_type, tax_option, tax, supply_price, tax_price, total_price, " +
                "search_date1, search_date2, search_option1, search_option2, onames, oname, oserial, monames, moname, moserial, " +
                "month_0, day_0, product_0, unit_0, price_0, supply_0, tax_0, month_1, day_1, product_1, unit_1, price_1, supply_1, tax_1, issu_seqno, issu_id, stat_code) VALUES " +
                "(2, '2026-11-20', '2026-11-0001-01', 1, 2, " + taxOption + ", '10', 200000, 20000, 220000, '2026-11-20', '2026-11-20', '1', '1', 'Buyer', 'Lee', '220-81-62517', 'Seller', 'Kim', '123-45-67891', " +
                "'11', '20', 'Widget', '10', '10000', '100000', '10000', '11', '20', 'Gadget', '5', '20000', '100000', '10000', '202611200001', 'ISSU-1', '00')");
            var shown = new List<long>();
            // The ticks run every 30 ms on the UI thread's message loop, so they go on while the
            // menu click below has not returned and can handle the windows it shows.
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied with ToList before the loop, because closing a form
                // changes Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    // Message boxes are found by type name and dismissed with OK through
                    // DialogResult.
                    if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.OK;
                    // A NewTax2 is handled once per invoice key; later ticks that still see the
                    // same window skip it, so review never runs twice on one invoice.
                    if (!(f is NewTax2) || shown.Contains(Fixture.Field<long>(f, "keys"))) continue;
                    shown.Add(Fixture.Field<long>(f, "keys"));
                    review?.Invoke((NewTax2)f);
                    // The window is closed here only if review left it open.
                    if (f.Visible) f.Close();
                }
            };
            timer.Start();
            main.Menu_click("매출세금계산서");
            REGISTER_TAX list = main.MdiChildren.OfType<REGISTER_TAX>().Last();
            // The list's period starts on the first of the invoice's month, so fill_data loads the
            // seeded invoice.
            Fixture.Field<DateEdit>(list, "Datetime_start").DateTime = new DateTime(2026, 11, 1);
            list.fill_data();
            // The amendment form's handler is registered before the menu click opens it; after
            // fill, it runs the save handler with a null sender.
            Fixture.OnDialog<NewTaxModify2>(f =>
            {
                fill(f);
                Fixture.Call(f, "Button_save_Click", null, EventArgs.Empty);
            });
            // The timer is stopped and disposed in finally, so a failing click cannot leave it
            // ticking into the next test.
            try { Fixture.Field<BarButtonItem>(list, menuItem).PerformClick(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        /// <summary>The amended invoice num (after the original, num 1) as "column|column|...".</summary>
        static string Row(long num, string columns)
        {
            // MySQL's CONCAT_WS skips NULL arguments, so a NULL column leaves no field at all; an
            // expected string keeps its field count only when every listed column has a value.
            // Decimal columns come back with four decimals, as in 200000.0000.
            return (string)Fixture.Scalar(Fixture.CompanyDb, "SELECT CONCAT_WS('|', " + columns + ") FROM New_tax WHERE num=" + num);
        }

        static string Link(long num)
        {
            // The fields are issue date, tax number, memos, MODY_CODE, tax_option_sub, and the
            // amended invoice's issue sequence and id. In the assertions the tax number keeps the
            // stem and counts its last part up, -02 then -03.
            return Row(num, "DATE_FORMAT(pdate, '%Y-%m-%d'), tax_number, memos, MODY_CODE, tax_option_sub, bfo_issu_seqno, bfo_issu_id");
        }

        static void Date(NewTaxModify2 f, string name, string date)
        {
            // DateTime.Parse reads the text in the current culture.
            Fixture.Field<DateEdit>(f, name).EditValue = DateTime.Parse(date);
        }

        [Fact]
        public void CorrectionCancelsTheInvoiceAndReissuesItToTheRightBuyerOnTheNewDate()
        {
            string office = null;
            var titles = new List<string>();
            List<long> shown = Amend("barButtonrtaxM2", f =>
            {
                // The new customer's id comes from LAST_INSERT_ID in the same batch; it picks the
                // search entry by Tag and is checked as o_num of the reissue.
                office = Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO Office (onames, onamed, oname, oserial, oemail, oaddress1) VALUES " +
                    "('Right', 'Right Co', 'Park', '214-86-18758', 'right@example.com', 'Seoul'); SELECT LAST_INSERT_ID()").ToString();
                // The search dialog's handler is set up before btnSearchOnames_Click opens it; it
                // selects the single item tagged with the new id and double-clicks it.
                Fixture.OnDialog<MULTISEARCH>(search =>
                {
                    Fixture.Field<ListView>(search, "Listview_result").Items.Cast<ListViewItem>().Single(i => i.Tag.ToString() == office).Selected = true;
                    Fixture.Call(search, "Listview_result_DoubleClick", search, EventArgs.Empty);
                });
                Fixture.Call(f, "btnSearchOnames_Click", null, EventArgs.Empty);
                Date(f, "dtModify22", "2026-11-25");
            }, tax => titles.Add(tax.Text));

            // Correction yields two invoices: num 2 cancels the issued invoice in full, and num 3
            // reissues it.
            Assert.Equal(new long[] { 2, 3 }, shown);
            Assert.Equal(new[] { "매출 수정세금계산서 발행", "매출 수정세금계산서 발행" }, titles);
            Assert.Equal("-200000.0000|-20000.0000|-220000.0000|-10|-100000|-10000|-5|-100000|-10000|0|0", Row(2, Lines));
            Assert.Equal("2026-11-20|2026-11-0001-02||01|1|202611200001|ISSU-1", Link(2));
            // The cancel stays with the first buyer, with o_num 0, while the reissue carries the
            // new customer's id and details.
            Assert.Equal("0|Buyer|Lee|220-81-62517", Row(2, "o_num, onames, oname, oserial"));
            Assert.Equal("200000.0000|20000.0000|220000.0000|10|100000|10000|5|100000|10000||", Row(3, Lines));
            // Only the reissue takes the date entered in dtModify22, and its memos holds the
            // issued invoice's date.
            Assert.Equal("2026-11-25|2026-11-0001-03|2026-11-20|01|1|202611200001|ISSU-1", Link(3));
            Assert.Equal(office + "|Right|Park|214-86-18758|right@example.com|Seoul", Row(3, "o_num, onames, oname, oserial, oemail, oaddress1"));
        }

        [Fact]
        public void SupplyChangeIssuesOneInvoiceOfTheEnteredDifference()
        {
            List<long> shown = Amend("barButtonrtaxM3", f =>
            {
                Date(f, "dtModify32", "2026-11-30");
                // The VAT follows the entered supply at the invoice's rate: 50,000 / 10.
                Fixture.Field<SpinEdit>(f, "txtModifySupply3").Value = 50000;
            });

            Assert.Equal(new long[] { 2 }, shown);
            Assert.Equal("50000.0000|5000.0000|55000.0000|0|50000|5000|0|0|0|0|0", Row(2, Lines));
            Assert.Equal("2026-11-30|2026-11-0001-02|2026-11-20|02|1|202611200001|ISSU-1", Link(2));
        }

        [Fact]
        public void ReturnedGoodsIssueAMinusInvoiceOfTheEnteredAmount()
        {
            List<long> shown = Amend("barButtonrtaxM4", f =>
            {
                Date(f, "dtModify42", "2026-11-28");
                Fixture.Field<SpinEdit>(f, "txtModifySupply4").Value = 30000;
            });

            Assert.Equal(new long[] { 2 }, shown);
            // Returned goods are booked as one line of -1 unit at the invoice's rate of 10:
            // -30,000 supply, -3,000 tax and -33,000 total.
            Assert.Equal("-30000.0000|-3000.0000|-33000.0000|-1|-30000|-3000|0|0|0|0|0", Row(2, Lines));
            Assert.Equal("2026-11-28|2026-11-0001-02|2026-11-20|03|1|202611200001|ISSU-1", Link(2));
        }

        [Fact]
        public void CancelledContractIssuesTheWholeInvoiceAsMinusOnTheCancelDate()
        {
            // The minus invoice is saved again from the review NewTax2 opens it in.
            List<long> shown = Amend("barButtonrtaxM1", f => Date(f, "dtMonth12", "2026-12-01"),
                tax => Fixture.Call(tax, "Button_save_Click", null, EventArgs.Empty));

            Assert.Equal(new long[] { 2 }, shown);
            Assert.Equal("-200000.0000|-20000.0000|-220000.0000|-10|-100000|-10000|-5|-100000|-10000||", Row(2, Lines));
            // MODY_CODE is 04, the issue date comes from dtMonth12, and memos holds the issued
            // invoice's date.
            Assert.Equal("2026-12-01|2026-11-0001-02|2026-11-20|04|1|202611200001|ISSU-1", Link(2));
        }

        [Fact]
        public void LateLetterOfCreditCancelsTheInvoiceAndReissuesItAtZeroRate()
        {
            List<long> shown = Amend("barButtonrtaxM5", f =>
            {
                Date(f, "dtModify52", "2026-12-03");
                Date(f, "dtModify53", "2026-12-05");
            });

            Assert.Equal(new long[] { 2, 3 }, shown);
            Assert.Equal("-200000.0000|-20000.0000|-220000.0000|-10|-100000|-10000|-5|-100000|-10000|0|0", Row(2, Lines));
            Assert.Equal("2026-11-20|2026-11-0001-02||05|1|202611200001|ISSU-1", Link(2));
            // The cancel keeps the rate, tax 10 and tax_option 1, while the reissue checked below
            // has tax 0 and tax_option 4.
            Assert.Equal("10|1", Row(2, "tax, tax_option"));
            // The reissue repeats every supply with tax 0, so the total equals the supply:
            // 200,000.
            Assert.Equal("200000.0000|0.0000|200000.0000|10|100000|0|5|100000|0||", Row(3, Lines));
            // The reissue takes dtModify53's date as its issue date, and dtModify52's date goes in
            // memos.
            Assert.Equal("2026-12-05|2026-11-0001-03|2026-12-03|05|1|202611200001|ISSU-1", Link(3));
            Assert.Equal("0|4", Row(3, "tax, tax_option"));
        }

        [Fact]
        public void LateLetterOfCreditReissuesAVatIncludedInvoiceWithTheHeaderOfItsLines()
        {
            // At zero rate the lines of a VAT-included invoice take their VAT into supply, and so does the header.
            List<long> shown = Amend("barButtonrtaxM5", f =>
            {
                Date(f, "dtModify52", "2026-12-03");
                Date(f, "dtModify53", "2026-12-05");
            }, taxOption: 2);

            Assert.Equal(new long[] { 2, 3 }, shown);
            Assert.Equal("-200000.0000|-20000.0000|-220000.0000|-10|-100000|-10000|-5|-100000|-10000|0|0", Row(2, Lines));
            // With taxOption 2, each line's VAT goes into supply: 100,000 + 10,000 = 110,000 per
            // line, and the header is 2 x 110,000 = 220,000 at tax 0.
            Assert.Equal("220000.0000|0.0000|220000.0000|10|110000|0|5|110000|0||", Row(3, Lines));
            Assert.Equal("0|4", Row(3, "tax, tax_option"));
        }

        [Fact]
        public void DoubleIssueCancelsTheInvoiceOnItsOwnDate()
        {
            // Double issue takes no entries, so fill does nothing; the cancel keeps the issued
            // invoice's date both as issue date and in memos.
            List<long> shown = Amend("barButtonrtaxM6", f => { });

            Assert.Equal(new long[] { 2 }, shown);
            Assert.Equal("-200000.0000|-20000.0000|-220000.0000|-10|-100000|-10000|-5|-100000|-10000|0|0", Row(2, Lines));
            Assert.Equal("2026-11-20|2026-11-0001-02|2026-11-20|06|1|202611200001|ISSU-1", Link(2));
        }

        /// <summary>
        /// A window holding a web browser that is closed but left to the finalizer shuts the runtime's
        /// browser engine down from the finalizer thread, and the next such window built meanwhile
        /// never opens; so the invoice NewTax2 reopens through 수정 and a customer opened from
        /// 거래처등록 are disposed once they close.
        /// </summary>
        [Fact]
        public void InvoiceAndCustomerWindowsAreDisposedOnceClosed()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO Office (ocode, onames) VALUES ('C001', 'Buyer')");
            main.Menu_click("거래처등록");
            INPUTBASIC customers = main.MdiChildren.OfType<INPUTBASIC>().Last();
            INPUTOFFICE customer = null;
            // The customer window is captured and closed by its handler as soon as it shows; its
            // disposal is checked at the end.
            Fixture.OnDialog<INPUTOFFICE>(f => { customer = f; f.Close(); });
            Fixture.Call(customers, "Menuitem_fix_Click", customers, EventArgs.Empty);
            var invoices = new List<NewTax2>();
            // invoices.Add serves as review, collecting each NewTax2 so its disposal can be
            // checked after Amend closes it; main is passed so the amendment runs in the same MAIN
            // as the customer window.
            Amend("barButtonrtaxM6", f => { }, invoices.Add, main);

            Assert.True(customer.IsDisposed);
            // Assert.Single also shows that double issue opens exactly one invoice window.
            Assert.Single(invoices);
            Assert.True(invoices[0].IsDisposed);
        }
    }
}
