/*
 * Opens the master data lists through MAIN's menu and drives their entry dialogs, message boxes
 * and search window by reflection. Each modal dialog is answered by a timer that is started before
 * the call that shows it, then the list's DataTable or the database is checked.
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
    /// <summary>Master data lists (INPUTBASIC) opened from MAIN's menu, with the entry dialogs they open.</summary>
    public class MasterBasicTests
    {
        /// <summary>The main window, shown.</summary>
        static MAIN NewMain()
        {
            // Unlike Fixture.NewMain, this version shows the window before any menu is clicked.
            // The tests that build a dialog directly skip this.
            MAIN main = Fixture.NewMain();
            main.Show();
            return main;
        }

        static INPUTBASIC Open(MAIN main, string name)
        {
            // DoEvents lets the opened list finish loading. The last INPUTBASIC child is taken
            // because one test can open several lists.
            main.Menu_click(name);
            Application.DoEvents();
            return main.MdiChildren.OfType<INPUTBASIC>().Last();
        }

        static DataTable List(INPUTBASIC basic)
        {
            // dt is the list's DataTable, so rows are read without going through the grid.
            return Fixture.Field<DataTable>(basic, "dt");
        }

        /// <summary>Adds through the list's insert menu, filling the dialog it opens.</summary>
        static void Add<T>(INPUTBASIC basic, Action<T> fill) where T : Form
        {
            // The dialog is modal and the insert click returns only once it is closed. So the
            // watcher has to be started first; its ticks run inside the modal loop.
            Fixture.OnDialog(fill);
            Fixture.Call(basic, "Menuitem_insert_Click", basic, EventArgs.Empty);
        }

        /// <summary>Answers the next WinForms message box (shown modally by the code) with the given button.</summary>
        static void AnswerMessageBox(DialogResult answer)
        {
            // The box is found by the type name MessageBoxForm, because that type is not
            // referenced here. Setting DialogResult on a modal form closes it with that answer.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                timer.Stop();
                box.DialogResult = answer;
            };
            timer.Start();
        }

        [Fact]
        public void CustomerAddedFromTheListIsListedAndDeleted()
        {
            MAIN main = NewMain();
            INPUTBASIC basic = Open(main, "거래처등록");
            Add<INPUTOFFICE>(basic, f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_o_num").Text = "C001";
                Fixture.Field<TextEdit>(f, "Textbox_onames").Text = "한빛상사";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });

            DataRow row = List(basic).Rows.Cast<DataRow>().Single();
            Assert.Equal("한빛상사", row["onames"].ToString());

            // The delete asks for confirmation in a modal box, so the Yes answer is queued before
            // the click.
            AnswerMessageBox(DialogResult.Yes);
            Fixture.Call(basic, "Menuitem_del_Click", basic, EventArgs.Empty);
            Assert.Equal(0L, Convert.ToInt64(main.Dbconn.ExcuteScalar("select count(*) from Office")));
        }

        [Fact]
        public void CustomerDialogAsksBeforeDroppingATypedName()
        {
            MAIN main = Fixture.NewMain();
            var form = new INPUTOFFICE(main.Dbconn);
            form.Show();
            // Typing a character makes the dialog hold a typed name, which is what makes it ask
            // before closing.
            Fixture.Call(form, "Textbox_oname_KeyPress_1", form, new KeyPressEventArgs('홍'));

            // Answering No has to keep the form open, so it stays Visible. The second close,
            // answered Yes, lets it close.
            AnswerMessageBox(DialogResult.No);
            form.Close();
            Assert.True(form.Visible);
            AnswerMessageBox(DialogResult.Yes);
            form.Close();
        }

        [Fact]
        public void BankAccountCardAndDepartmentAreListed()
        {
            MAIN main = NewMain();
            INPUTBASIC bank = Open(main, "자사은행계좌등록");
            Add<INPUTBANK>(bank, f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_ba_num").Text = "B01";
                Fixture.Field<TextEdit>(f, "Textbox_baname").Text = "국민은행";
                Fixture.Field<TextEdit>(f, "Textbox_banumber").Text = "123-45-6789";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });
            INPUTBASIC card = Open(main, "신용카드등록");
            Add<INPUTCARD>(card, f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_ba_num").Text = "K01";
                Fixture.Field<TextEdit>(f, "Textbox_baname").Text = "비씨카드";
                // The text "2.5" has to come back as the decimal 2.5 in the card list.
                Fixture.Field<TextEdit>(f, "Textbox_baamount").Text = "2.5";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });
            INPUTBASIC part = Open(main, "부서등록");
            Add<INPUTUPART>(part, f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_part_num").Text = "D01";
                Fixture.Field<TextEdit>(f, "Textbox_partname").Text = "영업부";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });

            Assert.Equal("123-45-6789", List(bank).Rows[0]["banumber"].ToString());
            Assert.Equal(2.5m, Convert.ToDecimal(List(card).Rows[0]["baamount"]));
            Assert.Equal("영업부", List(part).Rows[0]["part_name"].ToString());
        }

        [Fact]
        public void ProductAndEmployeeListsOpenTheirEntryDialogs()
        {
            MAIN main = NewMain();
            INPUTBASIC products = Open(main, "상품등록");
            Add<INPUTPRODUCT>(products, f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_pcode").Text = "P01";
                Fixture.Field<TextEdit>(f, "Textbox_pname").Text = "볼펜";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });
            INPUTBASIC users = Open(main, "부서별사원등록");
            Add<INPUTUSER>(users, f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_ucode").Text = "E01";
                Fixture.Field<TextEdit>(f, "Textbox_uname").Text = "홍길동";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });

            Assert.Equal("볼펜", List(products).Rows[0]["pname"].ToString());
            Assert.Equal("홍길동", List(users).Rows[0]["uname"].ToString());
        }

        [Fact]
        public void ProductGetsItsComponentsFromTheList()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Products(pcode,pname,punit) values('S01','세트','EA'),('M01','부품','EA')");
            string set = main.Dbconn.ExcuteScalar("select num from Products where pcode='S01'").ToString();
            string part = main.Dbconn.ExcuteScalar("select num from Products where pcode='M01'").ToString();
            INPUTBASIC products = Open(main, "상품등록");
            // The row is found by pcode S01 instead of by position, because the list's order is
            // not assumed.
            Fixture.Field<MyGridView>(products, "gviewMain").FocusedRowHandle = List(products).Rows.IndexOf(List(products).Select("pcode='S01'")[0]);

            // The dialogs nest: the BOM dialog's add link opens ADDPRODUCT_BOM, whose search opens
            // MULTISEARCH. Each watcher is started inside the previous one, just before the call
            // that opens the next modal dialog.
            Fixture.OnDialog<INPUTPRODUCT_BOM>(bom =>
            {
                Fixture.OnDialog<ADDPRODUCT_BOM>(add =>
                {
                    Fixture.OnDialog<MULTISEARCH>(search =>
                    {
                        var list = Fixture.Field<ListView>(search, "Listview_result");
                        // Rows carry the product num in Tag, so the part is picked by the num read
                        // above.
                        list.Items.Cast<ListViewItem>().Single(i => i.Tag.ToString() == part).Selected = true;
                        Fixture.Call(search, "Listview_result_DoubleClick", search, EventArgs.Empty);
                    });
                    Fixture.Call(add, "Button_search_Click", add, EventArgs.Empty);
                    Fixture.Field<TextEdit>(add, "Textbox_unit").Text = "2";
                    Fixture.Call(add, "Button_addproduct_Click", add, EventArgs.Empty);
                });
                Fixture.Call(bom, "Link_add_Click", bom, EventArgs.Empty);
                Fixture.Call(bom, "Button_save_Click", bom, EventArgs.Empty);
            });
            // The handler ignores neither sender nor args in any way the test relies on; null is
            // passed as the event args.
            Fixture.Call(products, "BarButtonBox_ItemClick", products, null);

            // Expects one Bom row for the set: sp_num is the part's num and sp_unit rounds to 2,
            // giving for example "7:2".
            Assert.Equal(part + ":2", main.Dbconn.ExcuteScalar("select concat(sp_num,':',round(sp_unit)) from Bom where p_num=" + set).ToString());
            // After saving a component list, the set product's box column must read 1.
            Assert.Equal("1", main.Dbconn.ExcuteScalar("select box from Products where num=" + set).ToString());
        }

        [Fact]
        public void MarginGroupGetsAMarginPerCategory()
        {
            MAIN main = NewMain();
            INPUTBASIC groups = Open(main, "마진율그룹정보");
            Add<INPUT_M_GROUP>(groups, f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_c_num").Text = "G01";
                Fixture.Field<TextEdit>(f, "Textbox_cname").Text = "도매";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });
            INPUTBASIC cates = Open(main, "분류등록");
            Add<INPUTPPART>(cates, f =>
            {
                // This dialog takes several entries through Button_addinput_Click and stays open,
                // so the test closes it itself.
                foreach (string code in new[] { "A01", "A02" })
                {
                    Fixture.Field<TextEdit>(f, "Textbox_c_num").Text = code;
                    Fixture.Field<TextEdit>(f, "Textbox_cname").Text = "분류" + code;
                    Fixture.Call(f, "Button_addinput_Click", f, EventArgs.Empty);
                }
                f.Close();
            });
            Assert.Equal(2, List(cates).Rows.Count);

            INPUTBASIC margins = Open(main, "상품분류별마진정보");
            // The margin list shows one row per category, so the two categories give two rows.
            Assert.Equal(2, List(margins).Rows.Count);
            Fixture.OnDialog<INPUT_M_CATE>(f =>
            {
                Fixture.Field<TextEdit>(f, "Textbox_margin").Text = "15";
                Fixture.Call(f, "Button_input_Click", f, EventArgs.Empty);
            });
            // Only row 1 is focused when the fix dialog is opened, so row 1 gets 15 and row 0
            // keeps 0.
            Fixture.Field<MyGridView>(margins, "gviewMain").FocusedRowHandle = 1;
            Fixture.Call(margins, "Menuitem_fix_Click", margins, EventArgs.Empty);

            Assert.Equal(15m, Convert.ToDecimal(List(margins).Rows[1]["margin"]));
            Assert.Equal(0m, Convert.ToDecimal(List(margins).Rows[0]["margin"]));
        }

        [Fact]
        public void AccountIsPickedThroughTheSearchWindow()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Bank(bacode,baname,banumber,baurl,person,baact) values('B01','국민은행','123-45','','',1)");
            string num = main.Dbconn.ExcuteScalar("select num from Bank").ToString();
            // "계좌" picks the account search. The double-click fills select_num and selectname from
            // the chosen row.
            var search = new MULTISEARCH("계좌", "", main.Dbconn);
            search.Show();
            var list = Fixture.Field<ListView>(search, "Listview_result");
            list.Items[0].Selected = true;
            Fixture.Call(search, "Listview_result_DoubleClick", search, EventArgs.Empty);

            Assert.Equal(num, search.select_num);
            Assert.Equal("국민은행", search.selectname);
        }

        [Fact]
        public void ProductSearchWithNoColumnTickedLooksInCodeNameAndBarcode()
        {
            MAIN main = NewMain();
            main.Dbconn.ExcuteNonQuery("insert into Products(pcode,pname,punit) values('P01','볼펜','EA'),('P02','지우개','EA')");
            var search = new MULTISEARCH("상품", "", main.Dbconn);
            search.Show();
            // With every column box cleared, the search must still look in code, name and barcode,
            // and find only P01 for "볼펜".
            foreach (string box in new[] { "Checkbox_code", "Checkbox_name", "Checkbox_barcode", "Checkbox_standard", "Checkbox_dstandard" })
                Fixture.Field<CheckBox>(search, box).Checked = false;
            Fixture.Field<TextEdit>(search, "Textbox_search").Text = "볼펜";
            Fixture.Call(search, "Textbox_search_KeyUp", search, new KeyEventArgs(Keys.Return));

            var list = Fixture.Field<ListView>(search, "Listview_result");
            Assert.Equal(main.Dbconn.ExcuteScalar("select num from Products where pcode='P01'").ToString(), list.Items.Cast<ListViewItem>().Single().Tag.ToString());
        }
    }
}
