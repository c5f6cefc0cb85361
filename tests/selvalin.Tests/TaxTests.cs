/*
 * Runs the tax invoice features end to end: printing an invoice page, checking business numbers
 * and signing certificates, sending invoices and SMS through the service database, saving
 * statements, and issuing an invoice from picked slips. Company, SalesInvoice and SalesList set up
 * the state in order: first the company row and point balance, then the invoice rows, then the
 * opened list with its rows marked. Private members are reached by reflection through Fixture.Call
 * and Fixture.Field. Dialogs are answered by Fixture.OnDialog or by a Boxes timer, and both must
 * be in place before the call that shows the dialog. Tests that sign point CROSSCERT_DIR at a
 * fresh temporary directory and remove it in finally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AXCROSSCERTLib;
using Xunit;

namespace selvalin.Tests
{
    public class TaxTests
    {
        /// <summary>The print data REGISTER.new_print_fill hands Print_tax for one invoice.</summary>
        static DataSet InvoicePrint(string supply, string tax, string total)
        {
            // Builds the three tables whose columns Print_tax reads: "other" holds the date and
            // invoice number, "users" holds the seller (s…) and buyer (c…) fields, and "datas1"
            // holds the sums. Passing empty amounts gives the blank baseline page.
            var ds = new DataSet("print");
            var other = ds.Tables.Add("other");
            foreach (var c in new[] { "year", "month", "day", "tran_number" }) other.Columns.Add(c);
            other.Rows.Add("2026", "12", "15", "2026-12-0001-01");
            var users = ds.Tables.Add("users");
            foreach (var c in new[] { "snumber", "snames", "sname", "saddress", "soption1", "soption2", "cnumber", "cnames", "cname", "caddress", "coption1", "coption2" }) users.Columns.Add(c);
            users.Rows.Add("123-45-67891", "Seller", "Kim", "Seoul", "retail", "goods", "220-81-62517", "Buyer", "Lee", "Busan", "mfg", "parts");
            var datas = ds.Tables.Add("datas1");
            foreach (var c in new[] { "sum_supply", "sum_tex", "tex_total", "etc" }) datas.Columns.Add(c);
            datas.Rows.Add(supply, tax, total, "청구");
            return ds;
        }

        /// <summary>
        /// Counts dark pixels, those with all three channels below 128, in a rectangle given in
        /// millimetres; the bounds are half-open. px turns millimetres into pixels from the
        /// bitmap's DPI: at 100 dpi it is 100 / 25.4 ≈ 3.94, so 57 mm becomes pixel 224. The
        /// rectangle must lie inside the bitmap, or GetPixel throws.
        /// </summary>
        static int InkInMillimetres(Bitmap bmp, float x1, float y1, float x2, float y2)
        {
            int ink = 0;
            float px = bmp.HorizontalResolution / 25.4f;
            for (int x = (int)(x1 * px); x < (int)(x2 * px); x++)
                for (int y = (int)(y1 * px); y < (int)(y2 * px); y++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.R < 128 && c.G < 128 && c.B < 128) ink++;
                }
            return ink;
        }

        /// <summary>
        /// Print_tax is built with null, loaded through setting_basic, and its private
        /// doc_PrintPage handler is called directly with a PrintPageEventArgs over the bitmap's
        /// Graphics, so no printer is involved. 827 × 1169 pixels at 100 dpi is A4: 210 mm / 25.4 ×
        /// 100 ≈ 827.
        /// </summary>
        static Bitmap Render(DataSet data)
        {
            var print = new Print_tax(null);
            print.setting_basic("세금계산서", data);
            var bmp = new Bitmap(827, 1169);
            bmp.SetResolution(100, 100);
            using (var g = Graphics.FromImage(bmp))
            {
                // A new Bitmap starts as transparent black, whose R, G and B are 0, so without
                // this clear InkInMillimetres would count every untouched pixel as ink.
                g.Clear(Color.White);
                var page = new Rectangle(0, 0, 827, 1169);
                Fixture.Call(print, "doc_PrintPage", print, new PrintPageEventArgs(g, page, page, new PageSettings()));
            }
            return bmp;
        }

        [Fact]
        public void PrintedInvoiceShowsItsAmountsOnBothCopies()
        {
            using (Bitmap blank = Render(InvoicePrint("", "", "")))
            using (Bitmap filled = Render(InvoicePrint("1,000,000", "100,000", "1,100,000")))
            {
                // 공급가액 and 세액 cells of the supplier copy (top) and the buyer copy (140 mm lower).
                foreach (float top in new[] { 0f, 140f })
                {
                    // No ink on the blank page shows that the rectangle holds no box lines, so the
                    // ink counted on the filled page below can only come from the printed amounts.
                    Assert.Equal(0, InkInMillimetres(blank, 57, top + 57, 108, top + 62));
                    Assert.True(InkInMillimetres(filled, 57, top + 57, 108, top + 62) > 20);
                    Assert.True(InkInMillimetres(filled, 112, top + 57, 153, top + 62) > 20);
                }
            }
        }

        [Fact]
        public void BusinessNumberCheckDigit()
        {
            // DBBILL_mysql is created with a null connection, since IsValidBizNo works on the
            // string alone. The valid number fails once its last digit is changed, and a number
            // one digit short fails too.
            object bill = Activator.CreateInstance(typeof(MAIN).Assembly.GetType("selvalin.DBBILL_mysql"), new object[] { null });
            Func<string, bool> valid = no => (bool)bill.GetType().GetMethod("IsValidBizNo").Invoke(bill, new object[] { no });
            Assert.True(valid("123-45-67891"));
            Assert.False(valid("123-45-67890"));
            Assert.False(valid("123-45-6789"));
        }

        [Fact]
        public void SigningTakesOnlyACertificateOfTheCompanysBusinessNumber()
        {
            // CheckSign returns text starting with "1|" when it refuses and an empty string when
            // it accepts. The order matters: an empty store is refused, and a certificate of
            // another business number is still refused. The store is then wiped, so the last check
            // sees only the certificate matching the Admin serial.
            MAIN main = Fixture.NewMain();
            Fixture.Scalar(Fixture.CompanyDb, "UPDATE Admin SET serial='123-45-67891'");
            string dir = Path.Combine(Path.GetTempPath(), "npki-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("CROSSCERT_DIR", dir);
            try
            {
                object bill = Activator.CreateInstance(typeof(MAIN).Assembly.GetType("selvalin.DBBILL_mysql"), new object[] { main.Dbconn });
                Func<string> checkSign = () => (string)bill.GetType().GetMethod("CheckSign").Invoke(bill, null);

                Assert.StartsWith("1|", checkSign());
                AxCrossCertClass.CreateTestCertificate("220-81-62517");
                Assert.StartsWith("1|", checkSign());
                Directory.Delete(dir, true);
                AxCrossCertClass.CreateTestCertificate("123-45-67891");
                Assert.Equal("", checkSign());
            }
            finally
            {
                // Clearing the variable and the directory in finally keeps this certificate store
                // away from later tests, even when an assertion fails.
                Environment.SetEnvironmentVariable("CROSSCERT_DIR", null);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        /// <summary>A company with its business number and web id, the web id holding the given points at the API stand-in.</summary>
        static MAIN Company(string webid, int points)
        {
            // Writes the Admin row and sets clsEasyFax.WebID, then calls LoadUserPoint, and only
            // after that sets the balance. REPLACE INTO overwrites any row with the same key, so
            // the balance is exactly the points given.
            MAIN main = Fixture.NewMain();
            Fixture.Scalar(Fixture.CompanyDb, "UPDATE Admin SET serial='123-45-67891', web_id='" + webid + "', company_name='Seller', president='Kim'");
            clsEasyFax.WebID = webid;
            CallApiService.LoadUserPoint(webid);
            Fixture.Scalar("easy_api", "REPLACE INTO point (webid, mb_point) VALUES ('" + webid + "', " + points + ")");
            return main;
        }

        /// <summary>A sales invoice of one line: supply 100,000 and tax 10,000, to a customer with a valid business number.</summary>
        static void SalesInvoice(DateTime date, string total = "110000")
        {
            // Inserts one line with atype 2, supply 100000 and tax 10000; the default total of
            // 110000 is their sum, and any other total makes the invoice inconsistent. The invoice
            // number comes from the date as yyyy-MM-0001-01. An empty stat_code is what the tests
            // read as not yet sent.
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO New_tax (atype, pdate, tax_number, pay_type, tax_option, tax_option_sub, supply_price, tax_price, total_price, o_num, " +
                "onames, oname, oserial, oemail, monames, moname, moserial, moemail, month_0, day_0, product_0, unit_0, price_0, supply_0, tax_0, stat_code) VALUES " +
                "(2, '" + date.ToString("yyyy-MM-dd") + "', '" + date.ToString("yyyy-MM") + "-0001-01', 2, 1, 0, '100000', '10000', '" + total + "', 0, " +
                "'Buyer', 'Lee', '220-81-62517', 'buyer@example.com', 'Seller', 'Kim', '123-45-67891', 'seller@example.com', '" + date.ToString("MM") + "', '" + date.ToString("dd") + "', 'Widget', '10', '10000', '100000', '10000', '')");
        }

        /// <summary>The 매출세금계산서 list as MAIN opens it, with every invoice checked for sending.</summary>
        static REGISTER_TAX SalesList(MAIN main)
        {
            main.Menu_click("매출세금계산서");
            // Menu_click opens the list as an MDI child; Last takes the newest one when several
            // are open. Its rows come from the private dt_data table.
            REGISTER_TAX list = main.MdiChildren.OfType<REGISTER_TAX>().Last();
            foreach (DataRow row in Fixture.Field<DataTable>(list, "dt_data").Rows)
                row["checks"] = "2";
            return list;
        }

        /// <summary>Closes the plain message boxes the list shows, keeping their texts.</summary>
        sealed class Boxes : IDisposable
        {
            public readonly System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();
            readonly Timer timer = new Timer { Interval = 30 };

            /// <summary>
            /// Every 30 ms the WinForms timer looks for visible forms of type MessageBoxForm. It
            /// records each one's private msgbox_text, or its title when the type has no such
            /// field, and sets DialogResult to answer, which closes a modal form. The ticks run on
            /// the UI thread while the modal box pumps messages, so the boxes shown during the
            /// wrapped call are all answered. Wrap the call in a using, so that Dispose stops the
            /// timer.
            /// </summary>
            public Boxes(DialogResult answer = DialogResult.OK)
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matches first, since closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        Texts.Add(text == null ? f.Text : (string)text.GetValue(f));
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
            }

            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Reads one value from the easy_api database, where the service keeps issued invoices,
        /// point balances and sent SMS.
        /// </summary>
        static object Api(string sql)
        {
            return Fixture.Scalar("easy_api", sql);
        }

        [Fact]
        public void SentInvoiceIsRecordedChargedAndItsStatusReadBack()
        {
            // A fresh webid per test keeps its tax_issue and point rows apart from those of
            // earlier runs.
            string webid = "tax" + Guid.NewGuid().ToString("N").Substring(0, 8);
            MAIN main = Company(webid, 1000);
            SalesInvoice(DateTime.Today);
            string dir = Path.Combine(Path.GetTempPath(), "npki-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("CROSSCERT_DIR", dir);
            try
            {
                AxCrossCertClass.CreateTestCertificate("123-45-67891");
                REGISTER_TAX list = SalesList(main);
                // The result dialog handler is registered before the submit call, because the
                // dialog blocks that call until it is closed.
                Fixture.OnDialog<frmTaxMessage>(f => f.Close());
                Fixture.Call(list, "BarButtonEtaxSubmit_ItemClick", null, null);

                Assert.Equal("00", Api("SELECT stat_code FROM tax_issue WHERE webid='" + webid + "'"));
                Assert.Equal(110000L, Convert.ToInt64(Api("SELECT totl_amt FROM tax_issue WHERE webid='" + webid + "'")));
                // Points go from 1000 to 800, so sending one invoice costs 200 points.
                Assert.Equal(800, Convert.ToInt32(Api("SELECT mb_point FROM point WHERE webid='" + webid + "'")));
                // The same issu_id in both databases links the local invoice to the service
                // record.
                Assert.Equal(Api("SELECT issu_id FROM tax_issue WHERE webid='" + webid + "'"), Fixture.Scalar(Fixture.CompanyDb, "SELECT issu_id FROM New_tax"));
                // The list reloads after sending and takes the service's status.
                Assert.Equal("00", Fixture.Scalar(Fixture.CompanyDb, "SELECT stat_code FROM New_tax"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("CROSSCERT_DIR", null);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SendingIsRefusedWithNoPoints()
        {
            string webid = "tax" + Guid.NewGuid().ToString("N").Substring(0, 8);
            MAIN main = Company(webid, 0);
            SalesInvoice(DateTime.Today);
            REGISTER_TAX list = SalesList(main);
            using (var boxes = new Boxes())
            {
                // The call may throw TargetInvocationException; the filter swallows it only when a
                // Win32Exception from starting the browser is inside, and any other failure still
                // fails the test.
                try { Fixture.Call(list, "BarButtonEtaxSubmit_ItemClick", null, null); }
                // The refusal then opens the charge page in a browser, which this machine lacks.
                catch (System.Reflection.TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
                Assert.Contains(boxes.Texts, t => t.Contains("포인트"));
            }
            // Being refused leaves no issue row at the service and keeps the local stat_code
            // empty.
            Assert.Equal(0L, Convert.ToInt64(Api("SELECT COUNT(*) FROM tax_issue WHERE webid='" + webid + "'")));
            Assert.Equal("", Fixture.Scalar(Fixture.CompanyDb, "SELECT stat_code FROM New_tax"));
        }

        static bool Valid(REGISTER_TAX list)
        {
            // Calls the private check_tax_valid directly. It returns false and shows a message
            // box, which the Boxes around the call records.
            return (bool)typeof(REGISTER_TAX).GetMethod("check_tax_valid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, null);
        }

        [Fact]
        public void OnlyThisOrLastMonthsInvoicesMaySend()
        {
            MAIN main = Company("tax" + Guid.NewGuid().ToString("N").Substring(0, 8), 0);
            SalesInvoice(DateTime.Today.AddMonths(-2));
            REGISTER_TAX list = SalesList(main);
            // Moving the private Datetime_start back three months and calling fill_data brings the
            // two-month-old invoice into the list. The rows are marked after the reload, so the
            // rows being checked carry the mark.
            var window = list.GetType().GetField("Datetime_start", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            ((DevExpress.XtraEditors.DateEdit)window.GetValue(list)).DateTime = DateTime.Today.AddMonths(-3);
            list.fill_data();
            foreach (DataRow row in Fixture.Field<DataTable>(list, "dt_data").Rows) row["checks"] = "2";
            using (var boxes = new Boxes())
            {
                Assert.False(Valid(list));
                Assert.Contains(boxes.Texts, t => t.Contains("직전월"));
            }
        }

        [Fact]
        public void AnInvoiceWhoseTotalIsNotSupplyPlusTaxMayNotSend()
        {
            MAIN main = Company("tax" + Guid.NewGuid().ToString("N").Substring(0, 8), 0);
            // A total of 120000 against 100000 + 10000 = 110000 breaks the rule that total equals
            // supply plus tax.
            SalesInvoice(DateTime.Today, "120000");
            REGISTER_TAX list = SalesList(main);
            using (var boxes = new Boxes())
            {
                Assert.False(Valid(list));
                Assert.Contains(boxes.Texts, t => t.Contains("총금액"));
            }
        }
    

        [Fact]
        public void SmsIsRecordedAndChargedAtTheService()
        {
            string webid = "sms" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The sender number is registered at the service after LoadSendNumberList, and the
            // message form then takes it as the sender.
            MAIN main = Company(webid, 100);
            CallApiService.LoadSendNumberList(webid);
            Api("INSERT INTO sms_sender (webid, call_no) VALUES ('" + webid + "', '0212345678')");
            main.Menu_click("문자발송");
            Form_sms sms = main.MdiChildren.OfType<Form_sms>().Last();
            Fixture.Field<TextBox>(sms, "tb_sms_contents").Text = "Hello";
            Fixture.Field<TextBox>(sms, "tb_sms_reciver").Text = "010-1234-5678";
            Fixture.Call(sms, "btn_sms_add_reciver_Click", null, EventArgs.Empty);
            // Yes answers the send confirmation as well as the result box.
            using (var boxes = new Boxes(DialogResult.Yes))
            {
                Fixture.Call(sms, "btn_sms_send_Click", null, EventArgs.Empty);
                Assert.Contains(boxes.Texts, t => t.Contains("전송성공: 1"));
            }
            // The receiver typed with dashes is stored as digits only, followed by the sender and
            // the text.
            Assert.Equal("01012345678|0212345678|Hello", Api("SELECT CONCAT(call_no, '|', sender, '|', msg_contents) FROM sms_send WHERE webid='" + webid + "'"));
            // Points go from 100 to 80, so one message costs 20; the label on the form shows the
            // same balance.
            Assert.Equal(80, Convert.ToInt32(Api("SELECT mb_point FROM point WHERE webid='" + webid + "'")));
            Assert.Equal("80", Fixture.Field<Label>(sms, "tb_sms").Text);
        }

        [Fact]
        public void StatementIsSavedWithItsLines()
        {
            MAIN main = Company("tran" + Guid.NewGuid().ToString("N").Substring(0, 8), 1000);
            main.Menu_click("거래명세서관리");
            REGISTER_TAX list = main.MdiChildren.OfType<REGISTER_TAX>().Last();
            // The INPUTTAX handler is registered before item_insert_Click opens the dialog; it
            // fills the customer and one line, then saves.
            Fixture.OnDialog<INPUTTAX>(f =>
            {
                Fixture.Field<DevExpress.XtraEditors.TextEdit>(f, "Textbox_office").Text = "Buyer";
                Fixture.Field<DevExpress.XtraEditors.TextEdit>(f, "Textbox_number").Text = "220-81-62517";
                f.List_add("Widget", "S", "3", "5000", "EA", "", "");
                Fixture.Call(f, "Button_save_Click", null, EventArgs.Empty);
            });
            Fixture.Call(list, "item_insert_Click", null, null);

            // 3 × 5000 = 15000 supply, and 10% of that is 1500 tax. numbers counts one line.
            Assert.Equal("1|15000|1500", Fixture.Scalar(Fixture.CompanyDb, "SELECT CONCAT(numbers, '|', ROUND(supply_price), '|', ROUND(tax_price)) FROM Tran"));
            // List_add's quantity lands in p_unit and its unit price in p_stock, which is how the
            // statement tables store them.
            Assert.Equal("Widget|3|5000|15000|1500", Fixture.Scalar(Fixture.CompanyDb, "SELECT CONCAT(p_name, '|', p_unit, '|', p_stock, '|', p_price, '|', p_tax) FROM Tran_products p JOIN Tran t ON p.t_num=t.num"));
            Assert.Equal("Buyer", Fixture.Scalar(Fixture.CompanyDb, "SELECT c_name FROM Tran_office o JOIN Tran t ON o.t_num=t.num"));
            // The list reloads after the entry and shows it.
            Assert.Single(Fixture.Field<DataTable>(list, "dt_data").Rows);
        }

        [Fact]
        public void InvoiceIsIssuedFromSlipsPickedInSelectSell()
        {
            MAIN main = Company("tax" + Guid.NewGuid().ToString("N").Substring(0, 8), 0);
            // The two statements run as one batch, so LAST_INSERT_ID returns the num of the new
            // Office row.
            object office = Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO Office (onames, onamed, oname, oserial, oemail) VALUES ('Buyer', 'Buyer', 'Lee', '220-81-62517', 'buyer@example.com'); SELECT LAST_INSERT_ID()");
            // The slip with keyindex 7 has tax_out 0, meaning no invoice is linked to it yet.
            Fixture.Scalar(Fixture.CompanyDb, "INSERT INTO BuySell (keyindex, adate, o_num, atype, amount_option, supply_price, amount_price, total_price, tax_out) VALUES " +
                "(7, NOW(), " + office + ", 2, 1, 100000, 10000, 110000, 0)");
            REGISTER_TAX list = SalesList(main);
            // As the list's 작성(매출) opens it for a new invoice.
            var tax = new NewTax2(main.Dbconn, list, "매출", "1", 0);
            tax.Show();
            // office_num is private, so it is set by reflection; quick_fill_office_data_Rx then
            // loads that customer into the form, as picking the customer would.
            typeof(NewTax2).GetField("office_num", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(tax, office.ToString());
            Fixture.Call(tax, "quick_fill_office_data_Rx");
            // The SelectSell handler is registered before simpleButton1_Click opens it; it checks
            // all slips and saves, which hands their amounts to the invoice.
            Fixture.OnDialog<SelectSell>(f =>
            {
                Fixture.Call(f, "Button_check_all_Click", null, EventArgs.Empty);
                Fixture.Call(f, "Button_save_Click", null, EventArgs.Empty);
            });
            Fixture.Call(tax, "simpleButton1_Click", null, EventArgs.Empty);
            using (var boxes = new Boxes())
            {
                Fixture.Call(tax, "Button_save_Click", null, EventArgs.Empty);
                // A save that lacked the amounts from the slips would show a message about missing
                // input or a zero amount.
                Assert.Empty(boxes.Texts.Where(t => t.Contains("입력되지") || t.Contains("0원")));
            }

            Assert.Equal("2|100000|10000|110000|220-81-62517", Fixture.Scalar(Fixture.CompanyDb, "SELECT CONCAT(atype, '|', ROUND(supply_price), '|', ROUND(tax_price), '|', ROUND(total_price), '|', oserial) FROM New_tax"));
            // After saving, the slip's tax_out holds the new invoice's num, which links the slip
            // to the invoice.
            Assert.Equal(Fixture.Scalar(Fixture.CompanyDb, "SELECT num FROM New_tax").ToString(), Fixture.Scalar(Fixture.CompanyDb, "SELECT tax_out FROM BuySell").ToString());
        }
}
}
