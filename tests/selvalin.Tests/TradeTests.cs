/*
 * Enters sales, purchase, order and assembly slips as a user would and checks what they write to
 * the company database. NewCompany seeds one customer and two products, and Slip opens a slip from
 * MAIN's menu. PickCustomer, AddLine, PayCash and Save then drive the slip's own handlers. Dialogs
 * are answered either by Fixture.OnDialog handlers registered before the click that opens them or
 * by a polling timer. ReportJobTests reuses these helpers. Assertions read rows back with
 * CONCAT_WS and round, so stored decimals compare as plain numbers, and stock is checked through
 * product_remain_unit.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Sales and purchase slips opened from MAIN's menu, filled through their own handlers and
    /// dialogs, saved and read back from the company database.
    /// </summary>
    public class TradeTests
    {

        static object Scalar(string sql) { return Fixture.Scalar(Fixture.CompanyDb, sql); }
        /// <summary>
        /// Convert.ToString turns a null result into "".
        /// </summary>
        static string Text(string sql) { return Convert.ToString(Scalar(sql)); }

        /// <summary>A company with one customer (num 1) and two products (1 pen, 2 ink), the screen layouts (config.xml) beside the program.</summary>
        internal static MAIN NewCompany()
        {
            MAIN main = Fixture.NewMain();
            main.Show();
            // Office num 1 with onames 'Buyer Co', which PickCustomer finds when "Buyer" is typed.
            Scalar("insert into Office(num,ocode,onames,onamed,oname,otype,oserial) values(1,'B01','Buyer Co','Buyer Co','Lee','3','220-81-62517')");
            // Pen costs 600 and sells at 1,000; ink costs 300 and sells at 500.
            Scalar("insert into Products(num,pcode,pname,pstandard,punit,pstock_price,psale_price) values(1,'P1','Pen','black','ea',600,1000),(2,'P2','Ink','blue','ea',300,500)");
            return main;
        }

        internal static Form Slip(MAIN main, string name)
        {
            main.Menu_click(name);
            // The slip is found by type name as the newest INPUTTRADE child, so a slip opened
            // later is the one returned.
            return main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE");
        }

        static T F<T>(object o, string name) { return Fixture.Field<T>(o, name); }

        /// <summary>Types the customer's name and takes the first match of the quick list.</summary>
        internal static void PickCustomer(Form slip, string name)
        {
            // A KeyUp with a letter runs the search for the typed name; then the first entry is
            // selected, and a KeyUp with Return takes that customer.
            F<TextEdit>(slip, "Textbox_office").Text = name;
            Fixture.Call(slip, "Textbox_office_KeyUp", slip, new KeyEventArgs(Keys.A));
            F<ListBox>(slip, "Listbox_office").SelectedIndex = 0;
            Fixture.Call(slip, "Listbox_office_KeyUp", slip, new KeyEventArgs(Keys.Return));
        }

        /// <summary>Adds a line through the product dialog: search by name, quantity, price.</summary>
        internal static void AddLine(Form slip, string product, string unit, string price, string kind = null)
        {
            // The dialog's handler is registered before Link_add is clicked, since that click
            // opens the dialog.
            Fixture.OnDialog<ADDPRODUCT>(d =>
            {
                F<TextEdit>(d, "Textbox_pname").Text = product;
                Fixture.Call(d, "Textbox_pname_KeyUp", d, new KeyEventArgs(Keys.Return));
                // A null kind leaves the dialog's own kind.
                if (kind != null) F<ComboBoxEdit>(d, "Combobox_type").Text = kind;
                F<TextEdit>(d, "Textbox_unit").Text = unit;
                // A null price leaves the dialog's own price, which in the sale tests is the
                // product's selling price.
                if (price != null) F<TextEdit>(d, "Textbox_price").Text = price;
                F<SimpleButton>(d, "Button_ok").PerformClick();
            });
            F<SimpleButton>(slip, "Link_add").PerformClick();
        }

        /// <summary>Runs the action on the payment dialog, which the named link opens.</summary>
        static void Pay(Form slip, string link, Action<Form> fill)
        {
            // Ticks run on the UI thread's message loop every 50 ms, so they reach the payment
            // dialog while the click below has not yet returned.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "INPUTAMOUNT");
                if (d == null) return;
                // The timer stops before fill runs, so fill runs once even if its clicks let
                // further ticks through.
                timer.Stop();
                fill(d);
            };
            timer.Start();
            F<SimpleButton>(slip, link).PerformClick();
        }

        internal static void PayCash(Form slip, string amount)
        {
            Pay(slip, "Link_cash", d =>
            {
                // The amount is typed as plain digits, and Button_cashok enters it as a cash
                // payment.
                F<TextEdit>(d, "Textbox_cash_price").Text = amount;
                F<SimpleButton>(d, "Button_cashok").PerformClick();
            });
        }

        internal static void Save(Form slip)
        {
            F<SimpleButton>(slip, "Button_savego").PerformClick();
        }

        [Fact]
        public void SalesSlipWithTwoLinesAndCashIsSavedAndMovesStock()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매출전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "2", null);
            AddLine(slip, "Ink", "4", null);
            // 2 x 1,000 + 4 x 500 = 4,000 supply, 400 VAT (부가세별도, 10%).
            Assert.Equal("4,400", F<TextEdit>(slip, "Textbox_bprice").Text);
            PayCash(slip, "4400");
            // Paying the full 4,400 in cash leaves 0 unpaid.
            Assert.Equal("0", F<TextEdit>(slip, "Textbox_bnright_price").Text);
            Save(slip);

            // Appear records the slip with atype 2, the same sales code used in BuySell and Calls
            // below.
            Assert.Equal("2", Text("select atype from Appear"));
            // Customer 1: supply 4,000, VAT 400 and total 4,400, all paid and none unpaid.
            Assert.Equal("1|4000|400|4400|4400|0", Text("select concat_ws('|',o_num,round(supply_price),round(amount_price),round(total_price),round(right_price),round(nright_price)) from BuySell where atype=2"));
            // Lines in entry order: pen 2 x 1,000 = 2,000 and ink 4 x 500 = 2,000, both with
            // sub_type 1.
            Assert.Equal("1,2,1000,2000|2,4,500,2000", Text("select group_concat(concat_ws(',',p_num,round(unit),round(unit_price),round(supply_price)) order by list_num separator '|') from BuySell_products where atype=2 and sub_type=1"));
            // One Calls entry of call_type 1 for the 4,400 cash.
            Assert.Equal("1|4400|2", Text("select concat_ws('|',call_type,round(call_price),atype) from Calls"));
            // The stock of the pen went down by the two sold.
            Assert.Equal(-2.0, main.Dbconn.product_remain_unit("1"));
            // The window is ready for the next slip.
            Assert.Equal("", F<TextEdit>(slip, "Textbox_office").Text);
        }

        [Fact]
        public void PurchaseSlipAddsStockAtItsCost()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매입전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "10", "600");
            Save(slip);
            // Purchase atype 1: 10 x 600 = 6,000, plus 600 VAT, makes 6,600, with nothing paid and
            // all of it unpaid.
            Assert.Equal("1|6000|600|6600|0|6600", Text("select concat_ws('|',atype,round(supply_price),round(amount_price),round(total_price),round(right_price),round(nright_price)) from BuySell"));
            // The purchase line has sub_type 7, and all 10 units remain in the lot.
            Assert.Equal("7|10|10", Text("select concat_ws('|',sub_type,round(unit),round(remain_unit)) from BuySell_products"));
            Assert.Equal(10.0, main.Dbconn.product_remain_unit("1"));

            // A sale of 3 then takes its cost from that lot (first in, first out or average): 600 and its 10% VAT, counted under 세액 포함: 660.
            slip = Slip(main, "매출전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "3", null);
            Save(slip);
            Assert.Equal("660", Text("select round(stock_price) from BuySell_products where atype=2"));
            Assert.Equal(7.0, main.Dbconn.product_remain_unit("1"));
            // The lot gives up the 3 sold: 10 - 3 = 7.
            Assert.Equal("7", Text("select round(remain_unit) from BuySell_products where atype=1"));

            // Saving the sale again hands its 3 back to the lot before taking them anew.
            main.update_trade(Convert.ToInt64(Scalar("select keyindex from BuySell where atype=2")), "매출", true);
            Save(main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE"));
            // Had the 3 not been handed back first, taking them again would leave 7 - 3 = 4 in the
            // lot.
            Assert.Equal("7", Text("select round(remain_unit) from BuySell_products where atype=1"));
            Assert.Equal("660", Text("select round(stock_price) from BuySell_products where atype=2"));
        }

        [Fact]
        public void SavedSlipIsEditedFromMainAndItsRemovedLinesAndPaymentsGo()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매출전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "1", null);
            AddLine(slip, "Ink", "1", null);
            PayCash(slip, "1000");
            Save(slip);
            // The unfiltered key select relies on this being the only slip.
            long key = Convert.ToInt64(Scalar("select keyindex from BuySell"));

            main.update_trade(key, "매출", true);
            Form edit = main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE");
            // Before anything is removed, the edit window holds both lines and the one cash
            // payment.
            Assert.Equal(2, F<DataTable>(edit, "Dt_product").Rows.Count);
            Assert.Equal(1, F<ListView>(edit, "Listview_acount").Items.Count);
            // Drop the ink line and the cash payment, then save again.
            var grid = F<DevExpress.XtraGrid.Views.Grid.GridView>(edit, "gviewMain");
            // Handle 1 is the second line, the ink, because lines keep their entry order.
            grid.FocusedRowHandle = 1;
            Fixture.Call(edit, "Button_remove_Click", edit, EventArgs.Empty);
            // The payment is chosen by selecting it in Listview_acount before Button_del_Click.
            F<ListView>(edit, "Listview_acount").Items[0].Selected = true;
            Fixture.Call(edit, "Button_del_Click", edit, EventArgs.Empty);
            Save(edit);

            // Saving the edit updates the slip in place rather than adding a second one.
            Assert.Equal("1", Text("select count(*) from BuySell"));
            // Only the pen remains: 1,000 + 100 VAT = 1,100, with nothing paid now that the cash
            // entry is gone.
            Assert.Equal("1100|0|1100", Text("select concat_ws('|',round(total_price),round(right_price),round(nright_price)) from BuySell"));
            Assert.Equal("1", Text("select group_concat(p_num) from BuySell_products"));
            // The deleted payment's Calls row is gone as well.
            Assert.Equal("0", Text("select count(*) from Calls"));
        }

        [Fact]
        public void CardPaymentStoresItsFeeRate()
        {
            MAIN main = NewCompany();
            // Card num 1 has a fee rate (baamount) of 3, which the dialog below repeats in
            // Textbox_card_tax.
            Scalar("insert into Card(num,bacode,baname,baamount) values(1,'C1','Visa',3)");
            Form slip = Slip(main, "매출전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "1", null);
            Pay(slip, "Link_card", d =>
            {
                // The card as the card search hands it over: its number, name and fee rate.
                d.GetType().GetField("o_num", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(d, "1");
                F<TextEdit>(d, "Textbox_card_name").Text = "Visa";
                F<TextEdit>(d, "Textbox_card_month").Text = "0";
                F<TextEdit>(d, "Textbox_card_tax").Text = "3";
                F<TextEdit>(d, "Textbox_card_price").Text = "1100";
                // Button_input enters the 1,100 card payment with card_month 0.
                F<SimpleButton>(d, "Button_input").PerformClick();
            });
            // The fee (3% of 1,100 = 33) is added to the slip's total and paid by the card.
            Assert.Equal("33", F<TextEdit>(slip, "Textbox_card_price").Text);
            Save(slip);
            // Calls keeps call_type 31, the card's num in out_num, 1,100 + 33 = 1,133 as the
            // amount, and 3 as card_per.
            Assert.Equal("31|1|1133|3", Text("select concat_ws('|',call_type,out_num,round(call_price),round(card_per)) from Calls"));
            // The save also writes one Inouts row under 카드채권.
            Assert.Equal("1", Text("select count(*) from Inouts where igname='카드채권'"));
        }

        [Theory]
        [InlineData("매출전표", "Button_bank_innumber_Click", "in_num")]
        [InlineData("매입전표", "Button_bank_outnumber_Click", "out_num")]
        public void BankAccountStaysWhenItsSearchIsReopenedAndCancelled(string menu, string lookup, string column)
        {
            MAIN main = NewCompany();
            // Bank num 7 is the account the first search pick must leave in the slip's in_num or
            // out_num.
            Scalar("insert into Bank(num,bacode,baname,banumber,baact) values(7,'B01','국민은행','123-45',1)");
            Form slip = Slip(main, menu);
            PickCustomer(slip, "Buyer");
            // 1,000 + 100 VAT = 1,100, the amount the bank payment records.
            AddLine(slip, "Pen", "1", "1000");
            Pay(slip, "Link_bank", d =>
            {
                // The first search is answered with a pick through OtherSlipTests.Pick, arranged
                // before the lookup opens it.
                OtherSlipTests.Pick();
                Fixture.Call(d, lookup, d, EventArgs.Empty);
                // The search opened again and closed without a pick keeps the account.
                OtherSlipTests.Pick(cancel: true);
                Fixture.Call(d, lookup, d, EventArgs.Empty);
                Fixture.Call(d, "Button_input_Click", d, EventArgs.Empty);
            });
            Save(slip);
            // column is in_num for the sale and out_num for the purchase, as the InlineData pairs
            // them.
            Assert.Equal("7|1100", Text("select concat_ws('|'," + column + ",round(call_price)) from Calls"));
        }

        [Fact]
        public void DiscountOnAllLinesLowersTheirPrices()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매출전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "2", null);
            AddLine(slip, "Ink", "2", null);
            // The handler is registered before Link_discount opens the dialog; a 10 in
            // Textbox_sales lowers each unit price by 10%, 1,000 to 900 and 500 to 450.
            Fixture.OnDialog<INPUTTRADE_SALE>(d =>
            {
                F<TextEdit>(d, "Textbox_sales").Text = "10";
                F<SimpleButton>(d, "button1").PerformClick();
            });
            F<SimpleButton>(slip, "Link_discount").PerformClick();
            // 2 x 900 + 2 x 450 = 2,700 supply, 270 VAT.
            Assert.Equal("2,970", F<TextEdit>(slip, "Textbox_bprice").Text);
            Save(slip);
            // The discounted prices are stored per line, in entry order.
            Assert.Equal("900,450", Text("select group_concat(round(unit_price) order by list_num) from BuySell_products"));
        }

        /// <summary>An estimate or purchase order as REGISTER opens it, with one line, saved.</summary>
        static long SaveOrder(MAIN main, string type, string unit)
        {
            // INPUTORDER is created by reflection from MAIN's assembly, with the menu title as
            // type, the database connection and MAIN, then shown as a plain window.
            var order = (Form)Activator.CreateInstance(typeof(MAIN).Assembly.GetType("selvalin.INPUTORDER"), type, main.Dbconn, main);
            order.Show();
            PickCustomer(order, "Buyer");
            AddLine(order, "Pen", unit, "800");
            F<SimpleButton>(order, "Button_save").PerformClick();
            // max(keyindex) gives the order just saved only while keys grow with each save.
            return Convert.ToInt64(Scalar("select max(keyindex) from Orders"));
        }

        [Fact]
        public void EstimateIsSavedAndTurnedIntoASalesSlip()
        {
            MAIN main = NewCompany();
            long key = SaveOrder(main, "견적서관리", "3");
            // The estimate is atype 2: 3 x 800 = 2,400 supply, 240 VAT and 2,640 total.
            Assert.Equal("2|1|2400|240|2640", Text("select concat_ws('|',atype,o_num,round(supply_price),round(amount_price),round(total_price)) from Orders"));
            Assert.Equal("1|3|800", Text("select concat_ws('|',p_num,round(unit),round(unit_price)) from Orders_products"));

            // Called with the estimate's key, 견적서관리 and false, update_trade opens an INPUTTRADE
            // that already shows the estimate's 2,640.
            main.update_trade(key, "견적서관리", false);
            Form slip = main.MdiChildren.Last(f => f.GetType().Name == "INPUTTRADE");
            Assert.Equal("2,640", F<TextEdit>(slip, "Textbox_bprice").Text);
            Save(slip);
            Assert.Equal("2|1|2640", Text("select concat_ws('|',atype,o_num,round(total_price)) from BuySell"));
            // The line carries over as sub_type 1, with 3 units at 800.
            Assert.Equal("1|3|800", Text("select concat_ws('|',sub_type,round(unit),round(unit_price)) from BuySell_products"));
        }

        [Fact]
        public void PurchaseOrderIsSavedAsAnOrder()
        {
            MAIN main = NewCompany();
            SaveOrder(main, "발주서관리", "5");
            // The purchase order is atype 1: 5 x 800 = 4,000 supply and 4,400 total; its line has
            // sub_type 7.
            Assert.Equal("1|4000|4400", Text("select concat_ws('|',atype,round(supply_price),round(total_price)) from Orders"));
            Assert.Equal("7|5", Text("select concat_ws('|',sub_type,round(unit)) from Orders_products"));
        }

        [Fact]
        public void AssemblySlipTakesItsPartsAndAddsTheSet()
        {
            MAIN main = NewCompany();
            // A kit is one pen and two inks.
            Scalar("insert into Products(num,pcode,pname,punit,box) values(3,'K1','Kit','set',1)");
            // Each Bom row links the set p_num 3 to a part sp_num, with sp_unit of that part per
            // set.
            Scalar("insert into Bom(p_num,sp_num,sp_unit) values(3,1,1),(3,2,2)");
            main.Menu_click("조립전표");
            // The assembly window is one of MAIN's owned forms rather than an MDI child, so it is
            // looked up in OwnedForms by type name.
            Form bom = main.OwnedForms.Last(f => f.GetType().Name == "INPUTBOM");
            // Polls like Pay: it fills ADDPRODUCT_BOM once it is visible and stops before filling.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ADDPRODUCT_BOM");
                if (d == null) return;
                timer.Stop();
                F<TextEdit>(d, "Textbox_p_num").Text = "Kit";
                // The letter KeyUp lists matches for "Kit", Return on the first entry takes it,
                // and 2 sets are added.
                Fixture.Call(d, "Textbox_p_num_KeyUp", d, new KeyEventArgs(Keys.K));
                F<ListBox>(d, "Listbox_product").SelectedIndex = 0;
                Fixture.Call(d, "Listbox_product_KeyUp", d, new KeyEventArgs(Keys.Return));
                F<TextEdit>(d, "Textbox_unit").Text = "2";
                Fixture.Call(d, "Button_addproduct_Click", d, EventArgs.Empty);
            };
            timer.Start();
            Fixture.Call(bom, "Link_add_Click", bom, EventArgs.Empty);
            // The save handler is called after the add handler returns.
            Fixture.Call(bom, "Button_save_Click", bom, EventArgs.Empty);

            long key = Convert.ToInt64(Scalar("select keyindex from BuySell where atype=7"));
            // Rows are sorted by atype descending. First comes the set line (atype 7, sub_type 21,
            // 2 kits), then the parts taken (atype 6, sub_type 20): pen 1 x 2 = 2 and ink 2 x 2 =
            // 4.
            Assert.Equal("7,21,3,2|6,20,1,2|6,20,2,4", Text("select group_concat(concat_ws(',',atype,sub_type,p_num,round(unit)) order by atype desc,p_num separator '|') from BuySell_products"));
            Assert.Equal(2.0, main.Dbconn.product_remain_unit("3"));
            // With no earlier stock, the kits count +2 and the ink -4.
            Assert.Equal(-4.0, main.Dbconn.product_remain_unit("2"));

            // update_bom reopens the slip by key; its dt holds one row, the set, although three
            // product lines are stored.
            main.update_bom(key);
            Form again = main.OwnedForms.Last(f => f.GetType().Name == "INPUTBOM");
            Assert.Equal(1, F<DataTable>(again, "dt").Rows.Count);
        }

        [Fact]
        public void StatementIsSavedWithTheSlipAndPreviewed()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매출전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "2", null);
            string title = null;
            // The Print_tran handler keeps the window's title and closes it.
            Fixture.OnDialog<Print_tran>(p => { title = p.Text; p.Close(); });
            F<SimpleButton>(slip, "Link_tran1").PerformClick();
            Assert.Equal("거래명세서", title);
            // Link_tran1 saves the slip too, so BuySell holds one slip after the click.
            Assert.Equal("1", Text("select count(*) from BuySell"));
            // 2 x 1,000 + 200 VAT = 2,200.
            Assert.Equal("2200", Text("select round(total_price) from Tran"));
            // Quantity, unit price and supply as tran_product_add files them.
            Assert.Equal("Pen|2|1000|2000", Text("select concat_ws('|',p_name,round(p_unit),round(p_stock),round(p_price)) from Tran_products"));
            // The statement's customer part copies the customer's serial and onames.
            Assert.Equal("220-81-62517|Buyer Co", Text("select concat_ws('|',serial,c_name) from Tran_office"));
        }

        [Fact]
        public void TaxInvoiceIsFiledForTheSlipAndPreviewed()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매출전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "2", null);
            string supply = null;
            Fixture.OnDialog<Print_tax>(p =>
            {
                // The preview's data set is read before the close: sum_supply of the first datas1
                // row, with thousands separators.
                supply = Fixture.Field<System.Data.DataSet>(p, "printData").Tables["datas1"].Rows[0]["sum_supply"].ToString();
                p.Close();
            });
            F<SimpleButton>(slip, "Link_tax").PerformClick();
            Assert.Equal("2,000", supply);
            // product_0 joins the product name and its standard, each followed by a space.
            Assert.Equal("2000|200|2200|Pen black ", Text("select concat_ws('|',round(supply_price),round(tax_price),round(total_price),product_0) from New_tax"));
            // The slip's tax_out holds the new invoice's num, which links the two.
            Assert.Equal(Text("select num from New_tax"), Text("select tax_out from BuySell"));
        }

        [Fact]
        public void SlipWithoutCustomerIsRefused()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매출전표");
            AddLine(slip, "Pen", "1", null);
            string said = null;
            // Answer receives the message text and returns the reply; it is cleared in finally, so
            // a failure here does not leave it set for other tests.
            XtraMessageBox.Answer = (text, caption) => { said = text; return DialogResult.OK; };
            try { Save(slip); }
            finally { XtraMessageBox.Answer = null; }
            Assert.Equal("거래처를 선택해 주십시요", said);
            // A refused save writes nothing to BuySell.
            Assert.Equal("0", Text("select count(*) from BuySell"));
        }

        [Fact]
        public void SlipStaysUsableWhenItsCloseIsCancelled()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매출전표");
            PickCustomer(slip, "Buyer");
            AddLine(slip, "Pen", "1", null);
            PayCash(slip, "1100");
            // No to "close without saving?": the slip stays with its line and payment.
            string asked = null;
            // Replying No cancels the close, so the slip window stays open with its line and
            // payment.
            XtraMessageBox.Answer = (text, caption) => { asked = text; return DialogResult.No; };
            try { slip.Close(); }
            finally { XtraMessageBox.Answer = null; }
            Assert.NotNull(asked);
            Save(slip);
            // The save still works after the cancelled close: 1,100 total, all paid in cash.
            Assert.Equal("1100|1100|0", Text("select concat_ws('|',round(total_price),round(right_price),round(nright_price)) from BuySell"));
            Assert.Equal("1|1100", Text("select concat_ws('|',call_type,round(call_price)) from Calls"));
        }

        [Fact]
        public void TaxIsWorkedOutForEachAmountOption()
        {
            MAIN main = NewCompany();
            Form slip = Slip(main, "매출전표");
            // Each mode is chosen by its index in Combobox_bamount, so the checks follow that
            // list's order.
            var mode = F<ComboBoxEdit>(slip, "Combobox_bamount");
            // tax_calculate is non-public and is invoked by reflection; it returns supply and tax
            // as strings, joined here with '/'.
            Func<string, string> tax = amount => string.Join("/", (string[])slip.GetType().GetMethod("tax_calculate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(slip, new object[] { amount }));
            mode.SelectedIndex = 0; Assert.Equal("10000/1000", tax("10000"));   // 부가세별도
            // 11,000 / 1.1 = 10,000 supply, leaving 1,000 tax.
            mode.SelectedIndex = 1; Assert.Equal("10000/1000", tax("11000"));   // 부가세포함
            mode.SelectedIndex = 2; Assert.Equal("11000/0", tax("11000"));      // 면세율적용
            // At index 3 the rate box is set to 0 before the call, and the whole 11,000 stays
            // supply with no tax.
            mode.SelectedIndex = 3; F<TextEdit>(slip, "Textbox_baamount").Text = "0";
            Assert.Equal("11000/0", tax("11000"));                               // 영세율적용
            mode.SelectedIndex = 4; Assert.Equal("11000/0", tax("11000"));      // 부가세없음
        }
    }
}
