/*
 * Checks DBCONN's period bounds on a bare instance, then the bill date and the product image
 * insert on a fresh company database opened through Fixture.NewMain.
 */
using System;
using System.Runtime.Serialization;
using Xunit;

namespace selvalin.Tests
{
    public class DbconnTests
    {
        /// <summary>
        /// GetUninitializedObject runs no constructor and sets no fields; these tests call only
        /// make_start and make_end on this instance.
        /// </summary>
        static readonly DBCONN db = (DBCONN)FormatterServices.GetUninitializedObject(typeof(DBCONN));

        [Theory]
        [InlineData("day", "2026-05-17 00:00:00", "2026-05-17 23:59:59")]
        [InlineData("month", "2026-05-01 00:00:00", "2026-05-31 23:59:59")]
        [InlineData("quater", "2026-04-01 00:00:00", "2026-06-30 23:59:59")]
        [InlineData("half", "2026-01-01 00:00:00", "2026-06-30 23:59:59")]
        [InlineData("year", "2026-01-01 00:00:00", "2026-12-31 23:59:59")]
        public void PeriodBounds(string unit, string start, string end)
        {
            // The time 13:45:10 shows that the start drops the time and the end goes to 23:59:59.
            // 17 May lies in the second quarter (1 April to 30 June) and the first half (1 January
            // to 30 June).
            DateTime d = new DateTime(2026, 5, 17, 13, 45, 10);
            Assert.Equal(DateTime.Parse(start), db.make_start(d, unit));
            Assert.Equal(DateTime.Parse(end), db.make_end(d, unit));
        }

        [Fact]
        public void PeriodBoundsReadAsSqlDates()
        {
            // The expected string relies on the culture Program.SetCulture sets, which formats
            // dates as yyyy-MM-dd HH:mm:ss.
            Program.SetCulture();
            Assert.Equal("2026-05-31 23:59:59", db.make_end(new DateTime(2026, 5, 17), "month").ToString());
        }

        [Fact]
        public void BillSenderReadsTheDatabaseDate()
        {
            MAIN main = Fixture.NewMain();
            // DBBILL_mysql is loaded by name through reflection from MAIN's assembly and built
            // with MAIN's connection.
            object bill = Activator.CreateInstance(typeof(MAIN).Assembly.GetType("selvalin.DBBILL_mysql"), new object[] { main.Dbconn });
            Assert.Equal(Fixture.Scalar(Fixture.CompanyDb, "SELECT DATE_FORMAT(now(), '%Y-%m-%d')"), bill.GetType().GetMethod("getNowDate").Invoke(bill, null));
        }

        [Fact]
        public void AddedProductImageLeavesTheStoredImagesAlone()
        {
            MAIN main = Fixture.NewMain();
            // Two stored rows (p_num 1 and 2) are there first. After one image is added, row 1
            // must still hold 'a' and there must be three rows.
            main.Dbconn.ExcuteNonQuery("insert into Products_image(p_num,image_data) values(1,'a'),(2,'b')");
            main.Dbconn.Db_add_products_image(new byte[] { 1, 2, 3 });
            Assert.Equal("a", Fixture.Scalar(Fixture.CompanyDb, "select cast(image_data as char) from Products_image where p_num=1"));
            Assert.Equal(3L, Convert.ToInt64(Fixture.Scalar(Fixture.CompanyDb, "select count(*) from Products_image")));
        }
    }
}
