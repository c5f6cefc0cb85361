using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Slips, invoices, statements and opening lists followed from MAIN's menu to what they save.
    /// </summary>
    public class SlipJobTests
    {
        static object Scalar(string sql) { return Fixture.Scalar(Fixture.CompanyDb, sql); }
        static string Text(string sql) { return Convert.ToString(Scalar(sql)); }
        static T F<T>(object o, string name) { return Fixture.Field<T>(o, name); }

        /// <summary>A company (Seller Co) with one customer (num 1) and one product (1 pen at 1,000).</summary>
        static MAIN NewCompany()
        {
            MAIN main = ReportTests.NewMain();
            main.Show();
            Scalar("update Admin set serial='123-45-67891', web_id='slipjob', company_name='Seller Co', president='Kim', address1='Seoul'");
            Scalar("insert into Office(num,ocode,onames,onamed,oname,otype,oserial) values(1,'B01','Buyer Co','Buyer Co','Lee','3','220-81-62517')");
            Scalar("insert into Products(num,pcode,pname,pstandard,punit,pstock_price,psale_price) values(1,'P1','Pen','black','ea',600,1000)");
            clsEasyFax.WebID = "slipjob";
            CallApiService.LoadUserPoint("slipjob");
            return main;
        }

        /// <summary>A sales or purchase slip of one pen line, for customer 1, saved.</summary>
        static void SaveSlip(MAIN main, string name, string unit, string price = null)
        {
            main.Menu_click(name);
            Form slip = main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE");
            F<TextEdit>(slip, "Textbox_office").Text = "Buyer";
            Fixture.Call(slip, "Textbox_office_KeyUp", slip, new KeyEventArgs(Keys.A));
            F<ListBox>(slip, "Listbox_office").SelectedIndex = 0;
            Fixture.Call(slip, "Listbox_office_KeyUp", slip, new KeyEventArgs(Keys.Return));
            Fixture.OnDialog<ADDPRODUCT>(d =>
            {
                F<TextEdit>(d, "Textbox_pname").Text = "Pen";
                Fixture.Call(d, "Textbox_pname_KeyUp", d, new KeyEventArgs(Keys.Return));
                F<TextEdit>(d, "Textbox_unit").Text = unit;
                if (price != null) F<TextEdit>(d, "Textbox_price").Text = price;
                F<SimpleButton>(d, "Button_ok").PerformClick();
            });
            F<SimpleButton>(slip, "Link_add").PerformClick();
            F<SimpleButton>(slip, "Button_savego").PerformClick();
        }

        [Fact]
        public void SaleAfterAnOpeningReceivableSavesItsTotal()
        {
            MAIN main = NewCompany();
            main.Menu_click("미수미지급금이월");
            INPUTMOVEGRID grid = main.MdiChildren.OfType<INPUTMOVEGRID>().Last();
            DataTable dt = F<DataTable>(grid, "dt");
            int row = dt.Rows.Cast<DataRow>().ToList().FindIndex(r => r.RowError == "1");
            grid.GetType().GetField("save_num", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(grid, row);
            dt.Rows[row]["미수금"] = "70000";
            Fixture.Call(grid, "save_nright");
            Assert.Equal("70000", Text("select round(nright_price) from BuySell where atype=92 and o_num=1"));

            // 10 x 1,000 with 10% VAT (부가세별도), all on credit.
            SaveSlip(main, "매출전표", "10");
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
                Fixture.Call(f, "Button_savego_Click", f, EventArgs.Empty);   // 저장 후 추가: the next number is drawn
                Fixture.Call(f, "Button_save_Click", f, EventArgs.Empty);
            });
            F<BarItem>(list, "barButtonrtaxAdd").PerformClick();   // 추가 ▸ 세금계산서
            string month = DateTime.Now.ToString("yyyy-MM-");
            Assert.Equal(month + "0001|" + month + "0002", Text("select group_concat(tax_number order by num separator '|') from New_tax"));
        }
    }
}
