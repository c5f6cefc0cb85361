/*
 * Opens slips from MAIN's menu and fills them by driving search windows and payment dialogs
 * through timers and OnDialog handlers. Each test then calls save_input and checks the Appear,
 * Supply, Calls and Inouts rows along with the balance helpers. NewCompany seeds fixed nums
 * (offices 1 and 2, bank 1, items 11 and 12, user 1), which the assertions name directly. Pick and
 * Pay are set up before the click that opens their window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace selvalin.Tests
{
    /// <summary>
    /// Receipt, payment and income/expense slips (INPUTOTHER) opened from MAIN's menu, filled
    /// through their search and payment dialogs, saved, reloaded and deleted on the company
    /// database.
    /// </summary>
    public class OtherSlipTests
    {
        /// <summary>
        /// Also runs the seeding inserts; the scalar result is then ignored.
        /// </summary>
        static object Scalar(string sql) { return Fixture.Scalar(Fixture.CompanyDb, sql); }
        static string Text(string sql) { return Convert.ToString(Scalar(sql)); }
        static T F<T>(object o, string name) { return Fixture.Field<T>(o, name); }

        /// <summary>A customer (1) owed 100,000 on a sale, a supplier (2) owed 80,000 on a purchase, an account and two items.</summary>
        static MAIN NewCompany()
        {
            // The main form is shown before slips are opened from its menu.
            MAIN main = Fixture.NewMain();
            main.Show();
            // Explicit nums let tests pass "1" and "2" straight to the balance helpers.
            Scalar("insert into Office(num,ocode,onames,oname,otype) values(1,'C01','Buyer Co','Lee',2),(2,'S01','Maker Co','Kim',1)");
            Scalar("insert into Appear(keyindex,adate,atype) values(1,'2024-01-02',2),(2,'2024-01-02',1)");
            // The customer starts owing 100000 and the supplier is owed 80000. Every balance check
            // counts from these amounts.
            Scalar("insert into BuySell(keyindex,adate,o_num,atype,total_price,nright_price) values(1,'2024-01-02',1,2,100000,100000),(2,'2024-01-02',2,1,80000,80000)");
            Scalar("insert into Bank(num,bacode,baname,banumber,baact) values(1,'B01','국민은행','123-45',1)");
            // Item 11's iuname matches the income search text and item 12's the expense one. Their
            // itype and irelative values reappear in Inouts as itype and relation.
            Scalar("insert into Item(num,icode,igname,iuname,itype,iuact,irelative) values(11,'I11','임대수익','임대료',2,7,1),(12,'I12','복리후생','식대',1,1,3)");
            // User 1 is the employee the expense test picks as its related record.
            Scalar("insert into Users(num,ucode,uname) values(1,'U01','Park')");
            return main;
        }

        static INPUTOTHER Slip(MAIN main, string name)
        {
            main.Menu_click(name);
            // As in MoveTests.Open, the newest slip is the last one of its type.
            return main.MdiChildren.OfType<INPUTOTHER>().Last();
        }

        /// <summary>
        /// Picks the first row of the next search window, as a double click does, once its list
        /// is on screen (a selection made before that is not seen), or closes it unpicked.
        /// </summary>
        internal static void Pick(bool cancel = false)
        {
            // The handler polls every 50 ms until a search window is ready.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks do nothing until a visible MULTISEARCH exists.
                var search = Application.OpenForms.OfType<MULTISEARCH>().FirstOrDefault(f => f.Visible);
                if (search == null) return;
                ListView list = F<ListView>(search, "Listview_result");
                // The window may appear before its results are filled, so an empty list waits for
                // the next tick.
                if (list.Items.Count == 0) return;
                list.Items[0].Selected = true;
                // A selection made before the list is on screen does not stick, so this check
                // retries on the next tick.
                if (list.SelectedItems.Count == 0) return;
                // The timer stops before acting, so each Pick call handles one window.
                timer.Stop();
                if (cancel) search.Close();
                else Fixture.Call(search, "Listview_result_DoubleClick", search, EventArgs.Empty);
            };
            timer.Start();
        }

        /// <summary>The customer or item through the search window the slip's search button opens.</summary>
        static void PickOffice(INPUTOTHER slip)
        {
            // The picker is set up before the click, since that click opens the search window.
            Pick();
            F<SimpleButton>(slip, "Button_search_office").PerformClick();
        }

        /// <summary>A payment through INPUTAMOUNT, which the named button opens.</summary>
        static void Pay(INPUTOTHER slip, string button, Action<INPUTAMOUNT> fill)
        {
            // The handler is registered for the next INPUTAMOUNT before the button that opens it
            // is pressed.
            Fixture.OnDialog(fill);
            F<SimpleButton>(slip, button).PerformClick();
        }

        static void PayCash(INPUTOTHER slip, string amount)
        {
            Pay(slip, "Button_cash", d =>
            {
                F<TextEdit>(d, "Textbox_cash_price").Text = amount;
                Fixture.Call(d, "Button_input_Click", d, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Element 1 of nright_ngive is read as the receivable and element 0 as the payable, in
        /// line with the seeded amounts.
        /// </summary>
        static long Receivable(MAIN main, string o_num) { return main.Dbconn.ConvertInt64(main.Dbconn.nright_ngive(o_num, "")[1]); }
        static long Payable(MAIN main, string o_num) { return main.Dbconn.ConvertInt64(main.Dbconn.nright_ngive(o_num, "")[0]); }

        [Fact]
        public void ReceiptByCashIsSavedAndLowersTheCustomersBalance()
        {
            MAIN main = NewCompany();
            INPUTOTHER slip = Slip(main, "수금전표");
            PickOffice(slip);
            // The box shows the office's onames after the pick.
            Assert.Equal("Buyer Co", F<TextEdit>(slip, "Textbox_office").Text);
            PayCash(slip, "30000");
            // The total is shown with a thousands separator.
            Assert.Equal("30,000", F<TextEdit>(slip, "Textbox_total").Text);
            Assert.True(slip.save_input());

            // A receipt saves an Appear row with atype 3, and Supply and Calls carry the same
            // atype with o_num 1.
            Assert.Equal("3", Text("select atype from Appear where keyindex=" + slip.keyindex));
            Assert.Equal("3|1|30000|0", Text("select concat_ws('|',atype,o_num,round(total_price),round(sale_price)) from Supply where keyindex=" + slip.keyindex));
            Assert.Equal("3|1|1|30000", Text("select concat_ws('|',atype,o_num,call_type,round(call_price)) from Calls where keyindex=" + slip.keyindex));
            // 100000 - 30000 = 70000 remains owed.
            Assert.Equal(70000, Receivable(main, "1"));
            // The cash balance counts only this receipt, since the company had no other cash rows.
            Assert.Equal(30000, main.Dbconn.cash_now());
        }

        [Fact]
        public void ReceiptByBankTransferGoesIntoTheAccount()
        {
            MAIN main = NewCompany();
            INPUTOTHER slip = Slip(main, "수금전표");
            PickOffice(slip);
            Pay(slip, "Button_bank", d =>
            {
                // 은행으로 수금 (13) is preset for a receipt; the account through its own search.
                Pick();
                // A second Pick, set up inside the dialog, answers the account search.
                Fixture.Call(d, "Button_bank_innumber_Click", d, EventArgs.Empty);
                F<TextEdit>(d, "Textbox_bank_price").Text = "45000";
                Fixture.Call(d, "Button_input_Click", d, EventArgs.Empty);
            });
            Assert.True(slip.save_input());

            // in_num holds the seeded bank's num, 1.
            Assert.Equal("13|45000|1", Text("select concat_ws('|',call_type,round(call_price),in_num) from Calls where keyindex=" + slip.keyindex));
            Assert.Equal("45000", Text("select round(total_price) from Supply where atype=3"));
            Assert.Equal(45000, main.Dbconn.bank_now("1"));
            // 100000 - 45000 = 55000.
            Assert.Equal(55000, Receivable(main, "1"));
        }

        [Fact]
        public void PaymentByBillIsSavedWithItsBillItem()
        {
            MAIN main = NewCompany();
            INPUTOTHER slip = Slip(main, "지급전표");
            Pick();
            F<SimpleButton>(slip, "Button_search_office").PerformClick();
            Assert.Equal("Maker Co", F<TextEdit>(slip, "Textbox_office").Text);
            Pay(slip, "Button_bill", d =>
            {
                // 어음발행 (22) is preset for a payment.
                F<TextEdit>(d, "Textbox_bill_number").Text = "가12345678";
                F<TextEdit>(d, "Textbox_bill_price").Text = "50000";
                F<DateEdit>(d, "Datetime_bill").DateTime = new DateTime(2024, 3, 31);
                Fixture.Call(d, "Button_input_Click", d, EventArgs.Empty);
            });
            Assert.True(slip.save_input());

            Assert.Equal("4|2|50000", Text("select concat_ws('|',atype,o_num,round(total_price)) from Supply where keyindex=" + slip.keyindex));
            // call_option keeps the bill date as yyyy-MM-dd text.
            Assert.Equal("22|가12345678|2024-03-31", Text("select concat_ws('|',call_type,out_num,call_option) from Calls where keyindex=" + slip.keyindex));
            // The bill is entered as a payable note (item 2) linked to its Calls row.
            Assert.Equal("2|지급어음|1", Text("select concat_ws('|',i.i_num,i.igname,i.call_num=c.num) from Inouts i join Calls c on c.keyindex=i.keyindex where i.keyindex=" + slip.keyindex));
            // 80000 - 50000 = 30000 still owed to the supplier.
            Assert.Equal(30000, Payable(main, "2"));
        }

        [Fact]
        public void IncomeAndExpenseItemsAreSavedInInouts()
        {
            MAIN main = NewCompany();
            INPUTOTHER income = Slip(main, "입출금전표");
            F<TextEdit>(income, "Textbox_office").Text = "임대";
            Pick();
            // Enter in the office box searches for the typed text; Pick chooses the first result.
            Fixture.Call(income, "Textbox_office_KeyUp", income, new KeyEventArgs(Keys.Enter));
            Assert.Equal("임대료", F<TextEdit>(income, "Textbox_office").Text);
            PayCash(income, "200000");
            Assert.True(income.save_input());
            // i_num 11, itype 2 and relation 1 all come from item 11's seeded row.
            Assert.Equal("5|11|2|200000|1", Text("select concat_ws('|',atype,i_num,itype,round(total_price),relation) from Inouts where keyindex=" + income.keyindex));
            Assert.Equal("5|200000", Text("select concat_ws('|',atype,round(total_price)) from Supply where keyindex=" + income.keyindex));
            Assert.Equal("5|1", Text("select concat_ws('|',atype,call_type) from Calls where keyindex=" + income.keyindex));

            // An expense paid to an employee: the item's related record is the employee.
            INPUTOTHER expense = Slip(main, "입출금전표");
            F<TextEdit>(expense, "Textbox_office").Text = "식대";
            Pick();
            Fixture.Call(expense, "Textbox_office_KeyUp", expense, new KeyEventArgs(Keys.Enter));
            // A new Pick is set up for the related-record search that the relation button opens.
            Pick();
            F<SimpleButton>(expense, "Button_search_relation").PerformClick();
            Assert.Equal("Park", F<TextEdit>(expense, "Textbox_relation").Text);
            PayCash(expense, "12000");
            Assert.True(expense.save_input());
            // ref_num is the employee's user num, and relation 3 comes from item 12's irelative.
            Assert.Equal("12|1|1|12000|3", Text("select concat_ws('|',i_num,itype,ref_num,round(total_price),relation) from Inouts where atype=5 and keyindex=" + expense.keyindex));
            Assert.Equal("2|12000|1", Text("select concat_ws('|',call_type,round(call_price),u_num) from Calls where keyindex=" + expense.keyindex));
            // 200000 received less 12000 paid out gives 188000 in cash.
            Assert.Equal(188000, main.Dbconn.cash_now());
            // The day list names the item's direction and the employee.
            Assert.Equal("출금", main.Dbconn.get_item_realation("12", expense.keyindex.ToString())[0]);
        }

        [Fact]
        public void SavedReceiptIsReloadedEditedAndDeleted()
        {
            MAIN main = NewCompany();
            INPUTOTHER slip = Slip(main, "수금전표");
            PickOffice(slip);
            PayCash(slip, "30000");
            Assert.True(slip.save_input());
            long keyindex = slip.keyindex;
            // The Calls num is kept to show that the edit updates this row and adds no new one.
            string call = Text("select num from Calls where keyindex=" + keyindex);

            // From a report's drill-down (DIAGRAM), beside the slip still open.
            main.update_other(keyindex, "수금");
            // update_other opens a second INPUTOTHER, which is the last child.
            INPUTOTHER edit = main.MdiChildren.OfType<INPUTOTHER>().Last();
            Assert.Equal("Buyer Co", F<TextEdit>(edit, "Textbox_office").Text);
            Assert.Equal(1, F<ListView>(edit, "Listview_acount").Items.Count);
            // Button_fix acts on the selected payment line and opens INPUTAMOUNT with the handler
            // registered below.
            F<ListView>(edit, "Listview_acount").Items[0].Selected = true;
            Fixture.OnDialog<INPUTAMOUNT>(d =>
            {
                F<TextEdit>(d, "Textbox_cash_price").Text = "40000";
                Fixture.Call(d, "Button_input_Click", d, EventArgs.Empty);
            });
            F<SimpleButton>(edit, "Button_fix").PerformClick();
            F<MemoEdit>(edit, "Textbox_memo").Text = "1월분";
            Assert.True(edit.save_input());

            // The same Calls row is updated and the Supply row replaced, not added.
            Assert.Equal(call + "|40000", Text("select concat_ws('|',num,round(call_price)) from Calls where keyindex=" + keyindex));
            Assert.Equal("1|40000|1월분", Text("select concat_ws('|',count(*),round(total_price),addinfo) from Supply where keyindex=" + keyindex));
            // 100000 - 40000 = 60000 after the edit.
            Assert.Equal(60000, Receivable(main, "1"));

            F<SimpleButton>(edit, "Button_delete").PerformClick();
            // Deleting removes the slip's Appear, Supply and Calls rows together.
            Assert.Equal("0|0|0", Text("select concat_ws('|',(select count(*) from Appear where keyindex=" + keyindex + "),(select count(*) from Supply where keyindex=" + keyindex + "),(select count(*) from Calls where keyindex=" + keyindex + "))"));
            // With the slip gone, the receivable is back to its seeded 100000.
            Assert.Equal(100000, Receivable(main, "1"));
        }

        [Fact]
        public void BillRemovedFromASavedPaymentTakesItsNoteEntryWithIt()
        {
            MAIN main = NewCompany();
            INPUTOTHER slip = Slip(main, "지급전표");
            PickOffice(slip);
            Pay(slip, "Button_bill", d =>
            {
                F<TextEdit>(d, "Textbox_bill_number").Text = "B-1";
                F<TextEdit>(d, "Textbox_bill_price").Text = "50000";
                Fixture.Call(d, "Button_input_Click", d, EventArgs.Empty);
            });
            // A cash line of 10000 is added beside the 50000 bill before the first save.
            PayCash(slip, "10000");
            Assert.True(slip.save_input());

            // The loaded list is the saved one; dropping the bill deletes its Calls row and note.
            F<ListView>(slip, "Listview_acount").Items.Cast<ListViewItem>().First(i => i.Text.StartsWith("어음발행")).Selected = true;
            // The bill line is removed from the loaded slip, and the second save applies the
            // change.
            F<SimpleButton>(slip, "Button_remove").PerformClick();
            Assert.True(slip.save_input());
            // Only the cash line's call_type 2 row is left.
            Assert.Equal("2", Text("select group_concat(call_type) from Calls where keyindex=" + slip.keyindex));
            Assert.Equal("0", Text("select count(*) from Inouts where keyindex=" + slip.keyindex));
            // The Supply total drops to the remaining cash amount.
            Assert.Equal("10000", Text("select round(total_price) from Supply where keyindex=" + slip.keyindex));
        }

        [Fact]
        public void ReceiptWithoutACustomerIsRefused()
        {
            MAIN main = NewCompany();
            INPUTOTHER slip = Slip(main, "수금전표");
            // A cash payment is entered but no customer is picked.
            PayCash(slip, "30000");
            Assert.False(slip.save_input());
            Assert.Equal("0", Text("select count(*) from Supply"));
            // keyindex stays -1 because no row was written.
            Assert.Equal(-1, slip.keyindex);
        }
    }
}
