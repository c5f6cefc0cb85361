/*
 * Defines a payment-entry dialog for one of four kinds, chosen by a type string: cash, bank, bill
 * or card. The constructor clears every tab page, then adds the single page for that kind and
 * fills its context menu, direction combo box, price box and tab order. A second string picks the
 * direction: the first two values it checks select one combo entry, the next two select another,
 * and anything else falls back to a default. The constructor also prepares a 14-slot data array. A
 * helper validates numeric text, and every handled exception goes to exception().
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Columns;

namespace selvalin
{
    public partial class INPUTAMOUNT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Three separate search-form references share the MULTISEARCH type; the constructor shown
        /// here assigns none of them.
        /// </summary>
        MULTISEARCH Multisearch;
        MULTISEARCH Input;
        MULTISEARCH Output;
        DBCONN Dbconn;
        MAIN Main;

        string type;
        string i_num, iname, iinto;
        string o_num, oname, ointo;
        string card_amount;

        /// <summary>
        /// These fields are public, so other code can read or set them; office_num starts as "0".
        /// </summary>
        public string office_num = "0";
        public string office_name = "";
        /// <summary>
        /// The constructor allocates this as 14 empty strings, once the type-specific setup
        /// succeeds.
        /// </summary>
        public string[] data;
        public bool auto_card_amount;

        System.ComponentModel.Container components;

        public INPUTAMOUNT(string type, string type2, string price, DBCONN Dbconn, MAIN Main)
        {
            InitializeComponent();
            try
            {
                // Stores the connection first, because later steps such as cash_now() in the cash
                // branch read from it.
                this.Dbconn = Dbconn; Dbconn.dbConnectionCheck(false);
                // Walks the whole control tree before any page is shown, so buttons on every tab
                // get the same style.
                style(this);

                // Clearing the designer's pages means only the one page added by the matching case
                // below is visible; an unknown type leaves the tab control empty.
                Main_tab.TabPages.Clear();
                this.Main = Main;
                form_resize(type);

                // A chained assignment that starts both the card and bill date pickers at the
                // current moment, whichever page is used.
                Datetime_card.DateTime = Datetime_bill.DateTime = System.DateTime.Now;

                this.type = type;

                switch (type)
                {
                    case "cash":
                        // Each case rebuilds the menu from scratch, so items from the designer
                        // never mix with the ones for this kind.
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("현금시재");
                        Context_relation.MenuItems.Add("최근 현금입출금 현황");
                        // Menu handlers are wired by index, so they depend on the order of the Add
                        // calls just above.
                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem14_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem15_Click);

                        Main_tab.TabPages.Add(Page1);
                        Text = "현금 결제";
                        Label_caption.Text = "대금 처리-현금";
                        if (type2 == "매출" || type2 == "수금") Combobox_cash_type.SelectedIndex = 0;
                        else if (type2 == "매입" || type2 == "지급") Combobox_cash_type.SelectedIndex = 1;
                        else Combobox_cash_type.SelectedIndex = 0;
                        Textbox_cash_price.Text = price;
                        Combobox_cash_type.TabIndex = 0;
                        Textbox_cash_price.TabIndex = 1;
                        Button_input.TabIndex = 2;
                        Button_cancel.TabIndex = 3;

                        // Shows the current cash balance from the database, formatted by
                        // com_clong, next to the cash entry fields.
                        Label_remaincash.Text = com_clong(Dbconn.cash_now().ToString(), true);

                        Combobox_cash_type.Focus();
                        break;
                    case "bank":
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("계좌 입출금명세서");
                        Context_relation.MenuItems.Add("계좌 잔고");
                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem14_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem15_Click);

                        // Wires the bank list boxes; they are then hidden until something shows
                        // them.
                        bank_listbox_event();

                        Listbox_bank1.Visible = false;
                        Listbox_bank2.Visible = false;

                        Main_tab.TabPages.Add(Page2);
                        Text = "계좌 결제";
                        Label_caption.Text = "대금 처리-계좌";
                        // Unlike the other kinds, bank maps the two direction groups to indexes 2
                        // and 3, and the fallback is 0.
                        if (type2 == "매출" || type2 == "수금") Combobox_bank_type.SelectedIndex = 2;
                        else if (type2 == "매입" || type2 == "지급") Combobox_bank_type.SelectedIndex = 3;
                        else Combobox_bank_type.SelectedIndex = 0;
                        Textbox_bank_price.Text = price;

                        // Tab order depends on the selected mode. Index 0 includes only the
                        // in-number controls, 1 only the out-number ones, 2 the in-number box and
                        // button plus the out-number box, 3 the in-number box plus the out-number
                        // box and button, and 4 both pairs. The constructor itself sets only 0, 2
                        // or 3.
                        if (Combobox_bank_type.SelectedIndex == 0)
                        {
                            Combobox_bank_type.TabIndex = 0;
                            Textbox_bank_innumber.TabIndex = 1;
                            Button_bank_innumber.TabIndex = 2;
                            Textbox_bank_price.TabIndex = 3;
                            Button_input.TabIndex = 4;
                            Button_cancel.TabIndex = 5;
                        }
                        else if (Combobox_bank_type.SelectedIndex == 1)
                        {
                            Combobox_bank_type.TabIndex = 0;
                            Textbox_bank_outnumber.TabIndex = 1;
                            Button_bank_outnumber.TabIndex = 2;
                            Textbox_bank_price.TabIndex = 3;
                            Button_input.TabIndex = 4;
                            Button_cancel.TabIndex = 5;
                        }
                        else if (Combobox_bank_type.SelectedIndex == 2)
                        {
                            Combobox_bank_type.TabIndex = 0;
                            Textbox_bank_innumber.TabIndex = 1;
                            Button_bank_innumber.TabIndex = 2;
                            Textbox_bank_outnumber.TabIndex = 3;
                            Textbox_bank_price.TabIndex = 4;
                            Button_input.TabIndex = 5;
                            Button_cancel.TabIndex = 6;
                        }
                        else if (Combobox_bank_type.SelectedIndex == 3)
                        {
                            Combobox_bank_type.TabIndex = 0;
                            Textbox_bank_innumber.TabIndex = 1;
                            Textbox_bank_outnumber.TabIndex = 2;
                            Button_bank_outnumber.TabIndex = 3;
                            Textbox_bank_price.TabIndex = 4;
                            Button_input.TabIndex = 5;
                            Button_cancel.TabIndex = 6;
                        }
                        else if (Combobox_bank_type.SelectedIndex == 4)
                        {
                            Combobox_bank_type.TabIndex = 0;
                            Textbox_bank_innumber.TabIndex = 1;
                            Button_bank_innumber.TabIndex = 2;
                            Textbox_bank_outnumber.TabIndex = 3;
                            Button_bank_outnumber.TabIndex = 4;
                            Textbox_bank_price.TabIndex = 5;
                            Button_input.TabIndex = 6;
                            Button_cancel.TabIndex = 7;
                        }

                        Combobox_bank_type.Focus();
                        break;
                    case "bill":
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("최근 받을어음 발생현황");
                        Context_relation.MenuItems.Add("제어음기일도래장");
                        Context_relation.MenuItems.Add("업체별받을어음명세");
                        Context_relation.MenuItems.Add("업체별지급어음명세");
                        // The bill menu has four items; only this kind wires the third and fourth
                        // to menuItem16 and menuItem17.
                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem14_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem15_Click);
                        Context_relation.MenuItems[2].Click += new EventHandler(menuItem16_Click);
                        Context_relation.MenuItems[3].Click += new EventHandler(menuItem17_Click);

                        bill_listbox_event();

                        Listbox_bill.Visible = false;

                        Text = "어음 결제";
                        Label_caption.Text = "대금 처리-어음";
                        Main_tab.TabPages.Add(Page3);
                        if (type2 == "매출" || type2 == "수금") Combobox_bill_type.SelectedIndex = 0;
                        else if (type2 == "매입" || type2 == "지급") Combobox_bill_type.SelectedIndex = 1;
                        else Combobox_bill_type.SelectedIndex = 0;
                        Textbox_bill_price.Text = price;
                        Combobox_bill_type.TabIndex = 0;
                        Textbox_bill_number.TabIndex = 1;
                        Button_bill_number.TabIndex = 2;
                        Textbox_bill_price.TabIndex = 3;
                        Datetime_bill.TabIndex = 4;
                        Button_input.TabIndex = 5;
                        Button_cancel.TabIndex = 6;

                        Combobox_bill_type.Focus();
                        break;
                    case "card":
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("선택된 카드 매출명세서");
                        Context_relation.MenuItems.Add("만기카드 입금명세서");
                        Context_relation.MenuItems[0].Click += new EventHandler(menuItem14_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(menuItem15_Click);
                        // The card menu keeps its second item and handler but hides it, so only
                        // the first is offered.
                        Context_relation.MenuItems[1].Visible = false;

                        List_card.Visible = false;

                        Text = "카드 결제";
                        Main_tab.TabPages.Add(Page4);
                        Label_caption.Text = "대금 처리-카드";
                        if (type2 == "매출" || type2 == "수금") Combobox_card_type.SelectedIndex = 0;
                        else if (type2 == "매입" || type2 == "지급") Combobox_card_type.SelectedIndex = 1;
                        else Combobox_card_type.SelectedIndex = 0;
                        Textbox_card_price.Text = price;
                        Combobox_card_type.TabIndex = 0;
                        Textbox_card_name.TabIndex = 1;
                        Button_card_kind.TabIndex = 2;
                        Textbox_card_price.TabIndex = 3;
                        Textbox_card_number.TabIndex = 4;
                        Textbox_card_person.TabIndex = 5;
                        Datetime_card.TabIndex = 6;
                        Textbox_card_month.TabIndex = 7;
                        Textbox_card_tax.TabIndex = 8;
                        Button_input.TabIndex = 9;
                        Button_cancel.TabIndex = 10;

                        Combobox_card_type.Focus();
                        break;
                }

                // These slots are filled after the switch, so an exception thrown during setup
                // skips this step and leaves data null.
                data = new string[14];
                for (int i = 0; i < 14; i++)
                    data[i] = "";
            }
            catch (Exception ee)
            {
                // All construction errors are reported through exception() rather than thrown, so
                // the form is still created, possibly half set up.
                exception(ee.ToString());
            }
        }

        private int[] quick_num;
        private string[] quick_num2;

        /// <summary>
        /// Imports the Win32 SendMessage function, which delivers a message to a window handle and
        /// returns that window's result.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// Recurses depth first through every nested control and sets FlatStyle.System on each
        /// standard Button, so the operating system draws them.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control peer in parent.Controls)
                {
                    Button button = peer as Button;
                    if (button != null)
                        button.FlatStyle = FlatStyle.System;

                    // Recurses into every control, not only containers, because any control's
                    // Controls collection can hold children.
                    style(peer);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        /// <summary>
        /// Returns true when the text is digits with an optional leading minus and at most one
        /// decimal point. For example, "-12.5" passes, "1.2.3" fails at the second dot, and "1e5"
        /// fails at 'e'.
        /// </summary>
        private bool num_check(string str)
        {
            // Counts decimal points seen so far; a second one rejects the string.
            int num = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    // char.IsNumber also accepts non-ASCII numeric characters, so the text is not
                    // limited to 0 to 9.
                    if (!char.IsNumber(str, i))
                    {
                        // A minus sign is skipped only at position 0; anywhere else it falls
                        // through and fails the dot test.
                        if (!(i == 0 && str.Substring(0, 1).Equals("-")))
                        {
                            if (str.Substring(i, 1).Equals("."))
                            {
                                if (num >= 1)
                                    return false;
                                num++;
                            }
                            else
                                return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A null string throws on Length, is reported here, and then the method still
                // returns true.
                exception(e.ToString());
            }

            // Reached for an empty string or a lone "-" as well, since the loop finds nothing to
            // reject.
            return true;
        }

        private string[] b_numbers;
        private string[] b_numbers1;

        /// <summary>
        /// Releases the components container when disposing managed resources, then lets the base
        /// form release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
