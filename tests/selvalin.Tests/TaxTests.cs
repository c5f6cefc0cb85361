using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using AXCROSSCERTLib;
using Xunit;

namespace selvalin.Tests
{
    public class TaxTests
    {
        /// <summary>The print data REGISTER.new_print_fill hands Print_tax for one invoice.</summary>
        static DataSet InvoicePrint(string supply, string tax, string total)
        {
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

        static Bitmap Render(DataSet data)
        {
            var print = new Print_tax(null);
            print.setting_basic("세금계산서", data);
            var bmp = new Bitmap(827, 1169);
            bmp.SetResolution(100, 100);
            using (var g = Graphics.FromImage(bmp))
            {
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
                    Assert.Equal(0, InkInMillimetres(blank, 57, top + 57, 108, top + 62));
                    Assert.True(InkInMillimetres(filled, 57, top + 57, 108, top + 62) > 20);
                    Assert.True(InkInMillimetres(filled, 112, top + 57, 153, top + 62) > 20);
                }
            }
        }

        [Fact]
        public void BusinessNumberCheckDigit()
        {
            object bill = Activator.CreateInstance(typeof(MAIN).Assembly.GetType("selvalin.DBBILL_mysql"), new object[] { null });
            Func<string, bool> valid = no => (bool)bill.GetType().GetMethod("IsValidBizNo").Invoke(bill, new object[] { no });
            Assert.True(valid("123-45-67891"));
            Assert.False(valid("123-45-67890"));
            Assert.False(valid("123-45-6789"));
        }

        [Fact]
        public void SigningTakesOnlyACertificateOfTheCompanysBusinessNumber()
        {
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
                Environment.SetEnvironmentVariable("CROSSCERT_DIR", null);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
