/*
 * Opens MAIN's ledgers, daily summaries and statements over rows inserted straight into the
 * tables. Each check reads a window's bound DataTable, formatted with thousands separators,
 * including the (누계) or (일계:date) rows the report appends. Reports are reached in three ways. Some
 * open from a menu name. Some open from diagram_show_link, given a customer or account as a
 * comma-joined code and name. Others open from the bill alert or a ledger row's double-click,
 * which bring up a further window. The customer ledger tests pair each BuySell slip with an Appear
 * row of the same key, type and date.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace selvalin.Tests
{
    public class ReportTests
    {
        static long Office(MAIN main, string code, string name)
        {
            // The new office's num is read back as the largest num in Office.
            main.Dbconn.ExcuteNonQuery("insert into Office (ocode, onames, oname, otype) values ('" + code + "', '" + name + "', '" + name + "', 2)");
            return Convert.ToInt64(main.Dbconn.ExcuteScalar("select max(num) from Office"));
        }

        [Fact]
        public void CustomerLedgerOpensFromALinkWithTheSaleSlip()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C01", "가나상사");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price, sale_price, nright_price, right_price) values (7001, 2, '" + today + "', " + office + ", 10000, 11000, 0, 11000, 0)");
            main.Dbconn.ExcuteNonQuery("insert into Appear (keyindex, atype, adate) values (7001, 2, '" + today + "')");

            main.Show();
            // The link opens the ledger on the customer given as code and name, and its grid is
            // already filled, with no search pressed.
            main.diagram_show_link("거래처원장", "", "가나상사", "C01,가나상사");

            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            DataTable rows = (DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(diagram, "gridMain").DataSource;
            DataRow sale = rows.Rows.Cast<DataRow>().Single(r => r["keyindex"].ToString() == "7001");
            // Nothing has been received, so the running result equals the sale: 11,000.
            Assert.Equal("11,000", sale["sale"].ToString());
            Assert.Equal("11,000", sale["result"].ToString());
            // The ledger ends with its total row, which repeats the 11,000 sale.
            Assert.Equal("(누계)", rows.Rows[rows.Rows.Count - 1]["types"].ToString());
            Assert.Equal("11,000", rows.Rows[rows.Rows.Count - 1]["sale"].ToString());
            main.Dispose();
        }

        [Fact]
        public void BillAlertListsABillDueTodayAndOpensItsExpiryStatement()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C02", "다라상사");
            // The due date is today, written to call_option, while cdate lies far in the past; the
            // alert lists the bill because it falls due today.
            main.Dbconn.ExcuteNonQuery("insert into Calls (call_type, call_price, cdate, out_num, o_num, keyindex, call_option) values (21, 50000, '2020-01-01', 'B-1', " + office + ", 7002, '" + DateTime.Today.ToString("yyyy-MM-dd") + "')");

            // bill_alert is called directly, so the alert comes up without MAIN being restarted.
            Fixture.Call(main, "bill_alert");

            BillAlert alert = Application.OpenForms.OfType<BillAlert>().Single();
            Assert.Equal(1, alert.count);
            ListViewItem bill = Fixture.Field<ListView>(alert, "Listview_bill").Items[0];
            Assert.Equal("받을어음", bill.Text);
            // SubItems[4] is the customer column, the fifth of the columns the start-up alert test
            // compares.
            Assert.Equal("다라상사", bill.SubItems[4].Text);

            // MAIN is shown before the double-click; the expiry statement is then looked up among
            // its MDI children.
            main.Show();
            bill.Selected = true;
            Fixture.Call(alert, "Listview_bill_DoubleClick", alert, EventArgs.Empty);
            alert.Close();
            DIAGRAM expiry = main.MdiChildren.OfType<DIAGRAM>().Single();
            DataTable rows = (DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(expiry, "gridMain").DataSource;
            // The statement's first row is the bill, with its number and its 50,000 amount.
            Assert.Equal("B-1", rows.Rows[0]["bnumber"].ToString());
            Assert.Equal("50,000", rows.Rows[0]["bprice"].ToString());
            main.Dispose();
        }

        [Fact]
        public void DailySummaryCountsTheDaysSales()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C03", "마바상사");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // A sale of 20,000 supply, 22,000 in all, split as 12,000 in nright_price and 10,000
            // in right_price.
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price, sale_price, nright_price, right_price) values (7003, 2, '" + today + "', " + office + ", 20000, 22000, 0, 12000, 10000)");

            // 일계표 opens a DAILY2 window, not a DIAGRAM, and fills it as it opens.
            main.Menu_click("일계표");

            DAILY2 daily = main.MdiChildren.OfType<DAILY2>().Single();
            // The today table of ds_daily holds the day's sums in its first row.
            DataRow day = Fixture.Field<DataSet>(daily, "ds_daily").Tables["today"].Rows[0];
            Assert.Equal("1", day["t_salecount"].ToString());
            // The sale price counted is the slip's 22,000 total, not its 20,000 supply.
            Assert.Equal("22,000", day["t_saleprice"].ToString());
        }

        [Fact]
        public void DailyDetailListsTheDaysSaleAndPurchase()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C04", "사아상사");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price, sale_price, nright_price, right_price) values (7004, 2, '" + today + "', " + office + ", 30000, 33000, 0, 33000, 0)");
            // A 5,500 purchase from the same office, with 5,000 in right_price and 500 in
            // nright_price.
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price, sale_price, nright_price, right_price) values (7005, 1, '" + today + "', " + office + ", 5000, 5500, 0, 500, 5000)");

            main.Menu_click("일계표(상세포함)");

            // The detailed daily summary keeps sales and purchases apart, in dt_sale and dt_buy.
            DAILYDETAIL_NEW detail = main.MdiChildren.OfType<DAILYDETAIL_NEW>().Single();
            DataRow sale = Fixture.Field<DataTable>(detail, "dt_sale").Rows[0];
            DataRow buy = Fixture.Field<DataTable>(detail, "dt_buy").Rows[0];
            Assert.Equal("사아상사", sale["ds_onames"].ToString());
            Assert.Equal("33,000", sale["ds_total_price"].ToString());
            Assert.Equal("5,500", buy["db_total_price"].ToString());
            // The purchase row shows 5,000 as given, the amount stored in right_price.
            Assert.Equal("5,000", buy["db_give_price"].ToString());
        }
        static DataTable Rows(DIAGRAM diagram)
        {
            return (DataTable)Fixture.Field<DevExpress.XtraGrid.GridControl>(diagram, "gridMain").DataSource;
        }

        /// <summary>
        /// Writes one sale line with amount_option 1, a fixed amount of 10 and no supply_price, so
        /// the supply shown comes from unit times unit_price.
        /// </summary>
        static void SaleLine(MAIN main, long key, string date, long office, long product, int unit, int price)
        {
            main.Dbconn.ExcuteNonQuery("insert into BuySell_products (keyindex, p_num, o_num, unit, unit_price, amount_option, amount, sub_type, bsdate, atype) values (" + key + ", " + product + ", " + office + ", " + unit + ", " + price + ", 1, 10, 1, '" + date + "', 2)");
        }

        static long Product(MAIN main, string code, string name)
        {
            main.Dbconn.ExcuteNonQuery("insert into Products (pcode, pname) values ('" + code + "', '" + name + "')");
            // Like Office, the new product's num is the largest num in Products.
            return Convert.ToInt64(main.Dbconn.ExcuteScalar("select max(num) from Products"));
        }

        [Fact]
        public void CustomerLedgerRowOpensItsSlip()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C05", "자차상사");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price, sale_price, nright_price, right_price) values (7006, 2, '" + today + "', " + office + ", 10000, 11000, 0, 11000, 0)");
            main.Dbconn.ExcuteNonQuery("insert into Appear (keyindex, atype, adate) values (7006, 2, '" + today + "')");
            main.Show();
            main.diagram_show_link("거래처원장", "", "자차상사", "C05,자차상사");

            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            DataTable rows = Rows(diagram);
            // IndexOf gives the row's position in the DataTable, which serves as the focused row
            // handle.
            int sale = rows.Rows.IndexOf(rows.Rows.Cast<DataRow>().Single(r => r["keyindex"].ToString() == "7006"));
            Fixture.Field<DevExpress.XtraGrid.Views.Grid.GridView>(diagram, "gviewMain").FocusedRowHandle = sale;
            // The report's own double-click handler is called once the row is focused.
            Fixture.Call(diagram, "Listview_DoubleClick", diagram, EventArgs.Empty);

            INPUTTRADE slip = main.MdiChildren.OfType<INPUTTRADE>().Single();
            // The opened slip carries the ledger row's key, 7006.
            Assert.Equal(7006L, Fixture.Field<long>(slip, "keyindex"));
            main.Dispose();
        }

        [Fact]
        public void CustomerLedgerTakesTheCarryOverDatedOnItsFirstDay()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C08", "거라상사");
            // The carry-over row has keyindex -1 and atype 92, owes 5,000 and is dated the first
            // day of the period.
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, total_price, nright_price) values (-1, 92, '2020-03-01', " + office + ", 5000, 5000)");
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price, sale_price, nright_price, right_price) values (7014, 2, '2020-03-01', " + office + ", 10000, 11000, 0, 11000, 0)");
            main.Dbconn.ExcuteNonQuery("insert into Appear (keyindex, atype, adate) values (7014, 2, '2020-03-01')");
            main.Show();
            main.diagram_show_link("거래처원장", "", "거라상사", "C08,거라상사");
            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            // The period starts on the carry-over's own date, so the ledger must count it although
            // it shares that first day.
            Fixture.Field<DevExpress.XtraEditors.DateEdit>(diagram, "Datetime_start").DateTime = new DateTime(2020, 3, 1);
            Fixture.Field<DevExpress.XtraEditors.DateEdit>(diagram, "Datetime_end").DateTime = new DateTime(2020, 3, 31);
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);

            DataRow sale = Rows(diagram).Rows.Cast<DataRow>().Single(r => r["keyindex"].ToString() == "7014");
            // The sale's balance adds the 5,000 carried over to the 11,000 sale: 16,000, which the
            // total row repeats.
            Assert.Equal("16,000", sale["result"].ToString());
            Assert.Equal("16,000", Rows(diagram).Rows[Rows(diagram).Rows.Count - 1]["sale"].ToString());
            main.Dispose();
        }

        [Fact]
        public void SalesByProductDetailClosesTheSpecOfEachProduct()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C09", "너더상사");
            long pen = Product(main, "P1", "펜"), ink = Product(main, "P2", "잉크");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Neither product has a spec: 2 pens for 10,000 + 1,000 tax and 1 ink for 3,000 + 300.
            main.Dbconn.ExcuteNonQuery("insert into BuySell_products (keyindex, p_num, o_num, unit, supply_price, tax_price, sub_type, bsdate, atype) values "
                + "(7015, " + pen + ", " + office + ", 2, 10000, 1000, 1, '" + today + "', 2), (7015, " + ink + ", " + office + ", 1, 3000, 300, 1, '" + today + "', 2)");

            main.Show();
            main.Menu_click("상품별매출집계표_상세");
            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);

            // Spec totals carry RowError 규격별합계; each product has no spec and gets its own: 10,000
            // + 1,000 = 11,000 and 3,000 + 300 = 3,300.
            Assert.Equal(new[] { "11,000", "3,300" }, Rows(diagram).Rows.Cast<DataRow>().Where(r => r.RowError == "규격별합계").Select(r => r["total_price"].ToString()).ToArray());
            main.Dispose();
        }

        [Fact]
        public void SaleDetailListsEachLineWithTaxAndTheRunningTotal()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C06", "카타상사");
            long pen = Product(main, "P1", "펜"), ink = Product(main, "P2", "잉크");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price, sale_price, nright_price, right_price) values (7007, 2, '" + today + "', " + office + ", 13000, 14300, 0, 14300, 0)");
            // Pen: 2 x 5,000 = 10,000 supply; ink: 1 x 3,000; the slip total of 14,300 is 13,000
            // plus 10% tax.
            SaleLine(main, 7007, today, office, pen, 2, 5000);
            SaleLine(main, 7007, today, office, ink, 1, 3000);

            main.Show();
            main.Menu_click("매출명세서");
            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);

            // Rows with an empty pname are extra or total rows and are left out of the line check.
            DataRow[] lines = Rows(diagram).Rows.Cast<DataRow>().Where(r => r["pname"].ToString() != "").ToArray();
            Assert.Equal(new[] { "펜|10,000|1,000|11,000", "잉크|3,000|300|3,300" },
                lines.Select(r => r["pname"] + "|" + r["supply_price"] + "|" + r["amount"] + "|" + r["total_price"]).ToArray());
            // A slip with no discount, costs or card fee gets no rows for them.
            Assert.DoesNotContain(Rows(diagram).Rows.Cast<DataRow>(), r => r["pstandard"].ToString() == "(제비용)" || r["pstandard"].ToString() == "(카드수수료)");
            // The last row is the running total, equal to 11,000 + 3,300 = 14,300.
            DataRow total = Rows(diagram).Rows.Cast<DataRow>().Last();
            Assert.Equal("(누계)", total["pstandard"].ToString());
            Assert.Equal("14,300", total["total_price"].ToString());
            main.Dispose();
        }

        [Fact]
        public void PeriodTakesASlipOnItsEndDayAndNotTheNextDay()
        {
            MAIN main = Fixture.NewMain();
            long office = Office(main, "C07", "파하상사");
            long pen = Product(main, "P1", "펜");
            // One slip on the last day of March and one on the first of April, so the period end
            // is tested at its edge.
            main.Dbconn.ExcuteNonQuery("insert into BuySell (keyindex, atype, adate, o_num, supply_price, total_price) values (7008, 2, '2020-03-31', " + office + ", 1000, 1100), (7009, 2, '2020-04-01', " + office + ", 2000, 2200)");
            SaleLine(main, 7008, "2020-03-31", office, pen, 1, 1000);
            SaleLine(main, 7009, "2020-04-01", office, pen, 1, 2000);

            main.Show();
            main.Menu_click("매출명세서");
            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            Fixture.Field<DevExpress.XtraEditors.DateEdit>(diagram, "Datetime_start").DateTime = new DateTime(2020, 3, 1);
            Fixture.Field<DevExpress.XtraEditors.DateEdit>(diagram, "Datetime_end").DateTime = new DateTime(2020, 3, 31);
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);

            // Only 7008 is listed: the end date takes in its whole day, while 1 April lies
            // outside.
            Assert.Equal(new[] { "7008" }, Rows(diagram).Rows.Cast<DataRow>().Where(r => r["pname"].ToString() != "").Select(r => r["keyindex"].ToString()).ToArray());
            // The total is 7008's 1,100 alone; 7009's 2,200 is not added.
            Assert.Equal("1,100", Rows(diagram).Rows.Cast<DataRow>().Last()["total_price"].ToString());
            main.Dispose();
        }
        [Fact]
        public void StockStatusCarriesTheOpeningStockAndTotalsTheRemainder()
        {
            MAIN main = Fixture.NewMain();
            long pen = Product(main, "P1", "펜"), ink = Product(main, "P2", "잉크");
            DateTime today = DateTime.Today;
            // before is the last day of the previous month and now is today, so the pen's first 10
            // units count as opening stock.
            string before = new DateTime(today.Year, today.Month, 1).AddDays(-1).ToString("yyyy-MM-dd"), now = today.ToString("yyyy-MM-dd");
            // Pen: 10 bought before the month, 5 bought and 3 sold in it, all at a cost of 600; ink: 4 bought at 1,000.
            main.Dbconn.ExcuteNonQuery("insert into BuySell_products (keyindex, p_num, unit, stock_price, sub_type, bsdate, atype) values "
                + "(7010, " + pen + ", 10, 600, 1, '" + before + "', 1), (7011, " + pen + ", 5, 600, 1, '" + now + "', 1), "
                + "(7012, " + pen + ", 3, 600, 1, '" + now + "', 2), (7013, " + ink + ", 4, 1000, 1, '" + now + "', 1)");

            main.Show();
            main.Menu_click("재고현황");
            DIAGRAM diagram = main.MdiChildren.OfType<DIAGRAM>().Single();
            // No period is set; the expected rows take the default period as one that excludes
            // before and includes today.
            Fixture.Call(diagram, "Button_1_search_Click", diagram, EventArgs.Empty);

            // Pen: 10 + 5 - 3 = 12 left, at 600 each 7,200; ink 4 x 1,000 = 4,000; totals 10, 9,
            // 3, 16 and 11,200.
            Assert.Equal(new[] { "펜|10|5|3|12|7,200", "잉크|0|4|0|4|4,000", "(누계)|10|9|3|16|11,200" },
                Rows(diagram).Rows.Cast<DataRow>().Select(r => (r["pname"].ToString() + r["pstandard"]) + "|" + r["pre_unit"] + "|" + r["input"] + "|" + r["output"] + "|" + r["remain"] + "|" + r["stock_price"]).ToArray());
            main.Dispose();
        }
        [Fact]
        public void BankBookRunsTheBalanceOnFromTheCarriedOverAmount()
        {
            MAIN main = Fixture.NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Bank (bacode, baname, banumber) values ('B1', '국민', '123')");
            // The account's num is what the in_num and out_num of the Calls rows refer to.
            string bank = main.Dbconn.ExcuteScalar("select num from Bank").ToString();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // 100,000 paid in long before the period; in it, 30,000 drawn and then 50,000 paid in.
            main.Dbconn.ExcuteNonQuery("insert into Calls (keyindex, call_type, call_price, charge, cdate, in_num, out_num) values "
                + "(7020, 11, 100000, 0, '2020-01-01', '" + bank + "', ''), (7021, 12, 30000, 0, '" + today + "', '', '" + bank + "'), (7022, 11, 50000, 0, '" + today + "', '" + bank + "', '')");

            main.Show();
            // The link gives code, name and account number, and the bank book opens already
            // filled, with no search pressed.
            main.diagram_show_link("은행계좌명세서", "", "국민", "B1,국민,123");

            DataRow[] rows = Rows(main.MdiChildren.OfType<DIAGRAM>().Single()).Rows.Cast<DataRow>().ToArray();
            // Separators are removed so amounts compare as plain digits.
            Func<DataRow, string> money = r => r["bank_in"].ToString().Replace(",", "") + "|" + r["bank_out"].ToString().Replace(",", "") + "|" + r["bank_remain"].ToString().Replace(",", "");
            // The first row carries 100,000 forward with blank in and out; then 100,000 - 30,000 =
            // 70,000 and 70,000 + 50,000 = 120,000.
            Assert.Equal(new[] { "||100000", "0|30000|70000", "50000|0|120000" }, rows.Take(3).Select(money).ToArray());
            // The fourth row is the day's total, labelled with today's date.
            Assert.Equal("(일계:" + today + ")", rows[3]["call_type"].ToString());
            // The day total holds only today's 50,000 in and 30,000 out, not the 100,000 carried
            // over.
            Assert.Equal("50000|30000", rows[3]["bank_in"].ToString().Replace(",", "") + "|" + rows[3]["bank_out"].ToString().Replace(",", ""));
            main.Dispose();
        }
    }
}
