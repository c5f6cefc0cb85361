/*
 * Runs the entry dialog for one tax invoice or transaction statement, with captions and visible
 * controls chosen by the type number given to the constructor. The counterparty fields are filled
 * from the autocomplete list, a search dialog, a company lookup or a stored record. Product lines
 * live in the in-memory Dt_product table bound to the grid. Every change to lines, rate mode or
 * balance spins goes through tax_calculate and fill_money, which recompute line amounts and form
 * totals. db_save inserts when keyindex is -1 and otherwise updates the record and rewrites its
 * product lines; printing first reads probe.xml into dt_config, then builds the report tables for
 * Print_tran.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Xml;
using System.Data;
namespace selvalin
{
    public partial class INPUTTAX : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database helper used for loading, saving, number formatting and error logging; most
        /// handlers pass caught exceptions to Dbconn.exception instead of rethrowing them.
        /// </summary>
        DBCONN Dbconn;
        MAIN Main;
        /// <summary>
        /// Key of the chosen counterparty as text; empty means none, which makes print_go leave the
        /// previous balance blank. The list box, the search dialogs, load_office_data,
        /// insert_office_setting and the type 4 record load all set it.
        /// </summary>
        public string o_num;
        public string o_name;
        /// <summary>
        /// One memo dialog is kept for the form's lifetime; Link_memo_Click copies one_memo and
        /// memo into it and back out.
        /// </summary>
        INPUTMEMO memos;
        DataSet Ds_data;
        /// <summary>
        /// Line items shown in gridMain; db_save_tran writes one product row per DataRow, and the
        /// grid columns bind to these column names.
        /// </summary>
        DataTable Dt_product;
        /// <summary>
        /// Print tables rebuilt by each print_go; dt_config holds the probe.xml settings that
        /// make_datas and print_go read, so xml_load must fill it first.
        /// </summary>
        DataTable dt_datas, dt_checklist, dt_datas1, dt_users, dt_users1, dt_other, dt_config;

        /// <summary>
        /// Page subtotal rows for the printout: one per page break plus one final total row, filled
        /// by make_datas.
        /// </summary>
        DataTable Dt_transub;

        public ArrayList numbers;

        /// <summary>
        /// Set from probe.xml; true opens the print dialog, false prints at once.
        /// </summary>
        bool preview = false;
        /// <summary>
        /// Last accepted VAT rate in percent; when the rate box holds anything but digits, this
        /// value is written back into it.
        /// </summary>
        double baamount = 10;
        /// <summary>
        /// Key of the stored record; -1 means not saved yet, so db_save_tran inserts instead of
        /// updating and the print buttons ask to save first.
        /// </summary>
        long keyindex = -1;

        /// <summary>
        /// Result of the latest db_save; callers check it and stop when it is false.
        /// </summary>
        bool save_ok = true;

        /// <summary>
        /// Chooses the print layout: false for Link_print1, true for Link_print2, which also
        /// numbers printed rows in pages of 48.
        /// </summary>
        bool all_check = false;

        /// <summary>
        /// Counterparty keys parallel to Listbox_office items: item i belongs to o_numbers[i], so
        /// both are rebuilt together.
        /// </summary>
        int[] o_numbers;

        /// <summary>
        /// xml_load fills these four from dot_price, dot_process_price, dot_unit and
        /// dot_process_unit; List_add and List_update also store p_num in each row's pnum column.
        /// </summary>
        int p_num = 0;
        int p_pro = 0;
        int u_num = 0;
        int u_pro = 0;

        /// <summary>
        /// Value of search_lang from probe.xml, handed to ADDPRODUCT2.
        /// </summary>
        int lang = 0;
        /// <summary>
        /// Form type from the constructor: below 4 labels the address block as receiver, above 4 as
        /// supplier, and 4 is the transaction statement mode with rate controls and the
        /// autocomplete list.
        /// </summary>
        int d_type = 0;
        string[] load_data;
        /// <summary>
        /// Printed rows per page; xml_load lowers it to 12 when tform is not "0".
        /// </summary>
        private int tax_count = 13;


        /// <summary>
        /// Values read by update_office_setting for type 4 and sent back through tran_update; a new
        /// record sends "" and "0" in their place.
        /// </summary>
        string t_num = "";
        string b_num = "0";

        /// <summary>
        /// one_memo is printed as an extra row after the lines and memo is saved with the record;
        /// both are edited through memos.
        /// </summary>
        string one_memo = "";
        string memo = "";

         // 종료 체크
        public bool form_exit = true;
        /// <summary>
        /// Guard that keeps fix_product from opening a second edit dialog while one is being
        /// handled; cleared on entry and set again after the dialog.
        /// </summary>
        bool block_double = true;

        /// <summary>
        /// 거래명세서 입력창
        /// </summary>
        /// <param name="Dbconn">DB변수</param>
        public INPUTTAX(DBCONN Dbconn, int type, MAIN main)
        {
            // Main is only used later, when print_go passes it to Print_tran.
            Main = main;   
            InitializeComponent();
            // The memo dialog is created once here and reused on every Link_memo_Click.
            memos = new INPUTMEMO(false, 1);

            all_check = false;

            o_num = o_name = "";
            this.Dbconn = Dbconn;
            d_type = type;

            numbers = new ArrayList();

            // New documents start at today's date; update_office_setting replaces it with the
            // stored date.
            dateTimePicker1.DateTime = System.DateTime.Now;

            // The autocomplete list starts hidden and appears as the user types in the company
            // box.
            Listbox_office.Visible = false;

            // Below 4 is a tax invoice with the receiver caption; the second print button and the
            // phone box stay hidden.
            if (d_type < 4)
            {
                label3.Text = "공급받는자";
                Link_print2.Visible = false;
                this.Text = "세금계산서 작성";
                // Types 2 and 3 get their own title instead of the plain tax invoice title.
                if (d_type == 2 || d_type == 3)
                {
                    this.Text = "매출세금계산서 작성";
                }
                Label_tel.Visible = false;
                Textbox_tel.Visible = false;
            }
            else if (d_type == 4)
            {
                // Only type 4 shows the rate mode, rate box, percent sign and the second print
                // button.
                label40.Visible = Link_print2.Visible =label5.Visible = Combobox_bamount.Visible = Textbox_baamount.Visible = true;
                this.Text = "거래명세서 작성";

                // Autocomplete handlers are wired only here, so the list's keys, clicks and hiding
                // rules work only in type 4.
                listbox_event_run();
            }
            else
            {
                // Types above 4 caption the address block as supplier; 6 and 7 get their own
                // title.
                label3.Text = "공급자";
                Link_print2.Visible = false;
                this.Text = "세금계산서 작성";
                if (d_type == 6 || d_type == 7)
                {
                    this.Text = "매입세금계산서 작성";
                }
                Label_tel.Visible = false;
                Textbox_tel.Visible = false;
            }

            // For types 3 and 7 label3 is disabled, and then Enter in the rate box saves instead
            // of moving to the company box.
            if (type == 3 || type == 7)
            {
                label3.Enabled = false;
            }


            // Column names here must match the grid's FieldName values and the names List_add,
            // fix_product, make_datas and db_save_tran read.
            Dt_product = new DataTable("product");

            Dt_product.Columns.Add("num");
            Dt_product.Columns.Add("pnum");
            Dt_product.Columns.Add("pname");
            Dt_product.Columns.Add("pstandard");
            Dt_product.Columns.Add("unit");
            Dt_product.Columns.Add("punit");
            Dt_product.Columns.Add("stock_price");
            Dt_product.Columns.Add("pcode");
            Dt_product.Columns.Add("tax_price");
            Dt_product.Columns.Add("supply_price");
            Dt_product.Columns.Add("memo");
            style(this);

            // Selecting index 0 raises Combobox_bamount_SelectedIndexChanged, which puts "10" into
            // the rate box; Dt_product exists but has no rows yet, so nothing is recomputed.
            Combobox_bamount.SelectedIndex = 0;
        }

        /// <summary>
        /// Wires the list's keys, selection preview, mouse pick and focus-loss hiding, plus hiding
        /// when the company box loses focus.
        /// </summary>
        private void listbox_event_run()
        {
            Listbox_office.KeyUp += new KeyEventHandler(Listbox_office_KeyUp);

            Listbox_office.SelectedValueChanged += new EventHandler(Listbox_office_SelectedValueChanged);

            Listbox_office.MouseUp += new MouseEventHandler(Listbox_office_MouseUp);
            Listbox_office.Leave += new EventHandler(Listbox_office_Leave);

            Textbox_office.Leave += new EventHandler(Textbox_search_Leave);
        }

        //리스트박스 위아래 방향키
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // With nothing selected any key sends focus back to the company box and hides the
                // list.
                if (Listbox_office.SelectedIndex != -1)
                {

                    // Enter commits: the name is copied, the counterparty is loaded by the
                    // parallel key in o_numbers and the list closes.
                    if (e.KeyCode == Keys.Return)
                    {
                        Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                        load_office_data(Convert.ToInt32(o_numbers[Listbox_office.SelectedIndex]));
                        o_num = o_numbers[Listbox_office.SelectedIndex].ToString();
                        Listbox_office.Visible = false;
                    }
                    else if (e.KeyCode == Keys.Up)
                    {

                        // Up on the first item hands focus back to the company box with its text
                        // selected, so typing replaces it.
                        if (Listbox_office.SelectedItem == Listbox_office.Items[0])
                        {
                            Textbox_office.Focus();
                            Textbox_office.SelectAll();
                        }
                    }
                }
                else
                {
                    Textbox_office.Focus();
                    Listbox_office.Visible = false;
                }

            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //리스트박스 선택값 바뀔침
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Moving the selection only previews the name; the counterparty data load only on
                // Enter or a click.
                if (Listbox_office.SelectedIndex != -1)
                {
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    Textbox_office.SelectAll();

                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //리스트박스 클릭시
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A click commits the chosen item the same way Enter does.
                if (Listbox_office.SelectedItem != null)
                {
                    if (Listbox_office.Visible == true)
                    {
                        Listbox_office.Visible = false;
                    }
                    Textbox_office.Text = Listbox_office.SelectedItem.ToString();
                    load_office_data(Convert.ToInt32(o_numbers[Listbox_office.SelectedIndex]));
                    o_num = o_numbers[Listbox_office.SelectedIndex].ToString();
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        //리스트박스
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list stays open while focus moves from it back to the company box.
                if (!(Textbox_office.Focused))
                {
                    Listbox_office.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //리스트박스
        private void Textbox_search_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the company box closes the list unless focus went into the list itself.
                if ((Listbox_office.Focused == false) && (Listbox_office.Visible == true))
                {
                    Listbox_office.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Company box key handler that drives the autocomplete list and the F12 search in type 4.
        /// </summary>
        private void Textbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            // ProcessKey arrives while the IME is still composing, as with Korean syllables;
            // ignoring it avoids a database search for every composition step.
            if (e.KeyCode == Keys.ProcessKey)
            {
                return;
            }
            // The list is made visible before the type test, on every key except ProcessKey.
            Listbox_office.Visible = true;
            // Everything below runs only in type 4.
            if (d_type == 4)
            {
                // Up or Down moves focus into the list and selects its first entry when there is
                // one.
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_office.Visible == true)
                    {
                        Listbox_office.Focus();
                        if (Listbox_office.Items.Count != 0)
                        {
                            Listbox_office.SelectedItem = Listbox_office.Items[0];
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    Listbox_office.Focus();
                    if (Listbox_office.Items.Count != 0)
                    {
                        Listbox_office.SelectedItem = Listbox_office.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // F12 opens the full search with the typed text as its start query; here
                    // d_type is 4, so the first search kind is the one built. Only OK with a
                    // non-empty select_num loads the counterparty.
                    try
                    {
                        MULTISEARCH multisearch;
                        if (d_type < 5)
                        {
                            multisearch = new MULTISEARCH("거래처매출", Textbox_office.Text, Dbconn);
                        }
                        else
                        {
                            multisearch = new MULTISEARCH("거래처매입", Textbox_office.Text, Dbconn);
                        }
                        if (Listbox_office.Visible == true)
                        {
                            Listbox_office.Visible = false;
                        }
                        multisearch.ShowDialog(this);
                        if ((multisearch.DialogResult == System.Windows.Forms.DialogResult.OK) && (multisearch.select_num != ""))
                        {
                            Textbox_office.Text = multisearch.selectname;
                            load_office_data(Convert.ToInt32(multisearch.select_num));
                            o_num = multisearch.select_num;
                        }
                        multisearch.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                }
                else
                {
                    // Enter closes the list and moves on to the phone box, which type 4 shows.
                    if (e.KeyCode == Keys.Return)
                    {
                        Listbox_office.Visible = false;
                        Textbox_tel.Focus();
                        return;
                    }
                    try
                    {

                        // Any other key reruns the quick search on the current text; blank text
                        // closes the list instead.
                        Listbox_office.Items.Clear();
                        if (Textbox_office.Text.Trim() != "")
                        {
                            DataTable tan = new DataTable("aaa");
                            tan = Dbconn.quick_search_office(Textbox_office.Text, "", 0);

                            // o_numbers is rebuilt to the result size so item positions match
                            // keys; column 0 holds the key and the name column the shown text.
                            o_numbers = new int[tan.Rows.Count];
                            if (tan.Rows.Count != 0)
                            {
                                for (int i = 0; i < tan.Rows.Count; i++)
                                {
                                    o_numbers[i] = Convert.ToInt32(tan.Rows[i][0].ToString());
                                    Listbox_office.Items.Add(tan.Rows[i]["name"]);
                                }
                            }

                            Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (Listbox_office.Visible == true)
                            {
                                Listbox_office.Visible = false;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                }
            }
        }

        //버튼 스타일링
        private void style(Control parent)
        {
            // Walks the control tree depth first: standard Windows Forms buttons and labels get
            // the system flat style, and every control except a GroupBox gets black text.
            try
            {
                foreach (Control ctrl in parent.Controls)
                {
                    Button btn = ctrl as Button;
                    GroupBox gp = ctrl as GroupBox;
                    Label lb = ctrl as Label;

                    if (btn != null)
                        btn.FlatStyle = FlatStyle.System;
                    else if (lb != null)
                        lb.FlatStyle = FlatStyle.System;

                    if (gp == null)
                        ctrl.ForeColor = Color.Black;

                    // Recursion reaches controls nested in panels such as panel2 and panel5.
                    style(ctrl);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads a stored record by key into the header fields, choosing the loader by type; type 4
        /// also reads b_num, t_num, one_memo, the counterparty key and the saved memo.
        /// </summary>
        public void update_office_setting(long num)
        {
            try
            {
                // keyindex is set first so the next save updates this record instead of inserting.
                keyindex = num;

                if (d_type < 4)
                {
                    load_data = Dbconn.tax_load_office(num);
                }
                else if (d_type == 4)
                {
                    // ban holds b_num, t_num, one_memo and the counterparty key, in that order.
                    string[] ban = Dbconn.tran_load3(num);
                    b_num = ban[0];
                    t_num = ban[1];
                    one_memo = ban[2];
                    o_num = ban[3];

                    memo = Dbconn.tran_load_addinfo(num);


                    load_data = Dbconn.tran_load_office(num);
                    Textbox_email.Text = load_data[11];
                }
                else
                {
                    load_data = Dbconn.tax_load_office(num);
                }
                // load_data layout read below: 0 date, 2 rate mode index, 3 to 11 the counterparty
                // fields, 12 to 14 previous balance, payment and total balance.
                dateTimePicker1.DateTime = Convert.ToDateTime(load_data[0]);
                // Changing the index raises Combobox_bamount_SelectedIndexChanged, which resets
                // the rate box to "10" or "0" and recomputes any lines already present.
                Combobox_bamount.SelectedIndex = Convert.ToInt32(load_data[2]);
                Textbox_office.Text = load_data[3];
                Textbox_name.Text = load_data[4];
                Textbox_number.Text = load_data[5];
                Textbox_add1.Text = load_data[6];
                Textbox_add2.Text = load_data[7];
                Textbox_option1.Text = load_data[8];
                Textbox_option2.Text = load_data[9];
                Textbox_tel.Text = load_data[10];
                Textbox_email.Text = load_data[11];

                // Each balance has its own empty catch, so one unparsable value leaves only that
                // spin at its old value.
                try
                {
                    // The first two spins fire spinNrightPrice_EditValueChanged, whose fill_money
                    // recomputes the total balance; the stored total is assigned last so it is
                    // what remains shown.
                    spinNrightPrice.Value = Convert.ToDecimal(load_data[12]);
                }
                catch { }

                try
                {
                    spinRightPrice.Value = Convert.ToDecimal(load_data[13]);
                }
                catch { }
                
                try
                {
                    spinTotalNrightPrice.Value = Convert.ToDecimal(load_data[14]);
                }
                catch { }
                
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            // These lines follow the catch, so the print buttons are enabled whether or not the
            // load succeeded.
            Link_print1.Enabled = true;
            Link_print2.Enabled = true;
        }

        /// <summary>
        /// Replaces all lines with a record's stored product rows, adding each through List_add, so
        /// supply and tax are recomputed from the current rate mode; the stored p_price and p_tax
        /// are kept only for a zero quantity, zero price "제비용" line.
        /// </summary>
        public void update_product_setting(long num)
        {
            try
            {
                Dt_product.Rows.Clear();
                DataTable tan_t = new DataTable("product");
                tan_t = Dbconn.tran_load_product(num);
                keyindex = num;
                // A result without columns is treated as having no rows.
                if (tan_t.Columns.Count != 0)
                {
                    for (int i = 0; i < tan_t.Rows.Count; i++)
                    {
                        DataRow row = tan_t.Rows[i];
                        DataRow rows = Dt_product.NewRow();
                        for (int j = 0; j < tan_t.Columns.Count; j++)
                        {
                            rows[j] = row[j];
                        }
                        List_add(row["p_name"].ToString(), row["p_standard"].ToString(), row["p_unit"].ToString(), row["p_stock"].ToString(), row["p_punit"].ToString(), row["p_code"].ToString(), row["memos"].ToString(),row["p_price"].ToString(), row["p_tax"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the counterparty fields for a new document from tax_all_office: slots 0 to 8 go to
        /// company, name, registration number, both address parts, the two option boxes, email and
        /// fax, and slot 0 also becomes o_name.
        /// </summary>
        public void insert_office_setting(long num)
        {
            try
            {
                String[] t = Dbconn.tax_all_office(num);
                o_num = num.ToString();
                o_name = t[0];

                Textbox_office.Text = t[0];
                Textbox_name.Text = t[1];
                Textbox_number.Text = t[2];
                Textbox_add1.Text = t[3];
                Textbox_add2.Text = t[4];
                Textbox_option1.Text = t[5];
                Textbox_option2.Text = t[6];
                Textbox_email.Text = t[7]; 
                Textbox_fax.Text = t[8];
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the address search page into the hidden browser; webBrowser_DocumentCompleted
        /// copies the chosen address back into the form.
        /// </summary>
        private void Button_zipsearch_Click(object sender, EventArgs e)
        {
            webBrowser.Navigate(CallApiService.strHomeUrl + "zipcode_new.html");
        }
        // Button1 - 거래처 재검색
        private void Button_1_search_Click(object sender, System.EventArgs e)
        {
            try
            {
                MULTISEARCH multisearch;
                // d_type below 5 searches the sales counterparty list, 5 and up the purchase list.
                if (d_type < 5)
                {
                    multisearch = new MULTISEARCH("거래처매출", "", Dbconn);
                }
                else
                {
                    multisearch = new MULTISEARCH("거래처매입", "", Dbconn);
                }
                multisearch.ShowDialog(this);
                // Cancel or an empty select_num leaves the fields unchanged; otherwise
                // load_office_data overwrites every counterparty field.
                if ((multisearch.DialogResult == System.Windows.Forms.DialogResult.OK) && (multisearch.select_num != ""))
                {
                    Textbox_office.Text = multisearch.selectname;
                    load_office_data(Convert.ToInt32(multisearch.select_num));
                    o_num = multisearch.select_num;
                }
                multisearch.Dispose();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        // 리스트 추가
        public void List_add(string pname, string pstandard, string unit, string price, string punit, string pcode,string memo, string supply_price = "0", string tax_price = "0")
        {

            // Gross is unit price × quantity, split by tax_calculate; price 1500 and quantity 4 in
            // mode 0 at rate 10 give supply 6000 and tax 600. This runs outside the try, so
            // non-numeric input throws to the caller and no row is added.
            string[] val = tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());

            try
            {
                DataRow rows = Dt_product.NewRow();
                // num is the 1-based position at the moment the line is added.
                rows["num"] = Dt_product.Rows.Count + 1;
                rows["pnum"] = p_num;
                rows["pname"] = pname;
                rows["pstandard"] = pstandard;
                rows["unit"] = unit;
                rows["punit"] = punit;
                rows["stock_price"] = price;
                rows["pcode"] = pcode;

                // A "제비용" line with zero quantity and zero price keeps the supply and tax passed
                // in, since price × quantity would give 0; update_product_setting passes the
                // stored amounts here.
                if (pname == "제비용" && Convert.ToDouble(unit) == 0 && Convert.ToDouble(price) == 0)
                {
                    rows["supply_price"] = supply_price;
                    rows["tax_price"] = tax_price;
                }
                else
                {
                    rows["supply_price"] = val[0];
                    rows["tax_price"] = val[1];
                }
                rows["memo"] = memo;
                Dt_product.Rows.Add(rows);
                
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

            // The new last row is selected, the grid rebound and totals refreshed; form_exit false
            // makes closing ask about unsaved changes.
            if (Dt_product.Rows.Count != 0)
            {
                gviewMain.Focus();
                gviewMain.SelectRow(Dt_product.Rows.Count-1);
            }
            gridMain.DataSource = Dt_product;
            fill_money();
            form_exit = false;
        }
        // 리스트 변경
        public void List_update(int number,string pname, string pstandard, string unit, string price, string punit, string pcode,string memo)
        {
            try
            {
                // Recomputes supply and tax from price × quantity; number is the Dt_product index
                // that fix_product sends as data[0], and the row keeps its num.
                string[] val = tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());
                try
                {
                    DataRow rows = Dt_product.Rows[number];
                    rows["pnum"] = p_num;
                    rows["pname"] = pname;
                    rows["pstandard"] = pstandard;
                    rows["unit"] = unit;
                    rows["punit"] = punit;
                    rows["stock_price"] = price;
                    rows["pcode"] = pcode;
                    rows["supply_price"] = val[0];
                    rows["tax_price"] = val[1];
                    rows["memo"] = memo;
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
                gridMain.DataSource = Dt_product;
                form_exit = false;
                fill_money();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Only disables label3; the argument is not read. With label3 disabled, Enter in the rate
        /// box saves the form.
        /// </summary>
        public void setting(string num)
        {
            label3.Enabled = false;       
        }
        // 거래처 불러오기
        public void load_office_data(int number)
        {
            // Loads a counterparty by key: the company box takes slot 25 while o_name takes slot
            // 1; 4 name, 5 phone, 6 registration number, 8 fax, 9 email, 11 and 12 address, 14 and
            // 15 the option boxes.
            o_num = number.ToString();
            String[] store = Dbconn.Db_office_load(number);
            Textbox_number.Text = store[6];

            Textbox_office.Text = store[25];
            o_name = store[1];
            Textbox_name.Text = store[4];
            Textbox_add1.Text = store[11];
            Textbox_add2.Text = store[12];
            Textbox_option1.Text = store[14];
            Textbox_option2.Text = store[15];
            Textbox_tel.Text = store[5];
            Textbox_email.Text = store[9];
            Textbox_fax.Text = store[8];
        }
        private void Fill_office_data()
        {
            // Reads the print data for the current o_num into dt_users1; print_go takes supplier
            // columns from it, or for types below 4 the whole table.
            dt_users1 = Dbconn.Crystal_member(o_num, 0, true);
        }

        // 입력창 닫기
        private void Button_save_Click(object sender, EventArgs e)
        {
            // form_exit is set before Close so that INPUTTAX_Closing does not ask about unsaved
            // changes. db_save logs its errors and does not raise them; the form stays open when
            // saving failed.
            db_save();
            if (!save_ok)
            {
                return;
            }
            keyindex = Dbconn.keyindex;
            form_exit = true;
            this.Close();
        }

        // 메인 저장프로그램
        private void db_save()
        {
            try
            {
                // save_ok is reset for each attempt; only db_save_tran or this catch set it false,
                // and keyindex takes Dbconn.keyindex only after success.
                save_ok = true;
                db_save_tran();
                if (save_ok)
                {
                    keyindex = Dbconn.keyindex;
                }
            }
            catch (Exception ex)
            {
                save_ok = false;
                Dbconn.exception(ex.ToString());
            }
        }
        //거래명세서 저장(수정)
        private void db_save_tran()
        {
            try
            {
                // New record: tran_add creates the header and returns its key, and the
                // counterparty copy is stored under that key; "" and "0" stand where an update
                // sends t_num and b_num.
                if (keyindex == -1)
                {
                    // Amount labels go through Dbconn.decom before saving; the date uses the "u"
                    // pattern cut to 10 characters, its yyyy-MM-dd part.
                    keyindex = Dbconn.tran_add(keyindex, d_type, o_num, Dbconn.decom(Textbox_bproduct_price.Text), Combobox_bamount.SelectedIndex, Textbox_baamount.Text, dateTimePicker1.DateTime.ToString("u").Substring(0, 10), one_memo, memo, Dbconn.decom(Textbox_bsupply_price.Text), Dbconn.decom(Textbox_amount.Text), Convert.ToString(spinNrightPrice.Value), Convert.ToString(spinRightPrice.Value), Convert.ToString(spinTotalNrightPrice.Value), "", "0");
                    Dbconn.tran_office_add(Textbox_number.Text, Textbox_office.Text, Textbox_name.Text, Textbox_add1.Text, Textbox_add2.Text, Textbox_option1.Text, Textbox_option2.Text, Textbox_tel.Text, Textbox_email.Text, keyindex.ToString(), Textbox_fax.Text);
                }
                else
                {
                    // Existing record: header and counterparty are updated, then all stored
                    // product lines are deleted so the loop below rewrites them from Dt_product.
                    Dbconn.tran_update(keyindex, d_type, o_num, Dbconn.decom(Textbox_bproduct_price.Text), Combobox_bamount.SelectedIndex, Textbox_baamount.Text, dateTimePicker1.DateTime.ToString("u").Substring(0, 10), one_memo, memo, Dbconn.decom(Textbox_bsupply_price.Text), Dbconn.decom(Textbox_amount.Text), Convert.ToString(spinNrightPrice.Value), Convert.ToString(spinRightPrice.Value), Convert.ToString(spinTotalNrightPrice.Value), t_num, b_num);
                    Dbconn.tran_office_update(Textbox_number.Text, Textbox_office.Text, Textbox_name.Text, Textbox_add1.Text, Textbox_add2.Text, Textbox_option1.Text, Textbox_option2.Text, Textbox_tel.Text, Textbox_email.Text, keyindex.ToString(), Textbox_fax.Text);
                    Dbconn.tran_product_del(keyindex);
                }
                //    sub insert

                for (int i = 0; i < Dt_product.Rows.Count; i++)
                {
                    // Lines are inserted in Dt_product order; if one insert throws, the lines
                    // already written remain and save_ok becomes false.
                    DataRow row = Dt_product.Rows[i];
                    Dbconn.tran_product_add(row["pname"].ToString(), row["pstandard"].ToString(), row["unit"].ToString(), row["stock_price"].ToString(), row["supply_price"].ToString(), row["tax_price"].ToString(), row["punit"].ToString(), row["pcode"].ToString(), keyindex.ToString(), row["memo"].ToString());

                }
            }
            catch (Exception ex)
            {
                save_ok = false;
                Dbconn.exception(ex.ToString());
            }
        }
        // PRINT
        public void print_go(bool directPrint = false)
        {
            try
            {
                // The wait panel is painted before the work starts because printing runs on the UI
                // thread.
                show_wait();

                // All print tables are created fresh each call so repeated prints do not pile up
                // columns or rows.
                Ds_data = new DataSet();
                dt_datas = new System.Data.DataTable("datas");
                dt_checklist = new System.Data.DataTable("checklist");
                dt_datas1 = new System.Data.DataTable("datas1");
                dt_users1 = new System.Data.DataTable("users1");
                dt_users = new System.Data.DataTable("users");
                dt_other = new System.Data.DataTable("other");

                // xml_load must run before the balance lookup and make_datas, which read
                // dt_config; it also sets preview and tax_count.
                xml_load();

                Fill_office_data();

                // Types below 4 print the loaded table itself, with its first row's receiver
                // columns overwritten from the form.
                if (d_type < 4)
                {
                    dt_users = dt_users1;
                    dt_users.Rows[0]["cnumber"] = Textbox_number.Text;
                    dt_users.Rows[0]["cnames"] = Textbox_office.Text;
                    dt_users.Rows[0]["cname"] = Textbox_name.Text;
                    dt_users.Rows[0]["caddress"] = Textbox_add1.Text + " " + Textbox_add2.Text;
                    dt_users.Rows[0]["coption1"] = Textbox_option1.Text;
                    dt_users.Rows[0]["coption2"] = Textbox_option2.Text;
                    dt_users.Rows[0]["cphone"] = Textbox_tel.Text;
                }
                else
                {
                    // Other types build a one-row table: receiver columns from the form, supplier
                    // columns, email, faxes and memos from the first row of dt_users1.
                    dt_users.Columns.Add("snumber");
                    dt_users.Columns.Add("snames");
                    dt_users.Columns.Add("sname");
                    dt_users.Columns.Add("sphone");
                    dt_users.Columns.Add("saddress");
                    dt_users.Columns.Add("soption1");
                    dt_users.Columns.Add("soption2");

                    dt_users.Columns.Add("cnumber");
                    dt_users.Columns.Add("cnames");
                    dt_users.Columns.Add("cname");
                    dt_users.Columns.Add("cphone");
                    dt_users.Columns.Add("caddress");
                    dt_users.Columns.Add("coption1");
                    dt_users.Columns.Add("coption2");
                    dt_users.Columns.Add("sfax");
                    dt_users.Columns.Add("office");
                    dt_users.Columns.Add("stamp", Type.GetType("System.Byte[]"));
                    dt_users.Columns.Add("email");
                    dt_users.Columns.Add("cfax");
                    dt_users.Columns.Add("memos");

                    DataRow vn = dt_users.NewRow();
                    vn["cnumber"] = Textbox_number.Text;
                    vn["cnames"] = Textbox_office.Text;
                    vn["cname"] = Textbox_name.Text;
                    vn["cphone"] = Textbox_tel.Text;
                    vn["caddress"] = Textbox_add1.Text + " " + Textbox_add2.Text;
                    vn["coption1"] = Textbox_option1.Text;
                    vn["coption2"] = Textbox_option2.Text;

                    vn["snumber"] = dt_users1.Rows[0]["snumber"];
                    vn["snames"] = dt_users1.Rows[0]["snames"];
                    vn["sname"] = dt_users1.Rows[0]["sname"];
                    vn["sphone"] = dt_users1.Rows[0]["sphone"];
                    vn["saddress"] = dt_users1.Rows[0]["saddress"];
                    vn["soption1"] = dt_users1.Rows[0]["soption1"];
                    vn["soption2"] = dt_users1.Rows[0]["soption2"];
                    vn["sfax"] = dt_users1.Rows[0]["sfax"];
                    vn["office"] = "";
                    vn["email"] = dt_users1.Rows[0]["email"];
                    vn["cfax"] = dt_users1.Rows[0]["cfax"];
                    vn["memos"] = dt_users1.Rows[0]["memos"];

                    // The stamp image is copied for every type except 6 and 7, which leave it
                    // empty.
                    if (d_type != 7 && d_type != 6)
                    {
                        vn["stamp"] = dt_users1.Rows[0]["stamp"];
                    }
                    dt_users.Rows.Add(vn);
                }

                dt_other.Columns.Add("year");
                dt_other.Columns.Add("month");
                dt_other.Columns.Add("day");
                dt_other.Columns.Add("tran_number");
                dt_other.Columns.Add("tran_bremain");
                dt_other.Columns.Add("tran_remain");
                dt_other.Columns.Add("tax_check");

                // other
                DataRow day = dt_other.NewRow();
                day["year"] = dateTimePicker1.DateTime.Year;
                day["month"] = dateTimePicker1.DateTime.Month;
                day["day"] = dateTimePicker1.DateTime.Day;
                // The document number is looked up by keyindex, which the print handlers make sure
                // is saved first.
                day["tran_number"] = Dbconn.tran_check2(keyindex.ToString());


                double asdf = 0;
                
                // The previous balance prints only with a counterparty and when tranremain1 is
                // "True"; tranremain3 is passed to the lookup along with the date and -1.
                if (o_num != "")
                {
                    asdf = Dbconn.tran_office_nright(o_num, dateTimePicker1.DateTime.ToString("u").Substring(0, 10),-1, dt_config.Rows[0]["tranremain3"].ToString());
                    if (dt_config.Rows[0]["tranremain1"].ToString() == "True")
                    {
                        day["tran_bremain"] = Dbconn.com_clong(asdf.ToString(), true);
                    }
                    else
                    {
                        day["tran_bremain"] = "";
                    }
                }
                else
                {
                    day["tran_bremain"] = "";
                }
                day["tran_remain"] = "";
                day["tax_check"] = "false";

                dt_other.Rows.Add(day);


                // DATAS
                Dt_transub = new DataTable("tran_sub");

                // Dt_transub must exist before make_datas, which appends page subtotals to it.
                Dt_transub.Columns.Add("all_supply");
                Dt_transub.Columns.Add("all_tax");
                Dt_transub.Columns.Add("all_total");
                Dt_transub.Columns.Add("sub_num");

                make_datas();

                data1_fill();

                // All six tables travel to Print_tran in one DataSet together with keyindex.
                Ds_data.Tables.Add(dt_users);
                Ds_data.Tables.Add(dt_datas);
                Ds_data.Tables.Add(dt_datas1);
                Ds_data.Tables.Add(dt_other);
                Ds_data.Tables.Add(dt_checklist);
                Ds_data.Tables.Add(Dt_transub);

                string selects = "";
                // all_check picks the layout name, matching the 48-row page numbering make_datas
                // uses for the second layout.
                if (all_check == true)
                {
                    selects = "거래명세서2";
                }
                else
                {
                    selects = "거래명세서";
                }

                using (Print_tran printing = new Print_tran(Main))
                {
                    printing.setting_basic(selects, Ds_data, keyindex.ToString());
                    printing.user = "관리자";

                    // Direct printing returns inside the using block, so the printer object is
                    // still disposed.
                    if (directPrint)
                    {
                        printing.Print_go(true);
                        return;
                    }

                    // preview comes from probe.xml: the dialog when true, immediate printing when
                    // false.
                    if (preview)
                    {
                        printing.ShowDialog();
                    }
                    else
                    {
                        printing.Print_go(false);
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            Panel_wait.Visible = false;
        }

        private void data1_fill()
        {
            try
            {
                // Builds one summary row: four groups of per-line columns left blank, plus the
                // formatted totals from the labels and a fixed "영수" in etc.
                dt_datas1.Columns.Add("sum_supply");
                dt_datas1.Columns.Add("sum_tex");
                dt_datas1.Columns.Add("tex_total");
                dt_datas1.Columns.Add("etc");

                dt_datas1.Columns.Add("month_0");
                dt_datas1.Columns.Add("day_0");
                dt_datas1.Columns.Add("product_0");
                dt_datas1.Columns.Add("unit_0");
                dt_datas1.Columns.Add("price_0");
                dt_datas1.Columns.Add("supply_0");
                dt_datas1.Columns.Add("tax_0");

                dt_datas1.Columns.Add("month_1");
                dt_datas1.Columns.Add("day_1");
                dt_datas1.Columns.Add("product_1");
                dt_datas1.Columns.Add("unit_1");
                dt_datas1.Columns.Add("price_1");
                dt_datas1.Columns.Add("supply_1");
                dt_datas1.Columns.Add("tax_1");

                dt_datas1.Columns.Add("month_2");
                dt_datas1.Columns.Add("day_2");
                dt_datas1.Columns.Add("product_2");
                dt_datas1.Columns.Add("unit_2");
                dt_datas1.Columns.Add("price_2");
                dt_datas1.Columns.Add("supply_2");
                dt_datas1.Columns.Add("tax_2");

                dt_datas1.Columns.Add("month_3");
                dt_datas1.Columns.Add("day_3");
                dt_datas1.Columns.Add("product_3");
                dt_datas1.Columns.Add("unit_3");
                dt_datas1.Columns.Add("price_3");
                dt_datas1.Columns.Add("supply_3");
                dt_datas1.Columns.Add("tax_3");

                DataRow rows = dt_datas1.NewRow();
                for (int i = 0; i < dt_datas1.Columns.Count; i++)
                {
                    rows[i] = "";
                }

                dt_datas1.Rows.Add(rows);

                dt_datas1.Rows[0]["sum_supply"] = Textbox_bsupply_price.Text;
                dt_datas1.Rows[0]["sum_tex"] = Textbox_amount.Text;
                dt_datas1.Rows[0]["tex_total"] = Textbox_bproduct_price.Text;
                dt_datas1.Rows[0]["etc"] = "영수";
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        // PRINT DATAS
        private void make_datas()
        {
            // Builds the printed line table and the page subtotals; types below 4, or a form with
            // no lines, print a single blank row whose first column is 0.
            dt_datas = new DataTable("datas");

            dt_datas.Columns.Add("번호");
            dt_datas.Columns.Add("구분");
            dt_datas.Columns.Add("상품명");
            dt_datas.Columns.Add("규격");
            dt_datas.Columns.Add("상세규격");
            dt_datas.Columns.Add("단위");
            dt_datas.Columns.Add("수량");
            dt_datas.Columns.Add("단가");
            dt_datas.Columns.Add("공급가액");
            dt_datas.Columns.Add("세액");
            dt_datas.Columns.Add("메모");
            dt_datas.Columns.Add("제품코드");

            try
            {
                if (d_type < 4 || Dt_product.Rows.Count == 0)
                {
                    // 빈칸 입력
                    DataRow rows = dt_datas.NewRow();
                    for (int i = 0; i < dt_datas.Columns.Count; i++)
                    {
                        rows[i] = "";
                    }
                    rows[0] = 0;
                    dt_datas.Rows.Add(rows);

                }
                else
                {
                    // numbers keeps each line's 1-based position, because 번호 is overwritten with
                    // the page index at the end.
                    dt_datas.Columns.Add("numbers");
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow rows = dt_datas.NewRow();
                        rows["번호"] = Dt_product.Rows[i]["num"].ToString();

                        // 구분 is the same fixed text for every line.
                        rows["구분"] = "매출";
                        rows["상품명"] = Dt_product.Rows[i]["pname"].ToString();
                        rows["규격"] = Dt_product.Rows[i]["pstandard"].ToString();
                        rows["상세규격"] = "";
                        rows["단위"] = Dt_product.Rows[i]["punit"].ToString();
                        rows["수량"] = Dbconn.com(Dt_product.Rows[i]["unit"].ToString(), true, "unit");
                        rows["단가"] = Dbconn.com(Dt_product.Rows[i]["stock_price"].ToString(), true, "price");
                        rows["공급가액"] = Dbconn.com_clong(Dt_product.Rows[i]["supply_price"].ToString(), true);
                        rows["세액"] = Dbconn.com_clong(Dt_product.Rows[i]["tax_price"].ToString(), true);
                        rows["제품코드"] = Dt_product.Rows[i]["pcode"];
                        rows["메모"] = Dt_product.Rows[i]["memo"];

                        rows["numbers"] = i + 1;

                        dt_datas.Rows.Add(rows);
                    }
                        // 한줄메모 추가
                        if (one_memo != "" || dt_datas.Rows.Count == 0)
                        {
                            // A non-empty one_memo adds a row with 0 in the first column and the
                            // memo in 제품코드; otherwise the fixed probe.xml memo is added the same
                            // way when tranmemocheck is "True".
                            DataRow rows1 = dt_datas.NewRow();
                            for (int i = 0; i < dt_datas.Columns.Count; i++)
                            {
                                rows1[i] = "";
                            }
                            rows1[0] = 0;
                            rows1["제품코드"] = one_memo;
                            dt_datas.Rows.Add(rows1);
                        }
                        else
                        {
                            if (dt_config.Rows[0]["tranmemocheck"].ToString() == "True")
                            {
                                DataRow rows1 = dt_datas.NewRow();
                                rows1[0] = 0;
                                rows1["제품코드"] = dt_config.Rows[0]["tranmemo"];
                                dt_datas.Rows.Add(rows1);
                            }
                        }
                }

                if (dt_datas.Rows.Count != 0)
                {
                    // Running sums for supply and tax, and repeat counts the page breaks passed so
                    // far.
                    double num = 0;
                    double tax = 0;

                    int repeat = 0;

                    for (int i = 0; i < dt_datas.Rows.Count; i++)
                    {
                        // At each page break a subtotal goes to Dt_transub: blank when tranresult
                        // is "2", otherwise the running sums, with tax shown only when trantax is
                        // "True"; tranresult "0" then resets the sums so each subtotal covers one
                        // page, other values keep them cumulative.
                        if ((i != 0) && ((i % tax_count) == 0))
                        {
                            if (dt_config.Rows[0]["tranresult"].ToString() == "2")
                            {
                                DataRow dts = Dt_transub.NewRow();
                                dts["all_supply"] = " ";
                                dts["all_tax"] = " ";
                                dts["all_total"] = " ";
                                dts["sub_num"] = repeat;
                                Dt_transub.Rows.Add(dts);
                            }
                            else
                            {
                                DataRow dts = Dt_transub.NewRow();
                                dts["all_supply"] = Dbconn.com_clong(num.ToString(), true);
                                if (dt_config.Rows[0]["trantax"].ToString() == "True")
                                {
                                    dts["all_tax"] = Dbconn.com_clong(tax.ToString(), true);
                                }
                                else
                                {
                                    dts["all_tax"] = "";
                                }
                                dts["all_total"] = Dbconn.com_clong((num + tax).ToString(), true);
                                dts["sub_num"] = repeat;

                                Dt_transub.Rows.Add(dts);

                                if (dt_config.Rows[0]["tranresult"].ToString() == "0")
                                {
                                    num = 0;
                                    tax = 0;
                                }
                            }
                            repeat++;
                        }

                        // "할인액" rows with an empty unit subtract their supply, "카드수수료" rows stay
                        // out of the supply sum, and other rows add theirs; tax is added for every
                        // row that has a value.
                        if (dt_datas.Rows[i]["공급가액"].ToString() != "")
                        {
                            if (dt_datas.Rows[i]["상품명"].ToString() == "할인액" && dt_datas.Rows[i]["단위"].ToString() == "")
                            {
                                num -= Convert.ToDouble(dt_datas.Rows[i]["공급가액"].ToString());
                            }
                            else if (dt_datas.Rows[i]["상품명"].ToString() == "카드수수료")
                            {

                            }
                            else 
                            {
                                num += Convert.ToDouble(dt_datas.Rows[i]["공급가액"].ToString());
                            }
                        }

                        if (dt_datas.Rows[i]["세액"].ToString() != "")
                        {
                           tax += Convert.ToDouble(dt_datas.Rows[i]["세액"].ToString());
                        }


                    }
                    
                      // The final row always holds the sums left after the last break, and shows
                      // tax whatever trantax says.
                      DataRow dts1 = Dt_transub.NewRow();
                      dts1["all_supply"] = Dbconn.com_clong(num.ToString(), true);
                      dts1["all_tax"] = Dbconn.com_clong(tax.ToString(), true);
                      dts1["all_total"] = Dbconn.com_clong((num + tax).ToString(), true);
                      dts1["sub_num"] = repeat;

                      Dt_transub.Rows.Add(dts1);

                    // Pads with blank rows to whole pages: with tax_count 13 and 15 rows, one
                    // break at row 13 writes sub_num 0, the final row gets sub_num 1, and 13 − 2 =
                    // 11 blanks make 26 rows.
                    if (dt_datas.Rows.Count % tax_count != 0)
                    {
                        int nam = 0;

                        nam = dt_datas.Rows.Count % tax_count;

                        int NNN = tax_count - nam;



                        if (NNN != 0)
                        {
                            for (int i = 0; i < NNN; i++)
                            {
                                DataRow rows = dt_datas.NewRow();
                                for (int j = 0; j < dt_datas.Columns.Count; j++)
                                {
                                    rows[j] = "";
                                }
                                dt_datas.Rows.Add(rows);
                            }
                        }
                    }
                }

                // 번호 becomes the page index i / tax_count, or i / 48 for the second layout; with
                // tax_count 13 rows 0 to 12 get 0 and 13 to 25 get 1.
                for (int i = 0; i < dt_datas.Rows.Count; i++)
                {
                    if (all_check == true)
                    {
                        dt_datas.Rows[i]["번호"] = Dbconn.ConvertInt64(i / 48);
                    }
                    else
                    {
                        dt_datas.Rows[i]["번호"] = Dbconn.ConvertInt64(i / tax_count);
                    }
                }

            }
            
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void xml_load()
        {
            // Reads probe.xml into five check values and dt_config, and sets preview, lang, the
            // decimal settings and tax_count; dt_config first gets one row of empty strings, so
            // missing settings read as empty.
            DataRow rows = dt_checklist.NewRow();
            dt_checklist.Columns.Add("check1");
            dt_checklist.Columns.Add("check2");
            dt_checklist.Columns.Add("check3");
            dt_checklist.Columns.Add("check4");
            dt_checklist.Columns.Add("check5");

            dt_config = new System.Data.DataTable("config");
            dt_config.Columns.Add("tranmemocheck");
            dt_config.Columns.Add("tranmemo");
            dt_config.Columns.Add("tranremain1");
            dt_config.Columns.Add("tranremain2");
            dt_config.Columns.Add("tranremain3");
            dt_config.Columns.Add("trantax");
            dt_config.Columns.Add("tranresult");

            try
            {

                System.Data.DataRow userrow = dt_config.NewRow();
                for (int i = 0; i < dt_config.Columns.Count; i++)
                {
                    userrow[i] = "";
                }

                dt_config.Rows.Add(userrow);


                // XmlResolver is set to null so the reader resolves no external resources.
                XmlTextReader textReader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                textReader.XmlResolver = null;
                while (textReader.Read())
                {
                    if (textReader.NodeType == XmlNodeType.Element)
                    {
                        if (textReader.Name == "first")
                        {
                            // Each matched element advances one node and takes its value, which is
                            // the element's text when it has content.
                            textReader.Read();
                            rows["check1"] = textReader.Value;
                        }
                        else if (textReader.Name == "second")
                        {
                            textReader.Read();
                            rows["check2"] = textReader.Value;
                        }
                        else if (textReader.Name == "third")
                        {
                            textReader.Read();
                            rows["check3"] = textReader.Value;
                        }
                        else if (textReader.Name == "force")
                        {
                            textReader.Read();
                            rows["check4"] = textReader.Value;
                        }
                        else if (textReader.Name == "fifth")
                        {
                            textReader.Read();
                            rows["check5"] = textReader.Value;
                        }
                        else if (textReader.Name == "preview")
                        {
                            textReader.Read();
                            preview = Convert.ToBoolean(textReader.Value);
                        }
                        else if (textReader.Name == "search_lang")
                        {
                            textReader.Read();
                            lang = Convert.ToInt32(textReader.Value);
                        }
                        else if (textReader.Name == "tranmemocheck")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranmemocheck"] = textReader.Value;
                        }
                        else if (textReader.Name == "tranmemo")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranmemo"] = textReader.Value;
                            // Reading stops at the first tranmemo element, so elements after it
                            // are not read; tform stops it the same way.
                            break;
                        }
                        else if (textReader.Name == "tranremain1")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranremain1"] = textReader.Value;
                        }
                        else if (textReader.Name == "tranremain2")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranremain2"] = textReader.Value;
                        }
                        else if (textReader.Name == "tranremain3")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["tranremain3"] = textReader.Value;
                        }
                        else if (textReader.Name == "trantax")
                        {
                            textReader.Read();
                            dt_config.Rows[0]["trantax"] = textReader.Value;
                        }
                        else if (textReader.Name == "tranresult")
                        {
                            textReader.Read();
                            // tranresult falls back to "0" when it is empty or rejected by
                            // num_check.
                            if (textReader.Value != "")
                            {
                                if (num_check(textReader.Value))
                                {
                                    dt_config.Rows[0]["tranresult"] = textReader.Value;
                                }
                                else
                                {
                                    dt_config.Rows[0]["tranresult"] = "0";
                                }
                            }
                            else
                            {
                                dt_config.Rows[0]["tranresult"] = "0";
                            }
                        }
                        else if (textReader.Name == "dot_unit")
                        {
                            //수량소숫점설정
                            textReader.Read();
                            if (textReader.Value.ToString().Trim() != "")
                            {
                                u_num = Convert.ToInt32(textReader.Value.ToString());
                            }
                        }
                        else if (textReader.Name == "dot_price")
                        {
                            //단가소숫점설정
                            textReader.Read();
                            if (textReader.Value.ToString().Trim() != "")
                            {
                                p_num = Convert.ToInt32(textReader.Value.ToString());
                            }
                        }
                        else if (textReader.Name == "dot_process_unit")
                        {
                            //수량출력소숫점여부
                            textReader.Read();
                            if (textReader.Value.ToString().Trim() != "")
                            {
                                u_pro = Convert.ToInt32(textReader.Value.ToString());
                            }
                        }
                        else if (textReader.Name == "dot_process_price")
                        {
                            //단가출력소숫점여부
                            textReader.Read();
                            if (textReader.Value.ToString().Trim() != "")
                            {
                                p_pro = Convert.ToInt32(textReader.Value.ToString());
                            }
                        }
                        else if (textReader.Name == "tform")
                        {
                            //공백폼 추가
                            textReader.Read();
                            // Any tform value other than "0" gives pages of 12 rows instead of 13.
                            if (textReader.Value != "0")
                            {
                                tax_count = 12;
                            }
                            break;
                        }
                    }
                }
                textReader.Close();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            // The checklist row is added after the catch, so it exists even when the file could
            // not be read.
            dt_checklist.Rows.Add(rows);
        }


        /// <summary>
        /// Splits a gross amount string into supply and tax by rate mode: index 0 adds tax on top,
        /// 1 treats the amount as tax-inclusive, 2 is exempt. It also re-validates the rate box,
        /// updating baamount or restoring the box; on an exception the slots stay null.
        /// </summary>
        private string[] tax_calculate(string str)
        {
            string[] value = new string[2];
            try
            {
                if (Combobox_bamount.SelectedIndex == 2)
                {
                    Textbox_baamount.Text = "0";
                }
                if (check_num(Textbox_baamount.Text))
                {
                    baamount = Convert.ToDouble(Textbox_baamount.Text);
                }
                else
                {
                    Textbox_baamount.Text = baamount.ToString();
                }

                if (Combobox_bamount.SelectedIndex == 0)
                {
                    value[0] = str;
                    // Mode 0: supply is the amount and tax is amount × rate / 100 through
                    // ConvertInt64; 20000 at rate 10 gives tax 2000.
                    value[1] = (Dbconn.ConvertInt64(((Convert.ToDouble(str) * baamount) / 100).ToString())).ToString();
                }
                else if (Combobox_bamount.SelectedIndex == 1)
                {
                    // Mode 1: supply is amount / (1 + rate / 100) and tax is the amount minus that
                    // supply, so the parts add back to the amount; at rate 10, 11000 splits into
                    // about 10000 and 1000.
                    value[0] = (Dbconn.ConvertInt64((Convert.ToDouble(str) / ((baamount / 100) + 1)).ToString())).ToString();
                    value[1] = (Dbconn.ConvertInt64((Convert.ToDouble(str) - Convert.ToDouble(value[0])).ToString())).ToString();
                }
                else if ((Textbox_baamount.Text == "0") || Combobox_bamount.SelectedIndex == 2)
                {
                    // Exempt: the whole amount is supply and tax is "0".
                    value[0] = (Dbconn.ConvertInt64(Convert.ToDouble(str).ToString())).ToString();
                    value[1] = "0";
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return value;
        }

        /// <summary>
        /// Recomputes the totals from the grid: each row's supply and tax display text is stripped
        /// by decom and summed, then written back formatted. The total balance is supply + tax +
        /// previous balance − payment, so 10000 + 1000 + 5000 − 3000 = 13000.
        /// </summary>
        private void fill_money()
        {
            long spp = 0;
            long tap = 0;
            try
            {
                Label_product.Text = "( " + Dt_product.Rows.Count + " 품목)";
                // Loops over the rows the view shows and reads text formatted by
                // gviewMain_CustomColumnDisplayText.
                for (int i = 0; i < gviewMain.RowCount; i++)
                {
                    spp += Dbconn.ConvertInt64(Dbconn.decom(gviewMain.GetRowCellDisplayText(i, "supply_price")));
                    tap += Dbconn.ConvertInt64(Dbconn.decom(gviewMain.GetRowCellDisplayText(i, "tax_price")));
                }
                Textbox_bsupply_price.Text = Dbconn.com_clong(spp.ToString(), true);
                Textbox_amount.Text = Dbconn.com_clong(tap.ToString(), true);
                Textbox_bproduct_price.Text = Dbconn.com_clong((spp + tap).ToString(), true);
                // spinTotalNrightPrice has no change handler, so this assignment does not call
                // fill_money again.
                spinTotalNrightPrice.Value = Convert.ToDecimal(spp + tap) + spinNrightPrice.Value - spinRightPrice.Value;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        // NORMAL
        private bool check_num(string str)
        {
            // True only when the text is non-blank and every character is a number, so "10" passes
            // while "10.5" or "-1" fail and the rate reverts to baamount.
            try
            {
                if (str.Trim() == "")
                {
                    return false;
                }
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsNumber(str, i) == false)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }
        /// <summary>
        /// Routes toolbar clicks by image index: 2 adds, 1 edits, 3 deletes. Adding stops at five
        /// lines when the title starts with "세금", the plain tax invoice title.
        /// </summary>
        private void toolBar2_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            if (e.Button.ImageIndex == 2) // 추가
            {
                if (this.Text.Substring(0, 2) == "세금" && Dt_product.Rows.Count > 4)
                {
                    MessageBox.Show("세금계산서는 5개 항목까지만 작성이 가능합니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                add_product();
                return;
            }
            else if (e.Button.ImageIndex == 1) // 수정
            {
                fix_product();
                return;
            }
            else if (e.Button.ImageIndex == 3) // 삭제
            {
                delete_product();
                return;
            }
        }
        /// <summary>
        /// Opens the product dialog with this form, the "tax" mode and lang; holding this form, it
        /// can reach the public List_add and List_update. o_num is handed over before showing it.
        /// </summary>
        private void add_product()
        {
            try
            {
                ADDPRODUCT2 addpro = new ADDPRODUCT2(this, Dbconn, "tax", lang);
                addpro.o_num = o_num;
                addpro.ShowDialog(this);
                addpro.Dispose();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Edits the focused line; index is the data table index rather than the row handle, so it
        /// matches Dt_product under sorting. data[0] carries that index for List_update, and
        /// without a focused row the add dialog opens instead.
        /// </summary>
        private void fix_product()
        {
            try
            {
                // The guard is cleared while the dialog is open so a second trigger, such as a
                // double click, is ignored.
                if (block_double == true) 
                {
                    block_double = false;
                    if (gviewMain.FocusedRowHandle >= 0)
                    {
                        int index = gviewMain.GetFocusedDataSourceRowIndex();
                        DataRow rows = Dt_product.Rows[index];
                        ADDPRODUCT2 addpro = new ADDPRODUCT2(this, Dbconn, "tax", lang);
                        addpro.check = true;
                        addpro.data[0] = index.ToString();
                        addpro.data[1] = rows["pname"].ToString();
                        addpro.data[2] = rows["pstandard"].ToString();
                        addpro.data[3] = Dbconn.com(rows["unit"].ToString(), false, "unit");
                        addpro.data[4] = Dbconn.com(rows["stock_price"].ToString(), false, "price");
                        addpro.data[5] = rows["supply_price"].ToString();
                        addpro.data[6] = rows["tax_price"].ToString();
                        addpro.data[7] = rows["punit"].ToString();
                        addpro.data[8] = rows["pcode"].ToString();
                        addpro.data[9] = rows["memo"].ToString();
                        addpro.ShowDialog(this);
                        addpro.check = false;
                        addpro.Dispose();
                        form_exit = false;
                        fill_money();
                        block_double = true;
                    }
                    else
                    {
                        add_product();
                        block_double = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        private void delete_product()
        {
            try
            {
                // Removes the focused line by data table index after confirmation, then recomputes
                // totals.
                int index = gviewMain.GetFocusedDataSourceRowIndex();
                if (gviewMain.FocusedRowHandle >= 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("삭제하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Dt_product.Rows.RemoveAt(index);
                        fill_money();
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Re-validates the rate when leaving the box and recomputes every line, with exempt mode
        /// forcing "0"; supply and tax are stored formatted by com_clong, which fill_money strips
        /// again with decom.
        /// </summary>
        private void Textbox_baamount_Leave(object sender, EventArgs e)
        {
            if (Combobox_bamount.SelectedIndex == 2)
            {
                Textbox_baamount.Text = "0";
            }
            if (check_num(Textbox_baamount.Text))
            {
                baamount = Convert.ToDouble(Textbox_baamount.Text);
            }
            else
            {
                Textbox_baamount.Text = baamount.ToString();
            }
            try
            {
                if (Dt_product.Rows.Count != 0)
                {
                    string[] value;
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow b = Dt_product.Rows[i];
                        value = tax_calculate((Convert.ToDouble(b["stock_price"].ToString()) * Convert.ToDouble(b["unit"].ToString())).ToString());
                        b["supply_price"] = Dbconn.com_clong(value[0], true);
                        b["tax_price"] = Dbconn.com_clong(value[1], true);
                    }
                    fill_money();
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Switching mode sets the rate to "0" for exempt and "10" for the other two modes, then
        /// recomputes every line; the null check covers the event firing before the constructor
        /// creates Dt_product.
        /// </summary>
        private void Combobox_bamount_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Combobox_bamount.SelectedIndex > 1)
                {
                    Textbox_baamount.Text = "0";
                }
                else
                {
                    Textbox_baamount.Text = "10";
                }
                if (Dt_product != null && Dt_product.Rows.Count != 0)
                {
                    string[] value;
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow a = Dt_product.Rows[i];
                        value = tax_calculate((Convert.ToDouble(a["stock_price"].ToString()) * Convert.ToDouble(a["unit"].ToString())).ToString());
                        // Raw values are written first and then replaced by the formatted ones
                        // below.
                        Dt_product.Rows[i]["supply_price"] = value[0];
                        Dt_product.Rows[i]["tax_price"] = value[1];
                        a["supply_price"] = Dbconn.com_clong(value[0], true);
                        a["tax_price"] = Dbconn.com_clong(value[1], true);
                    }
                    fill_money();
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Menu handler that picks add, edit or delete by the MenuItem's position in its menu.
        /// </summary>
        private void Item_product_add_Click(object sender, EventArgs e)
        {
            switch (((System.Windows.Forms.MenuItem)sender).Index)
            {
                case 0: add_product();  break;
                case 1: fix_product();  break;
                case 2: delete_product(); break;
            }
        }
        private void Button_cancel_Click(object sender, System.EventArgs e)
        {
            // Closing goes through INPUTTAX_Closing, which asks when there are unsaved changes.
            this.Close();
        }
        // 종료확인
        private void INPUTTAX_Closing(object sender, FormClosingEventArgs e)
        {
            // Asks before closing with unsaved changes, unless Dbconn.message or form_exit is
            // true; any answer but Yes cancels the close.
            if (!Dbconn.message)
            {
                if (!form_exit)
                {
                  if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Form-wide shortcuts, seen from any control because KeyPreview is on: Esc closes, F1
        /// opens the help index, Ctrl+O searches, Ctrl+M adds a line, Ctrl+S saves, Ctrl+N saves
        /// and starts anew, Ctrl+P prints when enabled.
        /// </summary>
        private void INPUTTAX_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "세금계산서관리");
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.O)
                {
                    if (Button_1_search.Enabled == true)
                    {
                        Button_1_search_Click(sender, e);
                    }
                }
                if (e.KeyCode == Keys.M)
                {
                    // Ctrl+M refuses only when there are exactly five lines.
                    if (Dt_product.Rows.Count != 5)
                    {
                        add_product();
                    }
                    else
                    {
                        MessageBox.Show("세금계산서는 5개 항목까지만 작성이 가능합니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (e.KeyCode == Keys.S)
                {
                    Button_save_Click(sender, e);
                }
                if (e.KeyCode == Keys.N)
                {
                    Button_savego_Click(sender, e);
                }
                if ((e.KeyCode == Keys.P) && (Link_print1.Enabled==true))
                {
                    print_go();
                }

            }
        }
        /// <summary>
        /// Enter moves focus along a fixed chain: date, rate mode, rate, company, phone or name,
        /// registration number, both address parts, option boxes, and from the last box into the
        /// add-line dialog. Other keys mark the form changed.
        /// </summary>
        private void dateTimePicker1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Combobox_bamount.Focus();

            }
            else
            {
                form_exit = false;
            }
        }
        private void Combobox_bamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_baamount.Focus();
            }
            else
            {
                form_exit = false;
            }
        }
        private void Textbox_baamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // With label3 disabled, as in types 3 and 7 or after setting, Enter here saves
                // instead of moving on.
                if (label3.Enabled == true)
                {
                    Textbox_office.Focus();
                }
                else
                {
                    Button_save_Click(sender, e);
                }
            }
            else
            {
                form_exit = false;
            }
        }
        private void Textbox_office_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The phone box is visible only in type 4, so other types skip to the name.
                if (Textbox_tel.Visible == true)
                {
                    Textbox_tel.Focus();
                }
                else
                {
                    Textbox_name.Focus();
                }
            }
            else
            {
                form_exit = false;
            }
        }

        private void Textbox_tel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_name.Focus();
            }
            else
            {
                form_exit = false;
            }
        }

        private void Textbox_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_number.Focus();
            }
            else
            {
                form_exit = false;
            }
        }
        private void Textbox_number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_add1.Focus();
            }
            else
            {
                form_exit = false;
            }
        }
        private void Textbox_add2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_option1.Focus();
            }
            else
            {
                form_exit = false;
            }
        }
        private void Textbox_option2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the last field opens the add-line dialog directly.
                add_product();
            }
            else
            {
                form_exit = false;
            }
        }
        private void Textbox_option1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_option2.Focus();
            }
            else
            {
                form_exit = false;
            }
        }
        /// <summary>
        /// Saves, then clears the form for the next document; a failed save leaves everything in
        /// place.
        /// </summary>
        private void Button_savego_Click(object sender, EventArgs e)
        {
            db_save();
            if (!save_ok)
            {
                return;
            }
            keyindex = Dbconn.keyindex;

            Textbox_office.Text = "";
            Textbox_tel.Text = "";
            Textbox_name.Text = "";
            Textbox_number.Text = "";
            Textbox_add1.Text = "";
            Textbox_add2.Text = "";
            Textbox_option1.Text = "";
            Textbox_option2.Text = "";

            Dt_product.Rows.Clear();

            Textbox_bsupply_price.Text = "0";
            Textbox_bproduct_price.Text = "0";

            Link_print1.Enabled = false;
            Link_print2.Enabled = false;

            Textbox_email.Text = "";
            Textbox_fax.Text = "";
            o_num = o_name = "";
            one_memo = memo = "";

            // Index 0 raises the mode handler, which puts "10" back into the rate box.
            Combobox_bamount.SelectedIndex = 0;
            spinNrightPrice.EditValue = 0;
            spinTotalNrightPrice.EditValue = 0;
            spinRightPrice.EditValue = 0;
            // keyindex returns to -1 so the next save inserts a new record.
            keyindex = -1;
            form_exit = false;
            // Refreshes the owner's list; an owner of another type makes the cast throw and the
            // error is logged.
            try
            {
                ((REGISTER_TAX)Owner).fill_data();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void Link_add_Click(object sender, EventArgs e)
        {
            add_product();
        }

        private void Link_fix_Click(object sender, EventArgs e)
        {
            fix_product();
        }

        private void Link_del_Click(object sender, EventArgs e)
        {
            delete_product();
        }

        /// <summary>
        /// Delete removes, Enter edits and Insert adds a line.
        /// </summary>
        private void Listview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Link_del_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                Link_fix_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                Link_add_Click(sender, e);
            }
        }

        /// <summary>
        /// Forwards to the owner only when its Name is "REGISTER_TAX".
        /// </summary>
        public void diagram_show(string names, string date, string text, string data1)
        {

            if (Owner.Name == "REGISTER_TAX")
            {
                (Owner as REGISTER_TAX).diagram_show(names, date, text, data1);
            }
        }

        private void Link_memo_Click(object sender, EventArgs e)
        {
            // Only OK copies the two texts back; Cancel keeps the previous memos.
            memos.One_Memo_Text = one_memo;
            memos.Memo_Text = memo;
            if (memos.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                one_memo = memos.One_Memo_Text;
                memo = memos.Memo_Text;
            }
        }

        /// <summary>
        /// Printing needs a saved, unchanged record: with changes or no key yet the user must agree
        /// to save, and No or a failed save stops the print. form_exit is set afterwards so closing
        /// does not ask.
        /// </summary>
        private void Link_print_Click(object sender, EventArgs e)
        {
            if (!form_exit || keyindex == -1)
            {
                if (MessageBox.Show("거래명세서를 인쇄하기 전에 변경된 내용을 저장해야 합니다. 지금 저장하시겠습니까?", "정보", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    db_save();
                    if (!save_ok)
                    {
                        return;
                    }
                    ((REGISTER_TAX)Owner).fill_data();
                }
                else
                {
                    return;
                }
            }

            all_check = false;
             print_go();
            form_exit = true;
        }

        /// <summary>
        /// Same save-first rule as Link_print_Click, but all_check true picks the second layout.
        /// </summary>
        private void Link_print2_Click(object sender, EventArgs e)
        {
            if (!form_exit || keyindex == -1)
            {
                if (MessageBox.Show("거래명세서를 인쇄하기 전에 변경된 내용을 저장해야 합니다. 지금 저장하시겠습니까?", "정보", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    db_save();
                    if (!save_ok)
                    {
                        return;
                    }
                    ((REGISTER_TAX)Owner).fill_data();
                }
                else
                {
                    return;
                }
            }

            all_check = true;
            print_go();
            form_exit = true;
        }

        /// <summary>
        /// 숫자체크
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool num_check(string str)
        {
            // Used by xml_load for tranresult: digit strings such as "2" pass, while a letter such
            // as "x" fails and the setting falls back to "0".
            int dot = 0;
            try
            {
                for (var i = 0; i < str.Length; i++)
                {
                    if (!(Char.IsNumber(str, i)) && str.Substring(0,1) !="-")
                    {
                        if (str.Substring(i, 1) == ".")
                        {
                            if (dot > 1)
                            {
                                return false;
                            }
                            dot++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }

        //ENTER 기능
        private void Textbox_add1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the other boxes, every key here, Enter included, marks the form changed.
            form_exit = false;
            if (e.KeyChar == '\r')
                Textbox_add2.Focus();
        }

        /// <summary>
        /// Centers the wait panel as if it were 280 pixels wide: a 680-wide form puts it at x =
        /// 200, and forms narrower than 280 pin it at x = 10. Refresh paints it at once since
        /// printing follows on the same thread.
        /// </summary>
        private void show_wait()
        {
            if (this.Size.Width < 280)
            {
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            }
            else
            {
                Panel_wait.Location = new Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);
            }
            Panel_wait.Show();
            Panel_wait.Refresh();
        }

        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            // Draws the two waiting messages at fixed offsets inside the panel.
            Brush brush = new SolidBrush(Color.Black);
            e.Graphics.DrawString("처리중입니다.", this.Font, brush, 80, 10);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, brush, 50, 28);
        }

        private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Formats the numeric columns for display; a failing conversion is swallowed and the
            // raw value shows, and fill_money sums this text.
            try
            {
                switch (e.Column.FieldName)
                {
                    case "unit":
                        e.DisplayText = Dbconn.com(e.Value.ToString(), true, "unit"); break;
                    case "stock_price":
                        e.DisplayText = Dbconn.com(e.Value.ToString(), true, "price"); break;
                    case "supply_price":
                        e.DisplayText = Dbconn.com_clong(e.Value.ToString(), true); break;
                    case "tax_price":
                        e.DisplayText = Dbconn.com_clong(e.Value.ToString(), true); break;
                }
            }
            catch   { }
        }

        /// <summary>
        /// Shared by the previous-balance and payment spins, so editing either recomputes the total
        /// balance.
        /// </summary>
        private void spinNrightPrice_EditValueChanged(object sender, EventArgs e)
        {
            fill_money();
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // When a page whose last path segment is "/zipcode_new.php" loads, the postcode
                // and address inputs are written to the first address box as "(postcode)address";
                // errors such as a missing element are ignored.
                if (webBrowser.Url.AbsoluteUri.Substring(webBrowser.Url.AbsoluteUri.LastIndexOf('/')) == "/zipcode_new.php")
                {
                    Textbox_add1.Text = "(" + webBrowser.Document.GetElementById("sample6_postcode").GetAttribute("value") + ")";
                    Textbox_add1.Text += webBrowser.Document.GetElementById("sample6_address").GetAttribute("value");
                }
            }
            catch { }
        }

        private void INPUTTAX_Load(object sender, EventArgs e)
        {
            // The memo column caption comes from the database each time the form loads.
            gColumnMemo.Caption = Dbconn.LoadMemoColumnName();
        }
    }
}
