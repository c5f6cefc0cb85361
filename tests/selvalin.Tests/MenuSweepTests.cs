/*
 * Follows screens reached from MAIN's menu through their add, edit and save paths. Rows are
 * usually seeded with SQL, handlers are driven through Fixture.Call or through PerformClick on
 * DevExpress buttons, and the outcome is read back from the database. The sale-slip and estimate
 * tests pick the customer the way a user does: text in the office box, a KeyUp that fills the
 * suggestion list, and Return on its first entry. They then add a product through ADDPRODUCT.
 * AnswerBoxes keeps answering every message box with OK until it is stopped, for menu paths that
 * may show more than one box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>Faults found following each non-report screen of MAIN's menu through its add/edit/save paths.</summary>
    public class MenuSweepTests
    {
        static MAIN NewMain()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            return main;
        }

        /// <summary>Answers every WinForms message box the code shows while it runs.</summary>
        static Timer AnswerBoxes()
        {
            // This timer never stops itself; the caller stops it in a finally block once the code
            // under test has returned.
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied with ToList, because closing a box changes
                // Application.OpenForms while the loop is still running.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        f.DialogResult = DialogResult.OK;
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void MarginOfACategoryIsLoadedIntoItsEditDialog()
        {
            MAIN main = NewMain();
            // Fixed num values let the Margin_cate row refer to group 1 and category 1.
            main.Dbconn.ExcuteNonQuery("insert into Margin_group(num,mg_code,mg_name) values(1,'G01','도매')");
            main.Dbconn.ExcuteNonQuery("insert into Category(num,ccode,cname) values(1,'A01','문구')");
            main.Dbconn.ExcuteNonQuery("insert into Margin_cate(num,mg_num,cate_num,margin) values(1,1,1,15)");
            var form = new INPUT_M_CATE(main.Dbconn, "상품분류별마진정보");
            // update_setting(1) loads Margin_cate row 1, which shows the group's name, the
            // category's name and its margin.
            form.update_setting(1);

            Assert.Equal("도매", Fixture.Field<Control>(form, "Label_code").Text);
            Assert.Equal("문구", Fixture.Field<Control>(form, "Label_name").Text);
            Assert.Equal(15m, Convert.ToDecimal(Fixture.Field<TextEdit>(form, "Textbox_margin").Text));
        }

        [Fact]
        public void EstimateListOpensFromTheMenuAndAddsThroughTheEstimateWindow()
        {
            MAIN main = NewMain();
            main.Menu_click("견적서관리");
            // The estimate list opens as a REGISTER_TAX child, and Single asserts that it is the
            // only one.
            Form list = main.MdiChildren.Single(f => f is REGISTER_TAX);

            bool opened = false;
            // The handler only records that INPUTORDER opened and then cancels it.
            Fixture.OnDialog<INPUTORDER>(d => { opened = true; d.DialogResult = DialogResult.Cancel; });
            Fixture.Call(list, "item_insert_Click", list, null);
            Assert.True(opened);
        }

        [Fact]
        public void TaxInvoiceListWithoutAWebLoginClosesWithoutOpening()
        {
            MAIN main = NewMain();
            // The boxes this menu path shows are answered OK so that the click returns.
            Timer boxes = AnswerBoxes();
            try
            {
                main.Menu_click("매출세금계산서");
                Assert.DoesNotContain(main.MdiChildren, f => f is REGISTER_TAX);
            }
            finally { boxes.Stop(); }
        }

        [Fact]
        public void SaleSlipWithABillSavedAgainKeepsOneNoteEntry()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Office(num,ocode,onames,oname,otype) values(1,'B01','Buyer Co','Lee','3')");
            main.Dbconn.ExcuteNonQuery("insert into Products(num,pcode,pname,punit,psale_price) values(1,'P1','Pen','ea',1000)");
            main.Menu_click("매출전표");
            Form slip = main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE");
            Fixture.Field<TextEdit>(slip, "Textbox_office").Text = "Buyer";
            // Keys.A stands for an ordinary key press that refreshes the suggestion list; Return
            // on the list then takes the selected customer.
            Fixture.Call(slip, "Textbox_office_KeyUp", slip, new KeyEventArgs(Keys.A));
            Fixture.Field<ListBox>(slip, "Listbox_office").SelectedIndex = 0;
            Fixture.Call(slip, "Listbox_office_KeyUp", slip, new KeyEventArgs(Keys.Return));
            Fixture.OnDialog<ADDPRODUCT>(d =>
            {
                Fixture.Field<TextEdit>(d, "Textbox_pname").Text = "Pen";
                Fixture.Call(d, "Textbox_pname_KeyUp", d, new KeyEventArgs(Keys.Return));
                // 20 units at the product's 1000 sale price come to 20000, the amount the bill
                // below covers.
                Fixture.Field<TextEdit>(d, "Textbox_unit").Text = "20";
                Fixture.Field<SimpleButton>(d, "Button_ok").PerformClick();
            });
            Fixture.Field<SimpleButton>(slip, "Link_add").PerformClick();
            Fixture.OnDialog<INPUTAMOUNT>(d =>
            {
                Fixture.Field<TextEdit>(d, "Textbox_bill_number").Text = "가123";
                Fixture.Field<TextEdit>(d, "Textbox_bill_price").Text = "20000";
                Fixture.Field<SimpleButton>(d, "Button_billok").PerformClick();
            });
            Fixture.Field<SimpleButton>(slip, "Link_bill").PerformClick();
            Fixture.Field<SimpleButton>(slip, "Button_savego").PerformClick();
            // BuySell holds only this slip, so its keyindex identifies the slip.
            long key = Convert.ToInt64(main.Dbconn.ExcuteScalar("select keyindex from BuySell"));

            // Reopens the saved slip for editing; saving it unchanged must not duplicate its bill.
            main.update_trade(key, "매출전표", true);
            Form edit = main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE");
            Fixture.Field<SimpleButton>(edit, "Button_savego").PerformClick();

            // The slip's Inouts rows are read as "count|sum": one entry totalling 20000; a
            // duplicated entry would read "2|40000".
            Assert.Equal("1|20000", main.Dbconn.ExcuteScalar("select concat(count(*),'|',round(sum(total_price))) from Inouts where keyindex=" + key).ToString());
        }

        [Fact]
        public void EstimateReopenedAndSavedKeepsItsTaxRate()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Office(num,ocode,onames,oname,otype) values(1,'B01','Buyer Co','Lee','3')");
            main.Dbconn.ExcuteNonQuery("insert into Products(num,pcode,pname,punit,psale_price) values(1,'P1','Pen','ea',1000)");
            // The estimate window is built directly here instead of being opened from the list.
            var order = new INPUTORDER("견적서관리", main.Dbconn, main);
            order.Show();
            Fixture.Field<TextEdit>(order, "Textbox_office").Text = "Buyer";
            Fixture.Call(order, "Textbox_office_KeyUp", order, new KeyEventArgs(Keys.A));
            Fixture.Field<ListBox>(order, "Listbox_office").SelectedIndex = 0;
            Fixture.Call(order, "Listbox_office_KeyUp", order, new KeyEventArgs(Keys.Return));
            Fixture.OnDialog<ADDPRODUCT>(d =>
            {
                Fixture.Field<TextEdit>(d, "Textbox_pname").Text = "Pen";
                Fixture.Call(d, "Textbox_pname_KeyUp", d, new KeyEventArgs(Keys.Return));
                Fixture.Field<TextEdit>(d, "Textbox_unit").Text = "3";
                Fixture.Field<SimpleButton>(d, "Button_ok").PerformClick();
            });
            Fixture.Field<SimpleButton>(order, "Link_add").PerformClick();
            Fixture.Field<SimpleButton>(order, "Button_save").PerformClick();
            int key = Convert.ToInt32(main.Dbconn.ExcuteScalar("select keyindex from Orders"));

            var again = new INPUTORDER("견적서관리", main.Dbconn, main);
            // The flag is on only while update_setting loads the estimate, and off for the save
            // that follows.
            again.updating = true;
            again.update_setting(key);
            again.updating = false;
            again.Show();
            Fixture.Field<SimpleButton>(again, "Button_save").PerformClick();

            // 3 pens at 1000 make 3000; amount_price 300 is ten percent of that and total_price
            // 3300 is the sum of the two, unchanged by the second save.
            Assert.Equal("300|3300", main.Dbconn.ExcuteScalar("select concat(round(amount_price),'|',round(total_price)) from Orders").ToString());
        }

        [Fact]
        public void CompanyInformationSavedLeavesThePayrollRates()
        {
            MAIN main = NewMain();
            // Seeds the Admin row with a web_id and payroll values, which the company dialog must
            // leave as they are.
            main.Dbconn.ExcuteNonQuery("update Admin set web_id='demo', salary_date=25, rate_pension_A=4.5, rate_health_A=3.06");
            // The dialog is confirmed without any edits.
            Fixture.OnDialog<INPUTCONFIG>(cfg => Fixture.Field<SimpleButton>(cfg, "Button_ok").PerformClick());
            main.Menu_click("자사정보등록");

            // concat_ws joins the three values with '|', and the rates are rounded to two places,
            // so the stored 4.5 reads as 4.50.
            Assert.Equal("25|4.50|3.06", main.Dbconn.ExcuteScalar("select concat_ws('|',salary_date,round(rate_pension_A,2),round(rate_health_A,2)) from Admin").ToString());
        }
    }
}
