/*
 * Job tests that run slips, tax invoices, statements and opening balances through MAIN's screens,
 * then check the rows they write and what their previews print. Printing is captured without a
 * printer: Printed swaps in a PrintController that draws pages into bitmaps at 100 dpi. Ink turns
 * the first page into a map of dark pixels. Shows looks for a text by drawing it in the same font
 * and matching its pixel box exactly somewhere on that map.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Slips, invoices, statements and opening lists followed from MAIN's menu to what they save
    /// and what their print previews draw.
    /// </summary>
    public class SlipJobTests
    {
        static object Scalar(string sql) { return Fixture.Scalar(Fixture.CompanyDb, sql); }
        static string Text(string sql) { return Convert.ToString(Scalar(sql)); }
        static T F<T>(object o, string name) { return Fixture.Field<T>(o, name); }

        /// <summary>A company (Seller Co) with one customer (num 1) and one product (1 pen at 1,000).</summary>
        static MAIN NewCompany()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            // Seeds the seller's details in Admin that the printed statements are expected to
            // show. It also creates customer num 1 and product num 1, which the SQL checks below
            // filter on.
            Scalar("update Admin set serial='123-45-67891', web_id='slipjob', company_name='Seller Co', president='Kim', address1='Seoul'");
            Scalar("insert into Office(num,ocode,onames,onamed,oname,otype,oserial) values(1,'B01','Buyer Co','Buyer Co','Lee','3','220-81-62517')");
            Scalar("insert into Products(num,pcode,pname,pstandard,punit,pstock_price,psale_price) values(1,'P1','Pen','black','ea',600,1000)");
            // The static web id and the point loading use the same id as the Admin row.
            clsEasyFax.WebID = "slipjob";
            CallApiService.LoadUserPoint("slipjob");
            return main;
        }

        /// <summary>A sales or purchase slip of one pen line, for customer 1, saved.</summary>
        static void SaveSlip(MAIN main, string name, string unit, string price = null)
        {
            Form slip = TradeTests.Slip(main, name);
            TradeTests.PickCustomer(slip, "Buyer");
            TradeTests.AddLine(slip, "Pen", unit, price);
            TradeTests.Save(slip);
        }

        /// <summary>Where the first page that the preview's document prints has ink, on paper of 100 dpi.</summary>
        static bool[,] Printed(Form preview)
        {
            var paper = new Paper();
            PrintDocument doc = F<PrintDocument>(preview, "doc");
            // With this controller in place, Print draws into bitmaps instead of a printer.
            doc.PrintController = paper;
            doc.Print();
            using (paper.Page)
                return Ink(paper.Page);
        }

        /// <summary>A printer whose pages are bitmaps; it keeps the first.</summary>
        sealed class Paper : PrintController
        {
            public Bitmap Page;

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                // PageBounds is in hundredths of an inch, so a 100 dpi bitmap of that many pixels
                // covers the whole page.
                var page = new Bitmap(e.PageBounds.Width, e.PageBounds.Height);
                page.SetResolution(100, 100);
                // Only the first page's bitmap is kept; later pages are drawn into bitmaps that
                // are dropped.
                Page = Page ?? page;
                Graphics g = Graphics.FromImage(page);
                // The page starts white so that only what the document draws counts as ink.
                g.Clear(Color.White);
                return g;
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                e.Graphics.Dispose();
            }
        }

        static bool[,] Ink(Bitmap b)
        {
            var ink = new bool[b.Width, b.Height];
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                {
                    Color c = b.GetPixel(x, y);
                    // A pixel is ink when its channels sum below 384: black (0) is ink, white
                    // (765) is not, and gray 128,128,128 sums to exactly 384 and is not.
                    ink[x, y] = c.R + c.G + c.B < 384;
                }
            return ink;
        }

        /// <summary>
        /// Whether the page shows the text: drawn alone in the print's font, its box is found on the
        /// page pixel for pixel.
        /// </summary>
        static bool Shows(bool[,] page, string text, float size)
        {
            bool[,] t;
            // The probe is 800 by 40 pixels, so text wider or taller than that is cut off and
            // cannot match.
            using (var probe = new Bitmap(800, 40))
            using (var font = new Font(FontFamily.GenericSansSerif, size))
            {
                // Uses the same 100 dpi as Paper, so a size in points gives the same pixel height
                // as on the printed page.
                probe.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(probe))
                {
                    g.Clear(Color.White);
                    g.DrawString(text, font, Brushes.Black, 0, 0);
                }
                t = Ink(probe);
            }
            var ink = new List<Point>();
            for (int x = 0; x < t.GetLength(0); x++)
                for (int y = 0; y < t.GetLength(1); y++)
                    if (t[x, y]) ink.Add(new Point(x, y));
            // The text's ink bounding box; text that draws no ink leaves the list empty and Min
            // throws.
            int left = ink.Min(q => q.X), top = ink.Min(q => q.Y), w = ink.Max(q => q.X) - left + 1, h = ink.Max(q => q.Y) - top + 1;
            // Ink pixels first, so that most places fail at once.
            var box = ink.Select(q => new Point(q.X - left, q.Y - top)).ToList();
            // White pixels inside the box are checked too, so a match needs the page blank
            // wherever the text is blank.
            for (int x = 0; x < w; x++)
                for (int y = 0; y < h; y++)
                    if (!t[left + x, top + y]) box.Add(new Point(x, y));
            // Every position where the box fits is tried, row by row; the first exact match
            // returns true.
            for (int y = 0; y + h <= page.GetLength(1); y++)
                for (int x = 0; x + w <= page.GetLength(0); x++)
                    if (box.All(q => page[x + q.X, y + q.Y] == t[left + q.X, top + q.Y]))
                        return true;
            return false;
        }

        [Fact]
        public void SaleAfterAnOpeningReceivableSavesItsTotal()
        {
            MAIN main = NewCompany();
            main.Menu_click("미수미지급금이월");
            INPUTMOVEGRID grid = main.MdiChildren.OfType<INPUTMOVEGRID>().Last();
            DataTable dt = F<DataTable>(grid, "dt");
            // The row the grid marks with RowError "1" is the one saved; save_num is private and
            // set by reflection before save_nright runs.
            int row = dt.Rows.Cast<DataRow>().ToList().FindIndex(r => r.RowError == "1");
            grid.GetType().GetField("save_num", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(grid, row);
            dt.Rows[row]["미수금"] = "70000";
            Fixture.Call(grid, "save_nright");
            // The carried-over 70,000 lands on an atype 92 row for customer 1.
            Assert.Equal("70000", Text("select round(nright_price) from BuySell where atype=92 and o_num=1"));

            // 10 x 1,000 with 10% VAT (부가세별도), all on credit.
            SaveSlip(main, "매출전표", "10");
            // The sale's own receivable is its total alone, 11,000, so the carried-over balance is
            // not added into it.
            Assert.Equal("10000|1000|11000|11000", Text("select concat_ws('|',round(supply_price),round(amount_price),round(total_price),round(nright_price)) from BuySell where atype=2"));
        }

        [Fact]
        public void TwoShortfallsUnderAverageCostAddUpOnTheLot()
        {
            MAIN main = NewCompany();
            main.Dbconn.stock = 0;   // 재고평가: 총평균 (stack_price1)
            SaveSlip(main, "매입전표", "10", "500");
            // 13 sold: the lot's 10 and a shortfall of 3; then 2 more with no lot open.
            SaveSlip(main, "매출전표", "13");
            SaveSlip(main, "매출전표", "2");
            // Worked through: 10 bought and 13 sold leaves -3 on the lot, and the next 2, with no
            // lot open, take it to -5; product_remain_unit must agree.
            Assert.Equal("-5", Text("select round(remain_unit) from BuySell_products where atype=1"));
            Assert.Equal(-5.0, main.Dbconn.product_remain_unit("1"));
        }

        [Fact]
        public void InvoicesOfOneMonthAreNumberedInTurn()
        {
            MAIN main = NewCompany();
            main.Menu_click("매출세금계산서");
            REGISTER_TAX list = main.MdiChildren.OfType<REGISTER_TAX>().Last();
            Fixture.OnDialog<FORMTAX>(f =>
            {
                // Button_savego saves and draws the next number, then Button_save saves the second
                // invoice. Both numbers carry the current month's yyyy-MM- prefix.
                Fixture.Call(f, "Button_savego_Click", f, EventArgs.Empty);   // 저장 후 추가: the next number is drawn
                Fixture.Call(f, "Button_save_Click", f, EventArgs.Empty);
            });
            F<BarItem>(list, "barButtonrtaxAdd").PerformClick();   // 추가 ▸ 세금계산서
            string month = DateTime.Now.ToString("yyyy-MM-");
            Assert.Equal(month + "0001|" + month + "0002", Text("select group_concat(tax_number order by num separator '|') from New_tax"));
        }

        [Fact]
        public void PrintedStatementShowsItsDateAndSupplier()
        {
            MAIN main = NewCompany();
            main.Menu_click("거래명세서관리");
            REGISTER_TAX list = main.MdiChildren.OfType<REGISTER_TAX>().Last();
            bool[,] page = null;
            // MoveTests.AnswerBoxes is held for the whole job and disposed when it ends.
            using (MoveTests.AnswerBoxes())
            {
                Fixture.OnDialog<INPUTTAX>(f =>
                {
                    F<DateEdit>(f, "dateTimePicker1").DateTime = new DateTime(2026, 3, 5);
                    F<TextEdit>(f, "Textbox_office").Text = "Buyer Co";
                    f.List_add("Widget", "S", "3", "5000", "EA", "", "");
                    // Registered before Link_print1 is clicked, since that click saves and opens
                    // the modal preview.
                    Fixture.OnDialog<Print_tran>(p => { page = Printed(p); p.Close(); });
                    F<SimpleButton>(f, "Link_print1").PerformClick();   // 출력하기: saved, then previewed
                    Fixture.Call(f, "Button_save_Click", f, EventArgs.Empty);
                });
                Fixture.Call(list, "item_insert_Click", null, null);
            }
            // The date is checked in yyyy-MM-dd form and the seller's serial in parentheses, each
            // drawn in 9-point type.
            foreach (string shown in new[] { "Buyer Co", "2026-03-05", "Seller Co", "(123-45-67891)", "Kim", "Seoul" })
                Assert.True(Shows(page, shown, 9), shown);
        }

        [Fact]
        public void SalesSlipStatementNamesTheSupplier()
        {
            MAIN main = NewCompany();
            Form slip = TradeTests.Slip(main, "매출전표");
            TradeTests.PickCustomer(slip, "Buyer");
            TradeTests.AddLine(slip, "Pen", "4", null);
            bool[,] page = null;
            Fixture.OnDialog<Print_tran>(p => { page = Printed(p); p.Close(); });
            F<SimpleButton>(slip, "Link_tran1").PerformClick();   // 거래명세서: saved, then previewed
            // 4 pens at 1,000 give a supply of 4,000 and 10% VAT of 400, both expected on the
            // printed statement.
            foreach (string shown in new[] { "Seller Co", "(123-45-67891)", "Kim", "Seoul", "Buyer Co", "4,000", "400" })
                Assert.True(Shows(page, shown, 9), shown);
        }

        [Fact]
        public void PrintedOpeningListShowsItsColumnsUnderTheirCaptions()
        {
            MAIN main = NewCompany();
            // One bill row is seeded in Calls for customer 1 so the opening list has a row to
            // print.
            Scalar("insert into Calls(keyindex,atype,call_type,call_price,cdate,o_num,out_num,call_option) values(-1,99,21,150000,'2026-01-02',1,'A-12345678','2026-06-30')");
            main.Menu_click("어음이월");
            INPUTMOVE move = main.MdiChildren.OfType<INPUTMOVE>().Last();
            bool[,] page = null;
            Fixture.OnDialog<Print_allist>(p => { page = Printed(p); p.Close(); });
            // Ctrl+P delivered through the KeyUp handler opens the Print_allist preview.
            Fixture.Call(move, "INPUTMOVE_KeyUp", move, new KeyEventArgs(Keys.Control | Keys.P));
            foreach (string shown in new[] { "어음번호", "어음구분", "액면가", "어음만기일", "수취/지급처", "수취일", "A-12345678", "받을어음", "150,000", "2026-06-30", "Buyer Co", "2026-01-02" })
                Assert.True(Shows(page, shown, 8), shown);
        }
    }
}
