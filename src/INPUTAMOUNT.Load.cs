/*
 * Handles the account side of an amount-entry dialog. It sizes the form and preselects a sub-type
 * for each payment kind (cash, bank, bill, card). It validates bank entries and packs them into
 * the shared string array data. In edit mode it unpacks an existing data array back into the
 * controls. The array data carries values both ways: inputtrade_acount_update reads it, Bank_input
 * and Button_bill_number_Click write it, and load_data hands it back to the caller. The lookup
 * buttons or edit mode fill the account fields i_num/iname/iinto and o_num/oname/ointo, and
 * Bank_input copies them into data; selection handlers enable, hide and reorder controls per
 * sub-type, and errors go to exception.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Printing;

using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using System.Security.Principal;

using System.Data.Odbc;
using System.Drawing.Printing;

namespace selvalin
{
    public partial class INPUTAMOUNT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chooses the starting sub-type in the combo of the payment kind held in the field type:
        /// into 1 and 2 pick different entries, and any other value falls back to index 0. A type
        /// not among the four strings changes nothing.
        /// </summary>
        public void acount_set(int into)
        {
            switch (type)
            {
                case "cash": if (into == 1)
                    {
                        Combobox_cash_type.SelectedIndex = 0;
                    }
                    else if (into == 2)
                    {
                        Combobox_cash_type.SelectedIndex = 1;
                    }
                    else
                    {
                        Combobox_cash_type.SelectedIndex = 0;
                    }
                    break;
                // For "bank" the mapping is shifted: into 1 selects index 2 and into 2 selects
                // index 3. For example, acount_set(2) with type "bank" opens the bank combo on its
                // fourth entry, while cash, bill and card use indices 0 and 1.
                case "bank": if (into == 1)
                    {
                        Combobox_bank_type.SelectedIndex = 2;
                    }
                    else if (into == 2)
                    {
                        Combobox_bank_type.SelectedIndex = 3;
                    }
                    else
                    {
                        Combobox_bank_type.SelectedIndex = 0;
                    }
                    break;
                case "bill": if (into == 1)
                    {
                        Combobox_bill_type.SelectedIndex = 0;
                    }
                    else if (into == 2)
                    {
                        Combobox_bill_type.SelectedIndex = 1;
                    }
                    else
                    {
                        Combobox_bill_type.SelectedIndex = 0;
                    }
                    break;
                case "card": if (into == 1)
                    {
                        Combobox_card_type.SelectedIndex = 0;
                    }
                    else if (into == 2)
                    {
                        Combobox_card_type.SelectedIndex = 1;
                    }
                    else
                    {
                        Combobox_card_type.SelectedIndex = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// The width is 315 for every kind, and only the height changes, so the form fits the panel
        /// of the chosen kind. For example, "bank" gives 315x314 and "cash" gives 315x189. Any
        /// other string leaves Size unchanged. The method reads its parameter types, not the field
        /// type.
        /// </summary>
        private void form_resize(String types)
        {
            switch (types)
            {
                case "cash": Size = new System.Drawing.Size(315, 189);
                    break;
                case "bank": Size = new System.Drawing.Size(315, 314);
                    break;
                case "bill": Size = new System.Drawing.Size(315, 211);
                    break;
                case "card": Size = new System.Drawing.Size(315, 299);
                    break;
            }
        }
        
        /// <summary>
        /// Validates the bank entry for the current Combobox_bank_type index and packs it into
        /// data. DialogResult is set to OK only after a branch passes its checks, and on a modal
        /// form that closes the dialog. On a failed check a message is shown and the form stays
        /// open with data untouched by that branch. An index outside 0..4 (for example -1) does
        /// nothing.
        /// </summary>
        private void Bank_input()
        {
            try
            {
                 // Mode 0 needs only the receiving account. The paying slots 3..5 are blanked, the
                 // receiving slots 6..8 come from the lookup fields, and data[9] is reset to "0".
                 if (Combobox_bank_type.SelectedIndex == 0)
                    {
                        // The empty-account check comes before num_check, so a missing account is
                        // reported even when the amount is also bad.
                        if (Textbox_bank_innumber.Text == "")
                        {
                            System.Windows.Forms.MessageBox.Show("입금계좌가 입력되지 않았습니다.");
                        }
                        else if (num_check(Textbox_bank_price.Text) == true)
                        {
                            // The stored code is the combo index plus 11, so indices 0..4 become
                            // "11".."15". For example, index 0 gives "11";
                            // inputtrade_acount_update maps these codes back to the same indices.
                            data[0] = (Combobox_bank_type.SelectedIndex + 11).ToString();//입력,출금 over
                            data[1] = Textbox_bank_price.Text;//금액
                            data[2] = "계좌";//상태
                            data[3] = ""; // defalut num
                            data[4] = ""; // defalut name
                            data[5] = ""; // defalut into
                            data[6] = i_num; // defalut in_num
                            data[7] = iname; // defalut in_name
                            data[8] = iinto; // defalut in_into
                            data[9] = "0";//예정금액
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            // num_check rejected the amount, so the message is shown and focus
                            // returns to the amount box for correction.
                            System.Windows.Forms.MessageBox.Show("다시확인하세요.");
                            Textbox_bank_price.Focus();
                        }            
                        
                    }
                 else if (Combobox_bank_type.SelectedIndex == 1)
                 {
                     // Mode 1 mirrors mode 0 for the paying account. The paying triple fills slots
                     // 3..5, slots 6..8 are blanked, and the memo box goes into data[13]. data[9]
                     // is not written in this branch.
                     if (Textbox_bank_outnumber.Text == "")
                     {
                         System.Windows.Forms.MessageBox.Show("출금계좌가 입력되지 않았습니다.");
                     }
                     else if (num_check(Textbox_bank_price.Text) == true)
                     {
                         
                         data[0] = (Combobox_bank_type.SelectedIndex + 11).ToString();//입력,출금 over
                         data[1] = Textbox_bank_price.Text;//금액
                         data[2] = "계좌";//상태
                         // These values come from Button_bank_outnumber_Click or from edit mode,
                         // not from the text box, which holds only the displayed account value.
                         data[3] = o_num; // defalut num
                         data[4] = oname; // defalut name
                         data[5] = ointo; // defalut into
                         data[6] = ""; // defalut in_num
                         data[7] = ""; // defalut in_name
                         data[8] = ""; // defalut in_into
                         data[13] = Textbox_bank_etc.Text;//적요
                         this.DialogResult = System.Windows.Forms.DialogResult.OK;
                     }
                     else
                     {
                         System.Windows.Forms.MessageBox.Show("다시확인하세요.");
                         Textbox_bank_price.Focus();
                     }     
                 }//입금 출금

                 else if (Combobox_bank_type.SelectedIndex == 2)
                 {
                     // Mode 2 checks only the receiving account. The paying side is typed by hand,
                     // because its lookup button is hidden in this mode, so data[5] takes the raw
                     // text of Textbox_bank_outnumber.
                     if (Textbox_bank_innumber.Text == "")
                     {
                         System.Windows.Forms.MessageBox.Show("입금계좌가 입력되지 않았습니다.");
                     }
                     else if (num_check(Textbox_bank_price.Text) == true)
                     {
                         data[0] = (Combobox_bank_type.SelectedIndex + 11).ToString();//입력 over
                         data[1] = Textbox_bank_price.Text;//금액
                         data[2] = "계좌";//상태
                         data[3] = ""; // defalut num
                         data[4] = ""; // defalut name
                         // The raw typed paying account is stored in the slot that a looked-up
                         // account would otherwise fill with ointo.
                         data[5] = Textbox_bank_outnumber.Text; // defalut into
                         data[6] = i_num; // defalut in_num
                         data[7] = iname; // defalut in_name
                         data[8] = iinto; // defalut in_into
                         data[9] = "0";//예정금액
                         this.DialogResult = System.Windows.Forms.DialogResult.OK;
                     }
                     else
                     {
                         System.Windows.Forms.MessageBox.Show("다시확인하세요.");
                         Textbox_bank_price.Focus();
                     }                  
                 }//입출금 입금
                 else if (Combobox_bank_type.SelectedIndex == 3)
                 {
                     // Mode 3 is the mirror of mode 2. The paying account must be looked up, and
                     // the receiving side is typed by hand, so data[8] takes the raw text of
                     // Textbox_bank_innumber.
                     if (Textbox_bank_outnumber.Text == "")
                     {
                         System.Windows.Forms.MessageBox.Show("출금계좌가 입력되지 않았습니다.");
                     }
                     else if (num_check(Textbox_bank_price.Text) == true)
                     {
                         data[0] = (Combobox_bank_type.SelectedIndex + 11).ToString();//입력,출금 over
                         data[1] = Textbox_bank_price.Text;//금액
                         data[2] = "계좌";//상태
                         data[3] = o_num; // defalut num
                         data[4] = oname; // defalut name
                         data[5] = ointo; // defalut into
                         data[6] = ""; // defalut in_num
                         data[7] = ""; // defalut in_name
                         data[8] = Textbox_bank_innumber.Text; // defalut in_into
                         data[13] = Textbox_bank_etc.Text;//적요
                         this.DialogResult = System.Windows.Forms.DialogResult.OK;
                     }
                     else
                     {
                         System.Windows.Forms.MessageBox.Show("다시확인하세요.");
                         Textbox_bank_price.Focus();
                     }                  
                 }//입출금 출금
                
                else if (Combobox_bank_type.SelectedIndex == 4)
                {
                    // Mode 4 needs both accounts, and the receiving one is checked first. Both
                    // lookup triples and the memo are copied into data.
                    if (Textbox_bank_innumber.Text == "")
                    {
                        System.Windows.Forms.MessageBox.Show("입금계좌가 입력되지 않았습니다.");
                    }
                    else if (Textbox_bank_outnumber.Text == "")
                    {
                        System.Windows.Forms.MessageBox.Show("출금계좌가 입력되지 않았습니다.");
                    }
                    else if (num_check(Textbox_bank_price.Text) == true)
                    {

                        data[0] = (Combobox_bank_type.SelectedIndex + 11).ToString();//입력,출금 over
                        data[1] = Textbox_bank_price.Text;//금액
                        data[2] = "계좌";//상태
                        data[3] = o_num; // defalut num
                        data[4] = oname; // defalut name
                        data[5] = ointo; // defalut into
                        data[6] = i_num; // defalut in_num
                        data[7] = iname; // defalut in_name
                        data[8] = iinto; // defalut in_into
                        data[13] = Textbox_bank_etc.Text;//적요
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("다시확인하세요.");
                        Textbox_bank_price.Focus();
                    }                  
                }//계좌이체
            }
            catch (Exception exp)
            {
                // Any exception is passed to exception as its full text. DialogResult is not set,
                // so the dialog stays open.
                exception(exp.ToString());
            }
        }
        
        /// <summary>
        /// Returns the field's array reference itself. The caller sees what Bank_input,
        /// Button_bill_number_Click or edit mode last wrote into it.
        /// </summary>
        public String[] load_data()
        {
            return data;
        }

        /*아래는 수정시 창을 처리하는 방식*/
        public void inputtrade_acount_update()
        {
            // Edit mode reverses the packing. data[2] holds the kind label and data[0] the
            // sub-type code. The matching combo index is chosen, then amounts, accounts and dates
            // are restored into the controls and lookup fields. A kind label outside the four
            // cases restores nothing.
            try{
            string[] t_datad;
            switch (data[2])
            {
                // Cash has only two codes: "1" selects index 0, and any other code falls to index
                // 1.
                case "현금": if (data[0] == "1")
                {
                    Combobox_cash_type.SelectedIndex = 0;
                    Textbox_cash_price.Text = data[1];
                }
                else//2
                {
                    Combobox_cash_type.SelectedIndex = 1;
                    Textbox_cash_price.Text = data[1];
                }
                    break;
                case "계좌":
                    // Bank codes "11".."15" map back to combo indices 0..4, the inverse of the +11
                    // in Bank_input. The index is set before the text boxes are filled, because
                    // Combobox_bank_type_SelectedIndexChanged clears those boxes. Filling them
                    // first would lose the values whenever that handler runs for this change.
                    if (data[0] == "11")
                    {
                        Combobox_bank_type.SelectedIndex = 0;
                        // The receiving box shows data[8], the same value
                        // Button_bank_innumber_Click puts there from selectinto.
                        Textbox_bank_innumber.Text = data[8];
                        Textbox_bank_price.Text = data[1];
                        i_num = data[6];
                        iname = data[7];
                        iinto = data[8];
                    }
                    else if (data[0] == "12")
                    {
                        Combobox_bank_type.SelectedIndex = 1;
                        Textbox_bank_outnumber.Text = data[5];
                        Textbox_bank_price.Text = data[1];
                        o_num = data[3];
                        oname = data[4];
                        ointo = data[5];
                        Textbox_bank_etc.Text = data[13];
                    }
                    else if (data[0] == "13")
                    {
                        // Code 13 restores the receiving triple for lookup. The paying box gets
                        // data[5] only as text, matching mode 2 of Bank_input, which stored
                        // hand-typed text there.
                        Combobox_bank_type.SelectedIndex = 2;
                        Textbox_bank_innumber.Text = data[8];
                        Textbox_bank_outnumber.Text = data[5];
                        Textbox_bank_price.Text = data[1];
                        i_num = data[6];
                        iname = data[7];
                        iinto = data[8];
                    }
                    else if (data[0] == "14")
                    {
                        // Code 14 is the mirror of code 13. The paying triple and the memo are
                        // restored, and the receiving box gets data[8] only as text.
                        Combobox_bank_type.SelectedIndex = 3;
                        Textbox_bank_innumber.Text = data[8];
                        Textbox_bank_outnumber.Text = data[5];
                        Textbox_bank_price.Text = data[1];
                        o_num = data[3];
                        oname = data[4];
                        ointo = data[5];
                        Textbox_bank_etc.Text = data[13];
                    }
                    else if (data[0] == "15")
                    {
                        // Code 15 restores both triples and the memo, as mode 4 of Bank_input
                        // stored them.
                        Combobox_bank_type.SelectedIndex = 4;
                        Textbox_bank_innumber.Text = data[8];
                        Textbox_bank_outnumber.Text = data[5];
                        Textbox_bank_price.Text = data[1];
                        o_num = data[3];
                        oname = data[4];
                        ointo = data[5];
                        i_num = data[6];
                        iname = data[7];
                        iinto = data[8];
                        Textbox_bank_etc.Text = data[13];
                    }
                    break;
                case "어음":
                    // Bill codes "21".."23" select indices 0..2. An unmatched code leaves the
                    // combo where it was but still fills the fields below.
                    if (data[0] == "21")
                    {
                        Combobox_bill_type.SelectedIndex = 0;
                    }
                    else if (data[0] == "22")
                    {
                        Combobox_bill_type.SelectedIndex = 1;
                    }
                    else if (data[0] == "23")
                    {
                        Combobox_bill_type.SelectedIndex = 2;
                    }
                    Textbox_bill_number.Text = data[3].ToString();
                    Textbox_bill_price.Text = data[1];
                    // For bills, data[9] holds a date string. If Convert.ToDateTime cannot parse
                    // it, control jumps to the catch below, with the number and price already
                    // filled.
                    Datetime_bill.DateTime = Convert.ToDateTime(data[9]);
                    break;
                // For cards, data[9] is a comma-separated list: month, card number, person, date,
                // then an optional price and an optional amount. For example, a six-part value
                // supplies t_datad[4] as the price and t_datad[5] as the amount; a four-part value
                // supplies neither.
                case "카드": t_datad=data[9].Split(new char[]{','});
                    // card_amount is cleared first so a value left from an earlier lookup cannot
                    // survive. When no sixth part exists, it is taken later from card_data[1].
                    card_amount = "";
                    if (t_datad.Length > 5)
                    {
                        try
                        {
                            card_amount = t_datad[5];
                        }
                        catch
                        {
                        }
                    }
                    if (data[0] == "31")
                    {
                        Combobox_card_type.SelectedIndex = 0;
                    }
                    else if (data[0] == "32")
                    {
                        Combobox_card_type.SelectedIndex = 1;
                    }
                    // The card key goes into o_num, the same field Button_card_kind_Click fills,
                    // so cards reuse the paying-account slot.
                    o_num = data[3];
                    // Db_load_cardname is called with the card key. Element 0 of its result fills
                    // the name box, and element 1 is the fallback amount.
                    String[] card_data = Dbconn.Db_load_cardname(data[3]);
                    if (card_amount == "")
                    {
                        card_amount = card_data[1];
                    }
                    Textbox_card_name.Text = card_data[0];
                    // Parts 0..3 are read without a length check, so a list with fewer than four
                    // parts throws. The catch below reports it, leaving the fields set so far.
                    Textbox_card_month.Text = t_datad[0];
                    Textbox_card_number.Text = t_datad[1];
                    Textbox_card_person.Text = t_datad[2];
                    // The fourth part is parsed as the card date. A bad value throws to the catch
                    // below, like the bill date.
                    Datetime_card.DateTime = Convert.ToDateTime(t_datad[3]);
                    // Exactly four parts means no stored price, so the price is derived from the
                    // total. Five or more parts use the stored t_datad[4].
                    if (t_datad.Length == 4)
                    {
                        // The net price is the total divided by one plus the rate in percent. For
                        // example, data[1]="11000" and data[10]="10" give 11000 / 1.1, about
                        // 10000, which is then passed through ConvertInt64.
                        Textbox_card_price.Text = Dbconn.ConvertInt64((Dbconn.ConvertInt64(data[1]) / ((Convert.ToSingle(data[10]) / 100.0f) + 1.0f))).ToString();
                    }
                    else
                    {
                        Textbox_card_price.Text = t_datad[4];
                    }
                    Textbox_card_tax.Text = data[10];
                    break;
            }
        }
            catch(Exception exp)
            {
                // Parsing and lookup errors from any kind end up here as text passed to exception.
                exception(exp.ToString());
            }
        }//수정시 금액창

        /// <summary>
        /// Forwards the name unchanged to Main.Menu_click.
        /// </summary>
        private void show_diagram(String name)
        {
            Main.Menu_click(name);
        }
        /// <summary>
        /// Forwards all four arguments unchanged to Main.diagram_show_link.
        /// </summary>
        public void diagram_show(String names, String date, String text, String data1)
        {
            Main.diagram_show_link(names, date, text, data1);
        }
        /// <summary>
        /// Escape closes the form. Ctrl+S runs the same handler as the input button, so the
        /// shortcut and the click share one validation path. The two checks are independent ifs.
        /// </summary>
        private void INPUTAMOUNT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.Control && e.KeyCode == Keys.S)
            {
                Button_input_Click(sender, e);
            }
        }



        /// <summary>
        /// Opens MULTISEARCH in card mode. On OK it copies the card name, puts the key in o_num,
        /// and writes selectinto into both the tax box and card_amount. Cancel leaves every field
        /// as it was.
        /// </summary>
        private void Button_card_kind_Click(object sender, EventArgs e)
        {
            try
            {
                Multisearch = new MULTISEARCH("카드", "", Dbconn);
                Multisearch.ShowDialog(this);
                if (Multisearch.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    Textbox_card_name.Text = Multisearch.selectname;
                    o_num = Multisearch.select_num;
                    Textbox_card_tax.Text = Multisearch.selectinto;
                    card_amount = Multisearch.selectinto;
                }
            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }
        }

        /// <summary>
        /// Changing the bank sub-type first clears both account boxes and the balance, name and
        /// number labels. This drops any account shown for the previous mode, and is why edit mode
        /// sets the index before filling these boxes.
        /// </summary>
        private void Combobox_bank_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Textbox_bank_innumber.Text = "";
                Textbox_bank_outnumber.Text = "";
                Label_remainbank.Text = "";
                Label_bankname.Text = "";
                Label_banknum.Text = "";
                // Each mode enables the receiving and paying sides and shows the lookup buttons it
                // uses. The memo controls label25 and Textbox_bank_etc are enabled only in modes
                // 1, 3 and 4, the modes where Bank_input writes data[13]. Tab order is renumbered
                // so tabbing follows the controls in use.
                switch (Combobox_bank_type.SelectedIndex)
                {
                    case 0:
                        label6.Enabled = true;
                        label7.Enabled = false;
                        label3.Enabled = true;
                        Label_remainbank.Enabled = true;
                        Textbox_bank_innumber.Enabled = true;
                        Button_bank_innumber.Visible = true;
                        Textbox_bank_outnumber.Enabled = false;
                        Button_bank_outnumber.Visible = false;
                        label25.Enabled = false;
                        Textbox_bank_etc.Enabled = false;
                        Combobox_bank_type.TabIndex = 0;
                        Textbox_bank_innumber.TabIndex = 1;
                        Button_bank_innumber.TabIndex = 2;
                        Textbox_bank_price.TabIndex = 3;
                        Button_input.TabIndex = 4;
                        Button_cancel.TabIndex = 5;
                        break;
                    case 1:
                        label6.Enabled = false;
                        label7.Enabled = true;
                        label3.Enabled = false;
                        Label_remainbank.Enabled = false;
                        Textbox_bank_innumber.Enabled = false;
                        Button_bank_innumber.Visible = false;
                        Textbox_bank_outnumber.Enabled = true;
                        Button_bank_outnumber.Visible = true;
                        label25.Enabled = true;
                        Textbox_bank_etc.Enabled = true;
                        Combobox_bank_type.TabIndex = 0;
                        Textbox_bank_outnumber.TabIndex = 1;
                        Button_bank_outnumber.TabIndex = 2;
                        Textbox_bank_price.TabIndex = 3;
                        Button_input.TabIndex = 4;
                        Button_cancel.TabIndex = 5;
                        break;
                    case 2:
                        label6.Enabled = true;
                        label7.Enabled = true;
                        label3.Enabled = true;
                        Label_remainbank.Enabled = true;
                        Textbox_bank_innumber.Enabled = true;
                        Button_bank_innumber.Visible = true;
                        Textbox_bank_outnumber.Enabled = true;
                        // Mode 2 enables the paying box but hides its lookup button, so the paying
                        // account is typed. That matches Bank_input storing the raw text in
                        // data[5].
                        Button_bank_outnumber.Visible = false;
                        label25.Enabled = false;
                        Textbox_bank_etc.Enabled = false;
                        Combobox_bank_type.TabIndex = 0;
                        Textbox_bank_innumber.TabIndex = 1;
                        Button_bank_innumber.TabIndex = 2;
                        Textbox_bank_outnumber.TabIndex = 3;
                        Textbox_bank_price.TabIndex = 4;
                        Button_input.TabIndex = 5;
                        Button_cancel.TabIndex = 6;
                        break;
                    case 3:
                        label6.Enabled = true;
                        label7.Enabled = true;
                        label3.Enabled = false;
                        Label_remainbank.Enabled = false;
                        Textbox_bank_innumber.Enabled = true;
                        // Mode 3 hides the receiving lookup button and the balance label, so the
                        // receiving account is typed and stored raw in data[8].
                        Button_bank_innumber.Visible = false;
                        Textbox_bank_outnumber.Enabled = true;
                        Button_bank_outnumber.Visible = true;
                        label25.Enabled = true;
                        Textbox_bank_etc.Enabled = true;
                        Combobox_bank_type.TabIndex = 0;
                        Textbox_bank_innumber.TabIndex = 1;
                        Textbox_bank_outnumber.TabIndex = 2;
                        Button_bank_outnumber.TabIndex = 3;
                        Textbox_bank_price.TabIndex = 4;
                        Button_input.TabIndex = 5;
                        Button_cancel.TabIndex = 6;
                        break;
                    case 4:
                        label6.Enabled = true;
                        label7.Enabled = true;
                        label3.Enabled = true;
                        Label_remainbank.Enabled = true;
                        Textbox_bank_innumber.Enabled = true;
                        Button_bank_innumber.Visible = true;
                        Textbox_bank_outnumber.Enabled = true;
                        Button_bank_outnumber.Visible = true;
                        label25.Enabled = true;
                        Textbox_bank_etc.Enabled = true;
                        Combobox_bank_type.TabIndex = 0;
                        Textbox_bank_innumber.TabIndex = 1;
                        Button_bank_innumber.TabIndex = 2;
                        Textbox_bank_outnumber.TabIndex = 3;
                        Button_bank_outnumber.TabIndex = 4;
                        Textbox_bank_price.TabIndex = 5;
                        Button_input.TabIndex = 6;
                        Button_cancel.TabIndex = 7;
                        break;
                }
            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }
        }

        private void Combobox_bill_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Bill indices 0 and 1 share one layout.
                switch (Combobox_bill_type.SelectedIndex)
                {
                    case 0:
                        Textbox_bill_number.Visible = true;
                        Button_bill_number.Visible = false;
                        Textbox_bill_price.Enabled = true;
                        Datetime_bill.Visible = true;
                        break;
                    case 1:
                        Textbox_bill_number.Visible = true;
                        Button_bill_number.Visible = false;
                        Textbox_bill_price.Enabled = true;
                        Datetime_bill.Visible = true;
                        break;
                    // Index 2 shows the bill lookup button and disables the price box, because
                    // Button_bill_number_Click fills the price from the search result.
                    case 2:
                        Textbox_bill_number.Visible = true;
                        Button_bill_number.Visible = true;
                        Textbox_bill_price.Enabled = false;
                        Datetime_bill.Visible = true;
                        break;
                }
            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }
        }

        /// <summary>
        /// Opens MULTISEARCH in account mode. On OK it shows selectinto in the receiving box and
        /// stores the receiving triple. It then fills the balance label from bank_remain_price for
        /// that account as of DateTime.Now, formatted by com_clong.
        /// </summary>
        private void Button_bank_innumber_Click(object sender, EventArgs e)
        {
            try
            {
                Input = new MULTISEARCH("계좌", "", Dbconn);
                Input.ShowDialog(this);
                if (Input.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    Textbox_bank_innumber.Text = Input.selectinto;
                    
                    i_num = Input.select_num;
                    iname = Input.selectname;
                    iinto = Input.selectinto;
                    // A DBCONN4 is built on the existing Dbconn.Odbcconn, so the balance query
                    // uses the form's ODBC connection.
                    DBCONN4 Dbconn4 = new DBCONN4(Dbconn.Odbcconn);
                    Label_remainbank.Text = com_clong(Dbconn4.bank_remain_price(i_num, DateTime.Now).ToString(),true);
                    Label_banknum.Text = iinto.ToString();
                    Label_bankname.Text = iname.ToString();
                }
            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }
            // Focus moves to the amount box after OK, cancel or an error, because this line sits
            // outside the try.
            Textbox_bank_price.Focus();
        }

        /// <summary>
        /// Same lookup as Button_bank_innumber_Click for the paying account. The balance and the
        /// name/number labels then show the paying account.
        /// </summary>
        private void Button_bank_outnumber_Click(object sender, EventArgs e)
        {
            try
            {
                Output = new MULTISEARCH("계좌", "", Dbconn);
                Output.ShowDialog(this);
                if (Output.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    Textbox_bank_outnumber.Text = Output.selectinto;
                    o_num = Output.select_num;
                    oname = Output.selectname;
                    ointo = Output.selectinto;
                    DBCONN4 Dbconn4 = new DBCONN4(Dbconn.Odbcconn);
                    Label_remainbank.Text = com_clong(Dbconn4.bank_remain_price(o_num, DateTime.Now).ToString(), true);
                    Label_banknum.Text = ointo.ToString();
                    Label_bankname.Text = oname.ToString();
                }
            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }

            // The paying lookup button is visible in modes 1, 3 and 4. In modes 3 and 4 the
            // receiving box is enabled, so focus goes there next; from mode 1 it goes to the
            // amount.
            if (Textbox_bank_innumber.Enabled == true)
            {
                Textbox_bank_innumber.Focus();
            }
            else
            {
                Textbox_bank_price.Focus();
            }
        }

        /// <summary>
        /// Looks up a bill in MULTISEARCH. selectcode becomes the bill number, selectname the
        /// price, and selectinto the due date. select_num is stored straight into data[10]. If the
        /// date does not parse, the number and price are already set when the catch runs, and
        /// data[10] is not written.
        /// </summary>
        private void Button_bill_number_Click(object sender, EventArgs e)
        {
            try
            {
                Multisearch = new MULTISEARCH("어음수취", "", Dbconn);
                Multisearch.ShowDialog(this);
                if (Multisearch.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    Textbox_bill_number.Text = Multisearch.selectcode;
                    Textbox_bill_price.Text = Multisearch.selectname;
                    Datetime_bill.DateTime = Convert.ToDateTime(Multisearch.selectinto);
                    data[10] = Multisearch.select_num;
                }
            }
            catch (Exception exp)
            {
                exception(exp.ToString());
            }
        }
        
        
        
    }
}
