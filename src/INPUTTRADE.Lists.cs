/*
 * Handles keyboard entry on the trade input form and saves the tax slip linked to the current
 * trade. Typing in the user box fills a quick-search list from Dbconn.quick_search_user, with the
 * matching ids kept in quick_num. The list's key handlers then write the chosen id and name back
 * into user_num and username. The office and product barcode boxes look up records; a product is
 * either appended to Dt_product, merged into an existing row or passed to an ADDPRODUCT dialog.
 * new_tax_list_add finds or creates the slip number in tax_out and calls save_tax, which turns the
 * header fields and Dt_product into one dt_tax row for the database.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Timers;
using System.Windows.Forms;
using System.Data;
using System.Web;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using DevExpress.PivotGrid;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    public partial class INPUTTRADE : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key handler for the user text box: arrow keys move into the quick-search list, Return
        /// confirms, F12 opens a full search dialog, and every other key re-runs the quick search
        /// on the current text.
        /// </summary>
        private void Textbox_user_KeyUp(object sender, KeyEventArgs e)
        {
            // ProcessKey is reported while an IME is still composing a character, so the text is
            // not final yet and no search or navigation is done.
            if (e.KeyCode == Keys.ProcessKey)
                return;

            // Up only moves into the list when it is showing; Down below moves focus into it even
            // when hidden. Both select the first entry so Listbox_user_KeyUp has a selection to
            // act on.
            if (e.KeyCode == Keys.Up)
            {
                if (Listbox_user.Visible == true)
                {
                    Listbox_user.Focus();
                    if (Listbox_user.Items.Count != 0)
                        Listbox_user.SelectedItem = Listbox_user.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_user.Focus();
                if (Listbox_user.Items.Count != 0)
                    Listbox_user.SelectedItem = Listbox_user.Items[0];
            }
            else if (e.KeyCode == Keys.Return)
            {
                // If the list is open with its first entry selected, Return first adopts that
                // entry through the list's own Return branch, so the add step below sees the
                // chosen user.
                if (Listbox_user.Visible && Listbox_user.SelectedItems.Count != 0 && Listbox_user.SelectedIndices[0] == 0)
                    Listbox_user_KeyUp(sender, e);

                // Button_addproduct_Click runs on every Return, whether or not a list entry was
                // taken.
                Button_addproduct_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
            {
                try
                {
                    MULTISEARCH Multisearch;
                    // When a button raised F12, the "사원" search opens with an empty filter; from
                    // the text box, the typed text is passed in as the starting filter.
                    if (sender.GetType().Name == "Button")
                        Multisearch = new MULTISEARCH("사원", "", Dbconn);
                    else
                        Multisearch = new MULTISEARCH("사원", Textbox_user.Text, Dbconn);

                    // The quick list is hidden before the modal dialog opens so it is not left
                    // over the form afterwards.
                    if (Listbox_user.Visible)
                        Listbox_user.Visible = false;

                    Multisearch.ShowDialog(this);

                    // An empty select_num means nothing was picked; the current user is then kept,
                    // but the add step below still runs.
                    if (Multisearch.select_num != "")
                    {
                        username = Multisearch.selectname;
                        user_num = Multisearch.select_num;
                        Textbox_user.Text = username;
                        Textbox_sale_price.Focus();
                        form_exit = false;
                    }

                    // The add step runs after F12 whether or not a user was chosen in the dialog.
                    Button_addproduct_Click(sender, e);
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
            else
            {
                try
                {
                    // The list is rebuilt from scratch on each keystroke, so entries from an
                    // earlier search never mix with the new results.
                    Listbox_user.Items.Clear();

                    if (Textbox_user.Text.Trim() != "")
                    {
                        System.Data.DataTable Temp_quick = Dbconn.quick_search_user(Textbox_user.Text);
                        if (Temp_quick.Rows.Count != 0)
                        {
                            // quick_num runs parallel to the list: quick_num[i] holds the id from
                            // column 0 of row i, and item i shows column 1. Listbox_user_KeyUp
                            // relies on this index match to turn a selected item back into an id.
                            quick_num = new int[Temp_quick.Rows.Count];
                            for (int i = 0; i < Temp_quick.Rows.Count; i++)
                            {
                                quick_num[i] = Convert.ToInt32(Temp_quick.Rows[i][0].ToString());
                                Listbox_user.Items.Add(Temp_quick.Rows[i][1]);
                            }
                        }
                        // The list is shown even when the query returns no rows. A blank or
                        // whitespace-only text instead hides it in the else branch.
                        Listbox_user.Visible = true;
                    }
                    else if(Listbox_user.Visible == true)
                    {
                        Listbox_user.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Completes the quick search from the list side. With no selection, focus moves on to the
        /// office box. Return copies the id and name into user_num and username. Up on the first
        /// entry returns to the text box.
        /// </summary>
        private void Listbox_user_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_user.SelectedItem == null)
            {
                Textbox_office.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // SelectedIndex indexes quick_num, which was filled in the same order as the list
                // items, so the id matches the name shown.
                user_num = quick_num[Listbox_user.SelectedIndex].ToString();
                Textbox_user.Text = username = Listbox_user.SelectedItem.ToString();
                Listbox_user.Visible = false;
                Textbox_user.Focus();
            }
            else if (e.KeyCode == Keys.Up && Listbox_user.SelectedItem == Listbox_user.Items[0])
            {
                // Pressing Up on the top entry leaves the list; the text is selected so the next
                // keystroke replaces it.
                Textbox_user.Focus();
                Textbox_user.SelectAll();
            }          
        }

        /// <summary>
        /// Hides the list when focus leaves it, except when focus went back to the user text box,
        /// because that box's arrow keys move between the two.
        /// </summary>
        private void Listbox_user_Leave(object sender, EventArgs e)
        {
            if (Textbox_user.Focused != true)
            {
                Listbox_user.Visible = false;
            }
        }

        // 새로운 전표 추가 기능
        private void new_tax_list_add()
        {
            // Db_get_tax_num returns 0 when the trade in keyindex has no linked slip yet; any
            // other value is the id of the existing slip.
            tax_out = Dbconn.Db_get_tax_num(keyindex);

            // 전표와 연결된 부분이 없다면 번호 생성
            if (tax_out == 0)
            {
                // A type starting with "매입" creates the slip with code 1, any other type with code
                // 2; save_tax uses the same split for o_type.
                if (type.Substring(0, 2) == "매입")
                    tax_out = Dbconn.Db_tax_num_input(1);
                else
                    tax_out = Dbconn.Db_tax_num_input(2);
            }
            // 전표와 연결된게 있다면 해당 번호 로드
            else
            {
                // Loading tax_number here matters because save_tax reuses a non-empty tax_number
                // instead of asking for a new serial.
                load_office = false;
                tax_number = Dbconn.Db_load_tax_number(tax_out);
            }
            // setting_tax runs on both paths, after tax_out and tax_number have been set.
            setting_tax();
            
            // The slip row is written only when Db_tax_sum_print_check returns false for tax_out.
            if (!Dbconn.Db_tax_sum_print_check(tax_out))
                save_tax();
        }

        // 전표 저장하기
        private void save_tax()
        {
            try
            {
                // o_type is "1" for "매입" types and "2" otherwise. It decides which side of the
                // slip gets the trading office and which gets the admin company, and it is passed
                // to the serial generator.
                string o_type = "2";
                if (type.Substring(0, 2) == "매입")
                    o_type = "1";

                // Every column is first set to an empty string, so any column not filled below is
                // stored as "" rather than left unset.
                DataRow dr = dt_tax.NewRow();
                for (int i = 0; i < dt_tax.Columns.Count; i++)
                {
                    dr[i] = "";
                }
                // The "u" format is "yyyy-MM-dd HH:mm:ssZ", so the first 10 characters give the
                // "yyyy-MM-dd" date; Substring(5, 2) and Substring(8, 2) below take the month and
                // the day.
                dr["pdate"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                //숫자일련번호 생성
                if (tax_number == "")
                {
                    // The serial is asked for with the first 8 characters of the date, the
                    // "yyyy-MM-" prefix, and the slip type.
                    dr["tax_number"] = Dbconn.Db_tax_serial(dateTimePicker1.DateTime.ToString("u").Substring(0, 8), o_type);
                    // A valid serial is 15 characters. The fallback is the 8-character "yyyy-MM-"
                    // prefix plus the 7 characters "0001-01", which is also 15 characters.
                    if (dr["tax_number"].ToString().Length != 15)
                    {
                        dr["tax_number"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 8) + "0001-01";
                    }
                    // The new serial is kept in tax_number, so a later save in this form reuses it
                    // instead of generating another.
                    tax_number = dr["tax_number"].ToString();
                }
                else
                {
                    dr["tax_number"] = tax_number;
                }
                dr["write_type"] = 1;
                // pay_type is 1 only when the bnright price text is exactly "0". Any other text,
                // including "0.0" or an empty box, gives 2.
                if (Textbox_bnright_price.Text == "0")
                    dr["pay_type"] = 1;
                else
                    dr["pay_type"] = 2;
                dr["search_date1"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                dr["search_date2"] = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                dr["search_option1"] = 1;
                dr["search_option2"] = 1;
                // detail_type 0 goes with tax_print, which also selects the two-line item layout
                // further down; otherwise detail_type is 1.
                if (tax_print == true)
                    dr["detail_type"] = 0;
                else
                    dr["detail_type"] = 1;

                dr["tax"] = Textbox_baamount.Text;
                // The combo index is stored plus one, so the first item is stored as 1.
                dr["tax_option"] = Combobox_bamount.SelectedIndex + 1;

                dr["supply_price"] = decom(Textbox_bsupply_price.Text);
                dr["tax_price"] = decom(Textbox_amount.Text);
                // total_price is the sum of the supply and tax amounts after decom and
                // ConvertInt64. The same three columns are set again after the item lines are
                // built.
                dr["total_price"] = Dbconn.ConvertInt64(dr["supply_price"].ToString()) + Dbconn.ConvertInt64(dr["tax_price"].ToString());

                try
                {
                    // For "매입" the trading office goes into the mo* columns and the admin
                    // company's record into the o* columns. The else branch swaps the two sides.
                    if (o_type == "1")
                    {
                        // An office_num of "0" means no office was chosen, so only o_num is stored
                        // and the office columns keep their empty strings.
                        if (office_num != "0")
                        {
                            String[] office_data = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                            dr["o_num"] = office_num;
                            dr["monames"] = office_data[25];
                            dr["moname"] = office_data[4];
                            dr["moserial"] = office_data[6];
                            dr["moaddress1"] = office_data[11];
                            dr["moaddress2"] = office_data[12];
                            dr["mooption1"] = office_data[14];
                            dr["mooption2"] = office_data[15];
                            dr["moemail"] = office_data[9];
                        }
                        else
                        {
                            dr["o_num"] = office_num;
                        }

                        // Db_load_admin must return at least one row; its columns are read by
                        // position, so the index order of that table is part of this contract.
                        using (System.Data.DataTable dt = Dbconn.Db_load_admin())
                        {
                            dr["onames"] = dt.Rows[0][0];
                            dr["oname"] = dt.Rows[0][1];
                            dr["oserial"] = dt.Rows[0][2];
                            dr["ooption1"] = dt.Rows[0][3];
                            dr["ooption2"] = dt.Rows[0][4];
                            dr["oaddress1"] = dt.Rows[0][8];
                            dr["oaddress2"] = dt.Rows[0][9];
                            dr["oemail"] = dt.Rows[0][7];
                        }
                    }
                    else
                    {
                        if (office_num != "0")
                        {
                            String[] office_data = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                            dr["o_num"] = office_num;
                            dr["onames"] = office_data[25];
                            dr["oname"] = office_data[4];
                            dr["oserial"] = office_data[6];
                            dr["oaddress1"] = office_data[11];
                            dr["oaddress2"] = office_data[12];
                            dr["ooption1"] = office_data[14];
                            dr["ooption2"] = office_data[15];
                            dr["oemail"] = office_data[9];
                        }
                        else
                        {
                            dr["o_num"] = office_num;
                        }

                        using (System.Data.DataTable dt = Dbconn.Db_load_admin())
                        {
                            dr["monames"] = dt.Rows[0][0];
                            dr["moname"] = dt.Rows[0][1];
                            dr["moserial"] = dt.Rows[0][2];
                            dr["mooption1"] = dt.Rows[0][3];
                            dr["mooption2"] = dt.Rows[0][4];
                            dr["mzipcode"] = dt.Rows[0][14];
                            dr["moaddress1"] = dt.Rows[0][8];
                            dr["moaddress2"] = dt.Rows[0][9];
                            dr["moemail"] = dt.Rows[0][7];
                        }
                    }
                }
                catch (Exception cp)
                {
                    // A failure while filling the party columns is only logged, and the slip is
                    // still built and saved with whatever was filled.
                    Dbconn.exception(cp.ToString());
                }

                // temp_supply_price and temp_tax_price total the items beyond the third; dead_post
                // counts how many item rows were looked at.
                long temp_supply_price = 0;
                long temp_tax_price = 0;
                long dead_post = 0;

                // With tax_print, at most two lines are written: the first product, then one line
                // that covers all the rest.
                if (tax_print == true)
                {
                    if (Dt_product.Rows.Count >= 1)
                    {
                        DataRow Row = Dt_product.Rows[0];

                        dr["month_0"] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                        dr["day_0"] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                        dr["product_0"] = Row["pname"] + " " + Row["pstandard"] + " " + Row["pdstandard"];

                        // Product text longer than 58 characters is cut to its first 58
                        // characters.
                        if (dr["product_0"].ToString().Length > 58)
                            dr["product_0"] = dr["product_0"].ToString().Substring(0, 58);

                        dr["price_0"] = decom(Row["stock_price"].ToString());
                        // Rows with sub_type "반품입" or "반품출" have their quantity and amounts
                        // negated before they are written.
                        if (Row["sub_type"].ToString() == "반품입" || Row["sub_type"].ToString() == "반품출")
                        {
                            dr["unit_0"] = decom((Convert.ToDouble(Row["unit"]) * -1).ToString());
                            dr["supply_0"] = Dbconn.ConvertInt64(decom((Convert.ToDouble(Row["supply_price"]) * -1).ToString()));
                            dr["tax_0"] = Dbconn.ConvertInt64(decom((Convert.ToDouble(Row["tax_price"]) * -1).ToString()));
                        }
                        else
                        {
                            dr["unit_0"] = decom(Row["unit"].ToString());
                            dr["supply_0"] = Dbconn.ConvertInt64(decom(Row["supply_price"].ToString()));
                            dr["tax_0"] = Dbconn.ConvertInt64(decom(Row["tax_price"].ToString()));
                        }

                        // The second line holds whatever the first line does not cover. With 3
                        // products it reads "외 2 품목", and its amounts are the form totals minus
                        // supply_0 and tax_0, so the two lines always add up to the form totals.
                        if (Dt_product.Rows.Count > 1)
                        {
                            dr["month_1"] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            dr["day_1"] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            dr["product_1"] = "외 " + (Dt_product.Rows.Count - 1) + " 품목";
                            dr["supply_1"] = Dbconn.ConvertInt64(decom(Textbox_bsupply_price.Text)) - Dbconn.ConvertInt64(dr["supply_0"].ToString());
                            dr["tax_1"] = Dbconn.ConvertInt64(decom(Textbox_amount.Text)) - Dbconn.ConvertInt64(dr["tax_0"].ToString());
                        }
                    }

                    dr["supply_price"] = decom(Textbox_bsupply_price.Text);
                    dr["tax_price"] = decom(Textbox_amount.Text);
                    dr["total_price"] = Dbconn.ConvertInt64(dr["supply_price"].ToString()) + Dbconn.ConvertInt64(dr["tax_price"].ToString());
                }
                else
                {
                    // Without tax_print the slip has four item lines, month_0 to month_3. Exactly
                    // four products fill them one each; zero products leave them all empty.
                    if (Dt_product.Rows.Count == 4)
                    {
                        for (int i = 0; i < Dt_product.Rows.Count; i++)
                        {
                            DataRow Row = Dt_product.Rows[i];

                            dr[("month_" + i)] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            dr[("day_" + i)] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            dr[("product_" + i)] = Row["pname"] + " " + Row["pstandard"] + " " + Row["pdstandard"];

                            if (dr["product_" + i].ToString().Length > 58)
                                dr[("product_" + i)] = dr["product_" + i].ToString().Substring(0, 58);

                            dr[("price_" + i)] = decom(Row["stock_price"].ToString());
                            if (Row["sub_type"].ToString() == "반품입" || Row["sub_type"].ToString() == "반품출")
                            {
                                dr[("unit_" + i)] = decom((Convert.ToDouble(Row["unit"]) * -1).ToString());
                                dr[("supply_" + i)] = com_clong((Convert.ToDouble(Row["supply_price"]) * -1).ToString(), false);
                                dr[("tax_" + i)] = com_clong((Convert.ToDouble(Row["tax_price"]) * -1).ToString(), false);
                            }
                            else
                            {
                                dr[("unit_" + i)] = decom(Row["unit"].ToString());
                                dr[("supply_" + i)] = com_clong(Row["supply_price"].ToString(), false);
                                dr[("tax_" + i)] = com_clong(Row["tax_price"].ToString(), false);
                            }
                        }
                    }
                    else if (Dt_product.Rows.Count == 0)
                    {

                    }
                    else
                    {
                        // For 1–3 products or 5 and more, the first three products each get their
                        // own line and every later product is added into the temp totals.
                        for (int i = 0; i < Dt_product.Rows.Count; i++)
                        {
                            DataRow Row = Dt_product.Rows[i];

                            // dead_post ends up equal to the product count.
                            dead_post++;

                            if (i < 3)
                            {
                                dr[("month_" + i)] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                                dr[("day_" + i)] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                                dr[("product_" + i)] = Row["pname"] + " " + Row["pstandard"] + " " + Row["pdstandard"];

                                if (dr["product_" + i].ToString().Length > 58)
                                    dr[("product_" + i)] = dr["product_" + i].ToString().Substring(0, 58);

                                dr[("price_" + i)] = decom(Row["stock_price"].ToString());
                                if (Row["sub_type"].ToString() == "반품입" || Row["sub_type"].ToString() == "반품출")
                                {
                                    dr[("unit_" + i)] = decom((Convert.ToDouble(Row["unit"]) * -1).ToString());
                                    dr[("supply_" + i)] = com_clong((Convert.ToDouble(Row["supply_price"]) * -1).ToString(), false);
                                    dr[("tax_" + i)] = com_clong((Convert.ToDouble(Row["tax_price"]) * -1).ToString(), false);
                                }
                                else
                                {
                                    dr[("unit_" + i)] = decom(Row["unit"].ToString());
                                    dr[("supply_" + i)] = com_clong(Row["supply_price"].ToString(), false);
                                    dr[("tax_" + i)] = com_clong(Row["tax_price"].ToString(), false);
                                }
                            }
                            else
                            {
                                // A return row is subtracted from the running total and a normal
                                // row is added, so returns lower the summary line.
                                if (Row["sub_type"].ToString() == "반품입" || Row["sub_type"].ToString() == "반품출")
                                {
                                    temp_supply_price = temp_supply_price - Dbconn.ConvertInt64(com_clong(Row["supply_price"].ToString(), false));
                                    temp_tax_price = temp_tax_price - Dbconn.ConvertInt64(com_clong(Row["tax_price"].ToString(), false));
                                }
                                else
                                {
                                    temp_supply_price = temp_supply_price + Dbconn.ConvertInt64(com_clong(Row["supply_price"].ToString(), false));
                                    temp_tax_price = temp_tax_price + Dbconn.ConvertInt64(com_clong(Row["tax_price"].ToString(), false));
                                }
                            }
                        }
                        if (dead_post > 3)
                        {
                            dr["month_3"] = dateTimePicker1.DateTime.ToString("u").Substring(5, 2);
                            dr["day_3"] = dateTimePicker1.DateTime.ToString("u").Substring(8, 2);
                            dr["product_3"] = "외 " + (Dt_product.Rows.Count - 3) + " 품목";
                            dr["supply_3"] = temp_supply_price;
                            dr["tax_3"] = temp_tax_price;
                        }
                    }

                    // The header totals come from the form's total boxes, not from the item lines.
                    dr["supply_price"] = decom(Textbox_bsupply_price.Text);
                    dr["tax_price"] = decom(Textbox_amount.Text);
                    dr["total_price"] = Dbconn.ConvertInt64(dr["supply_price"].ToString()) + Dbconn.ConvertInt64(dr["tax_price"].ToString());
                }

                // The row is added to dt_tax, then saved against tax_out; Db_tax_buysell then
                // links slip tax_out to the trade in keyindex.
                dt_tax.Rows.Add(dr);
                Dbconn.Db_tax_insert_new(dt_tax, tax_out);
                Dbconn.Db_tax_buysell(keyindex.ToString(), Convert.ToInt32(tax_out));
            }
            catch (Exception cx)
            {
                // Any failure while building or saving is only passed to Dbconn.exception and is
                // not rethrown to the caller.
                Dbconn.exception(cx.ToString());
            }
        }

        /// <summary>
        /// On Return, looks up the office barcode, loads that office and its user into the form,
        /// then clears the box and moves on to product barcode entry.
        /// </summary>
        private void Textbox_obacode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
                return;

            // keyup_block swallows exactly one key-up and then clears itself, so one pending key
            // release is ignored.
            if (keyup_block == true)
            {
                keyup_block = false;
                return;
            }

            try
            {
                // office_data starts as {"0", ""}, the same shape as the lookup result: [0] is the
                // office number and [1] its name.
                String[] office_data = { "0", "" };
                if (e.KeyCode == Keys.Return)
                {
                    if (Textbox_obacode.Text.Trim() != "")
                    {
                        // The lookup is limited by the first two characters of type.
                        office_data = Dbconn.Db_search_obacode(Textbox_obacode.Text, type.Substring(0, 2));

                        officename = office_data[1];
                        office_num = office_data[0];
                        Textbox_office.Text = officename;
                        Fill_office_data(office_num);
                        // The office's user is adopted only when the returned number is not "0";
                        // otherwise the current user stays.
                        String[] user_data = Dbconn.Db_office_user(office_data[0]);
                        if (user_data[0] != "0")
                        {
                            username = user_data[1];
                            user_num = user_data[0];
                            Textbox_user.Text = user_data[1];
                        }
                    }
                    // The box is cleared and focus moves to the product barcode on every Return,
                    // even when the text was blank.
                    Textbox_obacode.Text = "";
                    Textbox_pbacode.Focus();
                    form_exit = true;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// On Return, looks up the product barcode and adds the product to Dt_product, filling in a
        /// default office from dt_config first if none is chosen. Return on an empty box moves
        /// focus to the date picker instead.
        /// </summary>
        private void Textbox_pbacode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
                return;

            try
            {
                String temp_where_list = "";
                form_exit = true;
                // The default has "0" at [0], the value checked below to mean the barcode was not
                // found; [6]–[9] are the four prices.
                String[] product_data = { "0", "", "", "", "", "", "0", "0", "0", "0" };

                if (e.KeyCode == Keys.Return)
                {
                    if (Textbox_pbacode.Text.Trim() != "")
                    {
                        if (type.Substring(0, 2) == "매출")
                        {
                            // When no office is chosen yet and config names a non-zero default
                            // office ("sofficenum"), that office and its user are loaded before
                            // the product is looked up.
                            if (office_num == "0" && dt_config.Rows[0]["sofficenum"].ToString() != "0")
                            {
                                officename = dt_config.Rows[0]["soffice"].ToString();
                                office_num = dt_config.Rows[0]["sofficenum"].ToString();
                                Textbox_office.Text = officename;
                                Fill_office_data(office_num);
                                String[] user_data = Dbconn.Db_office_user(office_num);
                                username = user_data[1];
                                user_num = user_data[0];
                                Textbox_user.Text = user_data[1];
                                form_exit = false;
                            }

                            // sunit1 is the price-list setting without an office and sunit2 the
                            // one with an office; the "매입" branch below reads bunit1 and bunit2
                            // the same way.
                            if (office_num == "0")
                                temp_where_list = dt_config.Rows[0]["sunit1"].ToString();
                            else
                                temp_where_list = dt_config.Rows[0]["sunit2"].ToString();
                        }
                        else
                        {
                            if (office_num == "0" && dt_config.Rows[0]["bofficenum"].ToString() != "0")
                            {
                                officename = dt_config.Rows[0]["boffice"].ToString();
                                office_num = dt_config.Rows[0]["bofficenum"].ToString();
                                Textbox_office.Text = officename;
                                Fill_office_data(office_num);
                                String[] user_data = Dbconn.Db_office_user(office_num);
                                username = user_data[1];
                                user_num = user_data[0];
                                Textbox_user.Text = user_data[1];
                                form_exit = false;
                            }

                            if (office_num == "0")
                                temp_where_list = dt_config.Rows[0]["bunit1"].ToString();
                            else
                                temp_where_list = dt_config.Rows[0]["bunit2"].ToString();
                        }

                        // Db_search_pbacode gets office_num, which may just have been replaced by
                        // the default office.
                        product_data = Dbconn.Db_search_pbacode(Textbox_pbacode.Text, type.Substring(0, 2), office_num);
                        if (product_data[0] != "0")
                        {
                            // The setting picks the price: "0" takes [6] with price_type 1, "1"
                            // takes [7] with type 2, "2" takes [8] with type 3, and any other
                            // value keeps [9] with type 4.
                            String unit_price = product_data[9];
                            String price_type = "4";
                            if (temp_where_list == "0")
                            {
                                unit_price = product_data[6];
                                price_type = "1";
                            }
                            else if (temp_where_list == "1")
                            {
                                unit_price = product_data[7];
                                price_type = "2";
                            }
                            else if (temp_where_list == "2")
                            {
                                unit_price = product_data[8];
                                price_type = "3";
                            }

                            String add_option;
                            if (type.Substring(0, 2) == "매출")
                                add_option = dt_config.Rows[0]["saddproduct"].ToString();
                            else
                                add_option = dt_config.Rows[0]["baddproduct"].ToString();

                            // add_option "2" opens ADDPRODUCT pre-filled with the barcode result.
                            // "0" merges into an existing row of the same product. Any other value
                            // always adds a new row with quantity "1".
                            if (add_option == "2")
                            {
                                Addproduct = new ADDPRODUCT(this, Dbconn, type, lang, show_stock);
                                Addproduct.o_num = office_num;
                                Addproduct.Bacode_input(product_data[2], product_data[0], product_data[1], unit_price, price_type);
                                Addproduct.ShowDialog(this);
                            }
                            else if (add_option == "0")
                            {
                                // The loop does not stop at the first match, so if several rows
                                // share the pnum, the last one is updated.
                                int temp_plus = -1;
                                for (int i = 0; i < Dt_product.Rows.Count; i++)
                                {
                                    if (Dt_product.Rows[i]["pnum"].ToString() == product_data[0])
                                        temp_plus = i;
                                }
                                if (temp_plus == -1)
                                {
                                    List_add(product_data[0], product_data[2], product_data[3], product_data[4],
                                        type.Substring(0, 2), "1", unit_price, product_data[5],
                                        product_data[1], price_type, "");
                                }
                                else
                                {
                                    DataRow Temp_Row = Dt_product.Rows[temp_plus];
                                    // A repeat scan adds 1 to that row's quantity; every other
                                    // column is passed back unchanged to List_update.
                                    double plus_num = Convert.ToDouble(Temp_Row["unit"].ToString()) + 1;
                                    List_update(Temp_Row["pnum"].ToString(), Temp_Row["pname"].ToString(),
                                                Temp_Row["pstandard"].ToString(), Temp_Row["pdstandard"].ToString(),
                                                Temp_Row["sub_type"].ToString(), plus_num.ToString(),
                                                Temp_Row["stock_price"].ToString(), Temp_Row["punit"].ToString(),
                                                temp_plus, Temp_Row["pcode"].ToString(), Temp_Row["price_type"].ToString(), Temp_Row["memo"].ToString());
                                }
                            }
                            else
                            {
                                List_add(product_data[0], product_data[2], product_data[3], product_data[4],
                                    type.Substring(0, 2), "1", unit_price, product_data[5],
                                    product_data[1], price_type, "");
                            }

                            if (type.Substring(0, 2) == "매출")
                                form_exit = false;
                        }

                        // An empty office_num is normalised to "0", the value the other handlers
                        // check for "no office".
                        if (office_num == "")
                            office_num = "0";

                        Textbox_pbacode.Text = "";
                        Textbox_pbacode.Focus();
                        form_exit = true;
                    }
                    else
                    {
                        // Return on a blank barcode box moves focus to the date picker.
                        dateTimePicker1.Focus();
                    }
                }
            }
            catch (Exception bc)
            {
                Dbconn.exception(bc.ToString());
            }
        }

        /// <summary>
        /// List shortcuts: Delete removes the selected item, Return opens it for editing, Insert
        /// adds a new one.
        /// </summary>
        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.Button_remove_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                this.Item_product_fix_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Insert)
            {
                this.Button_addproduct_Click(sender, e);
            }
        }

        /// <summary>
        /// In the account list, '.' deletes an entry and Enter ('\r') edits it; any other character
        /// is ignored.
        /// </summary>
        private void Listview_acount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                this.Button_del_Click(sender, e);
                return;
            }
            if (e.KeyChar == '\r')
            {
                this.Button_fix_Click(sender, e);
            }
        }

        private void Link_relation_Click(object sender, EventArgs e)
        {
            // The menu opens 12 pixels below the top-left corner of the link.
            this.Contextmenu_relation.Show(this.Link_relation, new System.Drawing.Point(0, 12));
        }

        /// <summary>
        /// Opens the memo dialog pre-filled with both memos and copies them back only on OK, so
        /// Cancel keeps the old text.
        /// </summary>
        private void Link_memo_Click(object sender, EventArgs e)
        {
            inputmemo.Memo_Text = memo_text;
            inputmemo.One_Memo_Text = one_memo;
            if (inputmemo.ShowDialog(this) == DialogResult.OK)
            {
                memo_text = inputmemo.Memo_Text;
                one_memo = inputmemo.One_Memo_Text;
                form_exit = false;
            }
        }
    }
}
