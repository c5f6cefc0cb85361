/*
 * Tests that follow purchase and sale slips under average costing, with worked figures for the
 * purchase lot's remaining units and the cost a sale is charged. The helpers work in a fixed
 * order: open a slip from the menu, pick customer 1 by typing and pressing Return in the customer
 * list, add a pen line through the ADDPRODUCT dialog, then save with Button_savego.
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
    /// Slips followed with hand-worked figures: stock and cost after purchases at two prices,
    /// returns, deleting a slip and the payments on it.
    /// </summary>
    public class SlipSweepTests
    {
        static object Scalar(string sql) { return Fixture.Scalar(Fixture.CompanyDb, sql); }
        static string Text(string sql) { return Convert.ToString(Scalar(sql)); }
        static T F<T>(object o, string name) { return Fixture.Field<T>(o, name); }

        static MAIN NewCompany()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            Scalar("insert into Office(num,ocode,onames,oname,otype,oserial) values(1,'B01','Buyer Co','Lee','3','220-81-62517')");
            Scalar("insert into Products(num,pcode,pname,pstandard,punit,pstock_price,psale_price) values(1,'P1','Pen','black','ea',600,1000)");
            return main;
        }

        /// <summary>
        /// Picks the first entry the customer list offers for "Buyer", which is the one seeded
        /// customer.
        /// </summary>
        static Form Slip(MAIN main, string name)
        {
            main.Menu_click(name);
            Form slip = main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE");
            F<TextEdit>(slip, "Textbox_office").Text = "Buyer";
            Fixture.Call(slip, "Textbox_office_KeyUp", slip, new KeyEventArgs(Keys.A));
            F<ListBox>(slip, "Listbox_office").SelectedIndex = 0;
            Fixture.Call(slip, "Listbox_office_KeyUp", slip, new KeyEventArgs(Keys.Return));
            return slip;
        }

        /// <summary>
        /// The dialog handler is set before Link_add is clicked. A null price leaves the dialog's
        /// own price, and a null kind leaves Combobox_type as it is.
        /// </summary>
        static void AddLine(Form slip, string unit, string price, string kind = null)
        {
            Fixture.OnDialog<ADDPRODUCT>(d =>
            {
                F<TextEdit>(d, "Textbox_pname").Text = "Pen";
                Fixture.Call(d, "Textbox_pname_KeyUp", d, new KeyEventArgs(Keys.Return));
                if (kind != null) F<ComboBoxEdit>(d, "Combobox_type").Text = kind;
                F<TextEdit>(d, "Textbox_unit").Text = unit;
                if (price != null) F<TextEdit>(d, "Textbox_price").Text = price;
                F<SimpleButton>(d, "Button_ok").PerformClick();
            });
            F<SimpleButton>(slip, "Link_add").PerformClick();
        }

        static void Save(Form slip) { F<SimpleButton>(slip, "Button_savego").PerformClick(); }

        [Fact]
        public void ResavedSaleUnderAverageCostHandsItsUnitsBackToTheLot()
        {
            MAIN main = NewCompany();
            main.Dbconn.stock = 0;   // 재고평가: 총평균 (stack_price1)
            Form s = Slip(main, "매입전표"); AddLine(s, "10", "500"); Save(s);
            s = Slip(main, "매출전표"); AddLine(s, "3", null); Save(s);
            // Worked through: 10 bought and 3 sold leaves 7.
            Assert.Equal("7", Text("select round(remain_unit) from BuySell_products where atype=1"));
            // Saving the sale again gives its 3 back (lot full: 10) before drawing them anew: 7.
            main.update_trade(Convert.ToInt64(Scalar("select keyindex from BuySell where atype=2")), "매출", true);
            // update_trade reopens the saved sale as a new INPUTTRADE, which is saved again with
            // nothing changed.
            Save(main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE"));
            Assert.Equal("7", Text("select round(remain_unit) from BuySell_products where atype=1"));
            // The product's remaining units must agree with the lot.
            Assert.Equal(7.0, main.Dbconn.product_remain_unit("1"));
        }
        [Fact]
        public void SaleBeyondTheLotsUnderAverageCostLeavesTheShortfallOnTheLastLot()
        {
            MAIN main = NewCompany();
            main.Dbconn.stock = 0;   // 재고평가: 총평균 (stack_price1)
            Form s = Slip(main, "매입전표"); AddLine(s, "10", "500"); Save(s);
            // The first sale empties the 10-unit lot exactly.
            s = Slip(main, "매출전표"); AddLine(s, "10", null); Save(s);
            // 3 more sold with no lot open: the purchase lot goes to -3 and they cost the average, 500 and its 10% VAT under 세액 포함: 550.
            s = Slip(main, "매출전표"); AddLine(s, "3", null); Save(s);
            Assert.Equal("-3", Text("select round(remain_unit) from BuySell_products where atype=1"));
            // The 3-unit sale line is picked out by its unit, since the 10-unit sale is also atype
            // 2.
            Assert.Equal("550", Text("select round(stock_price) from BuySell_products where atype=2 and unit=3"));
        }
    }
}
