using System;
using System.Data;
using System.Windows.Forms;

namespace selvalin
{
    public partial class INPUTAMOUNT :DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies whichever entry is highlighted into the in-number textbox and selects all of its
        /// text, so that the next keystroke replaces it. The -1 check skips the moment when nothing
        /// is selected, for example after the search in Textbox_bank_innumber_KeyUp clears the
        /// items.
        /// </summary>
        private void Listbox_bank1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Listbox_bank1.SelectedIndex != -1)
                {
                    Textbox_bank_innumber.Text = Listbox_bank1.SelectedItem.ToString();
                    Textbox_bank_innumber.SelectAll();
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        /// <summary>
        /// Commits a mouse choice from the in-number list. It reads b_numbers and b_numbers1 at the
        /// list's SelectedIndex, which works only because the search loop fills both arrays and the
        /// list items in the same order. Any exception, such as an index outside the arrays or a
        /// missing comma, is caught and written to err.log by exception.
        /// </summary>
        private void Listbox_bank1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Listbox_bank1.SelectedItem != null)
                {
                    if (Listbox_bank1.Visible)
                        Listbox_bank1.Visible = false;
                    // Both textbox searches overwrite the same b_numbers and b_numbers1 arrays.
                    // The index therefore matches whichever list box was filled most recently.
                    i_num = b_numbers[Listbox_bank1.SelectedIndex];
                    // The name is the list text before the first comma. If the text has no comma,
                    // Split returns the whole string as element 0.
                    iname = Listbox_bank1.SelectedItem.ToString().Split(',')[0];
                    // This takes the second comma-separated piece of column 2 of the search row.
                    // If that value has no comma, [1] throws and the catch below logs it.
                    iinto = b_numbers1[Listbox_bank1.SelectedIndex].Split(',')[1];
                    DBCONN4 em = new DBCONN4(Dbconn.Odbcconn);
                    // Shows the account's remaining balance as of now. com_clong with true rounds
                    // it to an integer and adds thousands separators, so 1234567.6 becomes
                    // "1,234,568".
                    Label_remainbank.Text = com_clong(em.bank_remain_price(i_num, DateTime.Now).ToString(), true);
                    Label_banknum.Text = iinto.ToString();
                    Label_bankname.Text = iname.ToString();
                    // Replaces the display text that SelectedValueChanged put in the textbox with
                    // the account number taken from b_numbers1.
                    Textbox_bank_innumber.Text = iinto;
                    Listbox_bank1.Visible = false;
                    Textbox_bank_outnumber.Focus();
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        /// <summary>
        /// Hides the list only when focus did not go back to its textbox.
        /// Textbox_bank_innumber_Leave keeps the mirror rule, so focus can move between the two
        /// without closing the list.
        /// </summary>
        private void Listbox_bank1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!Textbox_bank_innumber.Focused)
                {
                    Listbox_bank1.Visible = false;
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        private void Textbox_bank_innumber_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!Listbox_bank1.Focused && Listbox_bank1.Visible == true)
                {
                    Listbox_bank1.Visible = false;
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        /// <summary>
        /// Combobox_bank_type's index decides the behaviour. With index 3, Return jumps to the
        /// price box. Indexes 0, 2 and 4 turn on the search list, where Up and Down enter the list,
        /// Return commits and moves on, and any other key reruns the search.
        /// </summary>
        private void Textbox_bank_innumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (Combobox_bank_type.SelectedIndex == 3 && e.KeyCode == Keys.Return)
            {
                Textbox_bank_price.Focus();
            }
            if (Combobox_bank_type.SelectedIndex == 0 || Combobox_bank_type.SelectedIndex == 2 || Combobox_bank_type.SelectedIndex == 4)
            {
                // The list is made visible on every key in these modes, before the key is
                // dispatched.
                Listbox_bank1.Visible = true;
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_bank1.Visible)
                    {
                        // Focusing the list and selecting item 0 raises SelectedValueChanged,
                        // which copies that item's text into the textbox.
                        Listbox_bank1.Focus();
                        if (Listbox_bank1.Items.Count != 0)
                            Listbox_bank1.SelectedItem = Listbox_bank1.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    Listbox_bank1.Focus();
                    if (Listbox_bank1.Items.Count != 0)
                        Listbox_bank1.SelectedItem = Listbox_bank1.Items[0];
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // When the first row is selected, Return is passed on to Listbox_bank1_KeyUp
                    // as if it had been pressed in the list. Focus then always moves to the price
                    // box.
                    if (Listbox_bank1.Visible && Listbox_bank1.SelectedItems.Count != 0 && Listbox_bank1.SelectedIndices[0] == 0)
                    {
                        Listbox_bank1_KeyUp(sender, e);
                    }
                    Textbox_bank_price.Focus();
                }
                else
                {
                    try
                    {
                        // Each ordinary keystroke clears the list and searches again with the
                        // whole textbox text. Blank or whitespace-only text hides the list instead
                        // of searching.
                        Listbox_bank1.Items.Clear();
                        if (Textbox_bank_innumber.Text.Trim() != "")
                        {
                            // The named table created here is replaced at once by the table that
                            // quick_search_bank returns.
                            DataTable thisTable = new DataTable("aaa");
                            thisTable = Dbconn.quick_search_bank(Textbox_bank_innumber.Text);
                            b_numbers = new string[thisTable.Rows.Count];
                            b_numbers1 = new string[thisTable.Rows.Count];
                            if (thisTable.Rows.Count != 0)
                            {
                                for (int i = 0; i < thisTable.Rows.Count; i++)
                                {
                                   // Column 0 holds the value passed to bank_remain_price. Column
                                   // 2 holds the comma-separated value whose second piece becomes
                                   // the account number. The "name" column is what the list shows.
                                   b_numbers[i] = thisTable.Rows[i][0].ToString();
                                   b_numbers1[i] = thisTable.Rows[i][2].ToString();
                                    this.Listbox_bank1.Items.Add(thisTable.Rows[i]["name"]);
                                }
                            }
                            Listbox_bank1.Visible = true;
                        }
                        else if (Listbox_bank1.Visible == true)
                        {
                            Listbox_bank1.Visible = false;
                        }
                    }
                    catch (Exception et)
                    {
                        exception(et.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Handles keys inside the out-number list. Return commits the highlighted account, the
        /// same way Listbox_bank2_MouseUp does, and moves to the price box. Up on the first row
        /// goes back to the textbox. With no selection, focus returns to the textbox and the list
        /// is hidden.
        /// </summary>
        private void Listbox_bank2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Listbox_bank2.SelectedItem != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        Textbox_bank_outnumber.Text = Listbox_bank2.SelectedItem.ToString();
                        o_num = b_numbers[Listbox_bank2.SelectedIndex];
                        oname = Listbox_bank2.SelectedItem.ToString().Split(',')[0];
                        ointo = b_numbers1[Listbox_bank2.SelectedIndex].Split(',')[1];
                        DBCONN4 em = new DBCONN4(Dbconn.Odbcconn);
                        Label_remainbank.Text = com_clong(em.bank_remain_price(o_num, DateTime.Now).ToString(), true);
                        Label_banknum.Text = ointo.ToString();
                        Label_bankname.Text = oname.ToString();
                        Textbox_bank_outnumber.Text = ointo;
                        Listbox_bank2.Visible = false;
                        Textbox_bank_price.Focus();
                    }
                    else
                    {
                        // A non-null SelectedItem means the list has at least one item, so
                        // Items[0] exists here. The comparison is a reference comparison of the
                        // item objects.
                        if (e.KeyCode == Keys.Up && Listbox_bank2.SelectedItem == Listbox_bank2.Items[0])
                        {
                            Textbox_bank_outnumber.Focus();
                            Textbox_bank_outnumber.SelectAll();
                        }
                    }
                }
                else
                {
                    Textbox_bank_outnumber.Focus();
                    Listbox_bank2.Visible = false;
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        /// <summary>
        /// This is the out-number twin of Listbox_bank1_SelectedValueChanged and uses the same -1
        /// guard.
        /// </summary>
        private void Listbox_bank2_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Listbox_bank2.SelectedIndex != -1)
                {
                    Textbox_bank_outnumber.Text = Listbox_bank2.SelectedItem.ToString();
                    Textbox_bank_outnumber.SelectAll();
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        /// <summary>
        /// Commits a mouse choice from the out-number list using the same parallel-array lookup as
        /// Listbox_bank1_MouseUp. It stores the result in the o_ fields and moves focus to the
        /// price box.
        /// </summary>
        private void Listbox_bank2_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Listbox_bank2.SelectedItem != null)
                {
                    if (Listbox_bank2.Visible)
                        Listbox_bank2.Visible = false;
                    o_num = b_numbers[Listbox_bank2.SelectedIndex];
                    oname = Listbox_bank2.SelectedItem.ToString().Split(',')[0];
                    ointo = b_numbers1[Listbox_bank2.SelectedIndex].Split(',')[1];
                    DBCONN4 em = new DBCONN4(Dbconn.Odbcconn);
                    Label_remainbank.Text = com_clong(em.bank_remain_price(o_num, DateTime.Now).ToString(), true);
                    Label_banknum.Text = ointo.ToString();
                    Label_bankname.Text = oname.ToString();
                    Textbox_bank_outnumber.Text = ointo;
                    Listbox_bank2.Visible = false;
                    Textbox_bank_price.Focus();
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        /// <summary>
        /// Hides the out-number list unless focus returned to Textbox_bank_outnumber. It pairs with
        /// Textbox_bank_outnumber_Leave.
        /// </summary>
        private void Listbox_bank2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!Textbox_bank_outnumber.Focused)
                {
                    Listbox_bank2.Visible = false;
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        private void Textbox_bank_outnumber_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!Listbox_bank2.Focused && Listbox_bank2.Visible == true)
                {
                    Listbox_bank2.Visible = false;
                }
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        /// <summary>
        /// This mirrors Textbox_bank_innumber_KeyUp for the out-number field. Index 2 sends Return
        /// to the in-number box. Indexes 1, 3 and 4 drive Listbox_bank2.
        /// </summary>
        private void Textbox_bank_outnumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (Combobox_bank_type.SelectedIndex == 2 && e.KeyCode == Keys.Return)
            {
                Textbox_bank_innumber.Focus();
            }
            if (Combobox_bank_type.SelectedIndex == 1 || Combobox_bank_type.SelectedIndex == 3 || Combobox_bank_type.SelectedIndex == 4)
            {
                Listbox_bank2.Visible = true;
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_bank2.Visible)
                    {
                        Listbox_bank2.Focus();
                        if (Listbox_bank2.Items.Count != 0)
                            Listbox_bank2.SelectedItem = Listbox_bank2.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    Listbox_bank2.Focus();
                    if (Listbox_bank2.Items.Count != 0)
                        Listbox_bank2.SelectedItem = Listbox_bank2.Items[0];
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (Listbox_bank2.Visible && Listbox_bank2.SelectedItems.Count != 0 && Listbox_bank2.SelectedIndices[0] == 0)
                    {
                        Listbox_bank2_KeyUp(sender, e);
                    }
                    // After Return, focus goes to the in-number field when it is enabled,
                    // otherwise straight to the price box.
                    if (Textbox_bank_innumber.Enabled)
                        Textbox_bank_innumber.Focus();
                    else
                        Textbox_bank_price.Focus();
                }
                else
                {
                    try
                    {
                        // Each keystroke reruns the search with the out-number text. This rebuilds
                        // the b_numbers and b_numbers1 arrays that Listbox_bank1 also reads.
                        Listbox_bank2.Items.Clear();

                        if (Textbox_bank_outnumber.Text.Trim() != "")
                        {
                            DataTable thisTable = new DataTable("aaa");
                            thisTable = Dbconn.quick_search_bank(Textbox_bank_outnumber.Text);
                            b_numbers = new string[thisTable.Rows.Count];
                            b_numbers1 = new string[thisTable.Rows.Count];
                            if (thisTable.Rows.Count != 0)
                            {
                                for (int i = 0; i < thisTable.Rows.Count; i++)
                                {
                                    b_numbers[i] = thisTable.Rows[i][0].ToString();
                                    b_numbers1[i] = thisTable.Rows[i][2].ToString();
                                    this.Listbox_bank2.Items.Add(thisTable.Rows[i]["name"]);
                                }
                            }
                            Listbox_bank2.Visible = true;
                        }
                        else if (Listbox_bank2.Visible == true)
                        {
                            Listbox_bank2.Visible = false;
                        }
                    }
                    catch (Exception et)
                    {
                        exception(et.ToString());
                    }
                }
            }
        }


        private string Roundup(string value, int digits)
        {
            try
            {
                double dblSo = Convert.ToDouble(value);
                int signNum = Math.Sign(dblSo);//부호
                double dblMul = Math.Pow(10, digits);//Mul=10의 digits승
                double dblReturn = Math.Floor(Math.Abs(dblSo) * (dblMul) + 0.5);
                double result = (signNum * dblReturn / (dblMul));
                return result.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Works like Roundup but adds 0.9 before flooring, so a magnitude rounds up once its
        /// dropped fraction reaches 0.1. With digits 0, "2.1" gives floor(3.0)=3, while "2.05"
        /// gives floor(2.95)=2. Unparseable input is returned as given.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double dblSo = Convert.ToDouble(value);
                int signNum = Math.Sign(dblSo);//부호
                double dblMul = Math.Pow(10, digits);//Mul=10의 digits승
                double dblReturn = Math.Floor(Math.Abs(dblSo) * (dblMul) + 0.9);
                double result = (signNum * dblReturn / (dblMul));
                return result.ToString();
            }
            catch
            {
                return value;
            }
        }


        /// <summary>
        /// Formats an amount string for display. Blank input is returned as is. With com true, the
        /// value is rounded by Roundup to an integer and then given comma separators. With com
        /// false, it is only rounded by Mathup, with no commas. Any exception is logged and the
        /// original text is returned.
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            if (aa.Trim() == "")
                return aa;
            else
            {
                try
                {
                    if (com)
                    {
                        // The pattern matches each spot after a digit that is followed by a whole
                        // number of three-digit groups up to the end. "1234567" gets commas at two
                        // spots and becomes "1,234,567", and "-1000" becomes "-1,000".
                        string retnVal = System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None); ;
                        return retnVal;
                    }
                    else
                    {
                        return Mathup(aa, 0);
                    }
                }
                catch (Exception et)
                {
                    exception(et.ToString());
                }
                return aa;
            }

        }
        /// <summary>
        /// Strips every comma, which undoes the separators added by com_clong. "1,234,567" becomes
        /// "1234567".
        /// </summary>
        public string decom(String str)

        {
            String retnVal = str.Replace(",", "");

            return retnVal;

        }


        /// <summary>
        /// F12 posts a WM_KEYDOWN (0x100) for F4 to the picker's own window handle. F4 opens a
        /// DateTimePicker's drop-down calendar. The lParam value is passed as it stands.
        /// </summary>
        private void Datetime_bill_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                    SendMessage(((DateTimePicker)sender).Handle, 0x100, (int)Keys.F4, 0x003e0001);
                
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }

        /// <summary>
        /// This is the same F12-to-F4 handling as Datetime_bill_KeyUp, for the card date picker.
        /// </summary>
        private void Datetime_card_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                    SendMessage(((DateTimePicker)sender).Handle, 0x100, (int)Keys.F4, 0x003e0001);
                
            }
            catch (Exception et)
            {
                exception(et.ToString());
            }
        }


        /// <summary>
        /// Appends an error text to err.log in the startup folder. The file is stored as DataSet
        /// XML. The whole file is read, a row is added, and the whole file is written back, so
        /// every call rewrites it. Any failure here, such as unreadable XML or a locked file, is
        /// swallowed, so calls from other catch blocks never throw again.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet ds3 = new System.Data.DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                {
                    ds3.ReadXml(Application.StartupPath + "\\err.log");
                }
                // The table and its column are created when the file is new or lacks them, so
                // NewRow always has a "list" column to fill.
                if(!ds3.Tables.Contains("log"))
                    ds3.Tables.Add("log");
                if(!ds3.Tables["log"].Columns.Contains("list"))
                        ds3.Tables["log"].Columns.Add("list");
                
                System.Data.DataRow dr = ds3.Tables["log"].NewRow();
                // Each entry is the current local time, in the current culture's format, then a
                // newline, then the message.
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds3.Tables["log"].Rows.Add(dr);
                ds3.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }
    }
}
