/*
 * Collects one payment entry for a dialog that handles one of four kinds: cash, account transfer,
 * bill or card. Button_input_Click picks the branch by the exact text of Label_caption, checks
 * that branch's fields, and writes the result into the shared data array; on success it sets
 * DialogResult to OK so the caller can read data. Enter-key handlers move focus through each tab's
 * fields in a fixed order. Card names and bill numbers get quick-search lists filled from Dbconn
 * queries as the user types. The bank account list reads from parallel arrays that line up with
 * its rows by index, and picking a row copies those values into o_num, i_num, card_amount, the tax
 * box or data[10]. The context-menu handlers open statement reports through diagram_show, chosen
 * by the type field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// INPUTAMOUNT의 요약 설명입니다.
    /// </summary>
    public partial class INPUTAMOUNT : DevExpress.XtraEditors.XtraForm
	{
        //결제방법 Label.Text = "대금 처리-현금"
        //결제방법 Label.Text = "대금 처리-계좌"
        //결제방법 Label.Text = "대금 처리-어음"
        //결제방법 Label.Text = "대금 처리-카드"
        
        private void Button_input_Click(object sender, System.EventArgs e)
        {
            // Confirm handler for every payment tab. Each branch ends one of two ways: it fills
            // data and sets DialogResult, or it shows a message box and leaves the dialog open for
            // correction. Any exception, including one from the connection check, is passed to
            // exception() as text instead of being rethrown.
            try
            {
                // Runs the connection check before any branch reads fields or queries data, so a
                // failure here skips the whole switch and goes straight to the catch.
                Dbconn.dbConnectionCheck(false);

                // Matching is on the exact caption text. A caption that matches none of the four
                // cases does nothing at all: no message and no DialogResult.
                switch (Label_caption.Text)//판대매 대금 처리 액션 이벤트  대금처리 항목Label.Text
                {
                    case "대금 처리-현금"://OK
                        {
                            // An empty amount is rejected here with a message only. Unlike the
                            // non-numeric case below, focus is not moved back to the box.
                            if (Textbox_cash_price.Text != "")
                            {
                                if (num_check(Textbox_cash_price.Text))
                                {
                                    // Keeps only the text before the first '.', so "1500.75"
                                    // becomes "1500". num_check has already accepted the full
                                    // text, and the truncated value is written back into the box
                                    // as well as used below.
                                    Textbox_cash_price.Text = Textbox_cash_price.Text.Split('.')[0];
                                    // The zero-based combo index is shifted so the first cash type
                                    // becomes "1". The bill branch uses an offset of 21 and the
                                    // card branch 31, which keeps the three sets of codes in
                                    // data[0] apart.
                                    data[0] = (Combobox_cash_type.SelectedIndex + 1).ToString();
                                    // data[1] gets the truncated amount after it passes through
                                    // com_clong with false. The bank, bill and card branches
                                    // normalise their amounts the same way.
                                    data[1] = com_clong(Textbox_cash_price.Text, false);
                                    data[2] = "현금";
                                    // When the form is shown modally, setting DialogResult closes
                                    // it once this handler returns and hands OK back to the
                                    // caller, which then reads data.
                                    this.DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    MessageBox.Show("결제액을 다시확인하세요.");
                                    Textbox_cash_price.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("결제액을 다시확인하세요.");
                            }

                            break;
                        }

                    case "대금 처리-계좌":
                        {
                            // The bank branch has no separate empty-text test, so whether the
                            // amount and the fee are accepted rests entirely on num_check.
                            if (num_check(Textbox_bank_price.Text))
                            {
                                if (num_check(Textbox_bank_etc.Text))
                                {
                                    // Both boxes are rewritten with their normalised text before
                                    // the same-account test. A transfer rejected below therefore
                                    // still leaves the fields reformatted.
                                    Textbox_bank_price.Text = com_clong(Textbox_bank_price.Text, false);
                                    Textbox_bank_etc.Text = com_clong(Textbox_bank_etc.Text, false);

                                    // Bank type index 4 with i_num equal to o_num means both sides
                                    // name the same account. The break leaves the dialog open and
                                    // skips Bank_input.
                                    if (Combobox_bank_type.SelectedIndex == 4 && i_num == o_num)
                                    {
                                        MessageBox.Show("자사통장간 이체는 하나의 통장에서 이루어질수 없습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                    }

                                    // This branch sets no DialogResult itself; finishing the entry
                                    // is left to Bank_input.
                                    Bank_input();
                                }
                                else
                                {
                                    MessageBox.Show("수수료를 다시 확인하세요.");
                                    Textbox_bank_etc.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("결제액을 다시확인하세요.");
                                Textbox_bank_price.Focus();
                            }

                            break;
                        }

                    case "대금 처리-어음":
                        {
                            // A bill needs both a number and an amount. The due date always has a
                            // value from the date control.
                            if (Textbox_bill_number.Text != "" && Textbox_bill_price.Text != "")
                            {
                                if (num_check(Textbox_bill_price.Text))
                                {
                                    Textbox_bill_price.Text = com_clong(Textbox_bill_price.Text, false);

                                    // Bill type codes start at 21, so the first combo entry
                                    // becomes "21".
                                    data[0] = (Combobox_bill_type.SelectedIndex + 21).ToString();
                                    data[1] = Textbox_bill_price.Text;
                                    data[2] = "어음";
                                    data[3] = Textbox_bill_number.Text;
                                    // The "u" format starts with the date as yyyy-MM-dd, so taking
                                    // the first 10 characters leaves only the date part for
                                    // data[9].
                                    data[9] = Datetime_bill.DateTime.ToString("u").Substring(0, 10);
                                    this.DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    MessageBox.Show("결제액을 다시 확인하세요.");
                                    Textbox_bill_price.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("입력하신 정보를 다시 확인하세요.");
                            }

                            break;
                        }

                    case "대금 처리-카드":
                        {
                            // Card name, instalment months, amount and fee rate are required. The
                            // card number and holder boxes may be empty, which leaves empty slots
                            // in data[9].
                            if (Textbox_card_name.Text != "" && Textbox_card_month.Text != "" && Textbox_card_price.Text != "" && Textbox_card_tax.Text != "")
                            {
                                if (num_check(Textbox_card_price.Text) && num_check(Textbox_card_tax.Text))
                                {
                                    Textbox_card_price.Text = com_clong(Textbox_card_price.Text, false);
                                    Textbox_card_tax.Text = Convert.ToDouble(Textbox_card_tax.Text).ToString();

                                    data[0] = (Combobox_card_type.SelectedIndex + 31).ToString(); //카드구분
                                    // Total = amount + amount × rate / 100, where both terms go
                                    // through Dbconn.ConvertInt64. For example, amount 10000 and
                                    // rate 3.5 give a surcharge of 10000 × 0.035 = 350, so data[1]
                                    // is "10350". For a fractional surcharge, the rounding is
                                    // whatever ConvertInt64 does.
                                    data[1] = (Dbconn.ConvertInt64(Textbox_card_price.Text) + Dbconn.ConvertInt64(Dbconn.ConvertInt64(Textbox_card_price.Text) * (Convert.ToDouble(Textbox_card_tax.Text) / 100))).ToString();  //금액
                                    data[3] = o_num; //거래처코드
                                    data[4] = Textbox_card_name.Text;//카드명 (bank_type = 회사카드명이됨)
                                    // card_amount is the rate copied from the quick-search row the
                                    // user picked. If no row was picked since the form opened, it
                                    // keeps its earlier value, and the same holds for o_num in
                                    // data[3].
                                    data[9] = Textbox_card_month.Text + "," + Textbox_card_number.Text + "," + Textbox_card_person.Text + "," + Datetime_card.DateTime.ToString("u").Substring(0, 10) + "," + Textbox_card_price.Text + "," + card_amount;//카드할부개월,사업자번호,카드주명,발생일자,공급대가,수수료율
                                    data[10] = Textbox_card_tax.Text; //카드수수료액

                                    this.DialogResult = DialogResult.OK;

                                    // Assigned after DialogResult, which still reaches the caller
                                    // because a modal form only closes once this handler has
                                    // returned.
                                    data[2] = "카드";
                                }
                                else
                                {
                                    MessageBox.Show("결제액을 다시 확인하세요.");
                                    Textbox_card_price.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("입력하신 정보를 다시 확인하세요.");
                            }
                            break;
                        }                   
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        private void Button_cancel_Click(object sender, System.EventArgs e)
        {
            // Closing without setting DialogResult means the caller does not get OK and should
            // ignore data.
            this.Close();
        }
        private void INPUTAMOUNT_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Close();
        }
        private void Combobox_cash_type_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyChar 13 is the carriage return sent by the Enter key; every KeyPress handler
            // below uses the same test.
            if (e.KeyChar == 13)
            {
                Textbox_cash_price.Focus();
            }
        }
        private void Textbox_cash_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Button_cashok.Focus();
            }
        }
        private void Combobox_bank_type_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Where Enter goes depends on the bank type. Index 0 goes to the in-account button; 1,
            // 3 and 4 go to the out-account button; 2 goes straight to the out-account number box.
            // Any other index leaves focus where it is.
            if (e.KeyCode == Keys.Return)
            {
                if (Combobox_bank_type.SelectedIndex == 0)
                {
                    Button_bank_innumber.Focus();
                }
                else if (Combobox_bank_type.SelectedIndex == 1)
                {
                    Button_bank_outnumber.Focus();
                }
                else if (Combobox_bank_type.SelectedIndex == 2)
                {
                    Textbox_bank_outnumber.Focus();
                }
                else if (Combobox_bank_type.SelectedIndex == 3)
                {
                    Button_bank_outnumber.Focus();
                }
                else if (Combobox_bank_type.SelectedIndex == 4)
                {
                    Button_bank_outnumber.Focus();
                }

            }
        }
        private void Textbox_bank_outnumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {//상대계좌번호
        }
        private void Textbox_bank_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {//금액
            if (e.KeyChar == 13)
            {
                // Skips the fee box when it is disabled for the current bank type and goes
                // straight to confirm.
                if (Textbox_bank_etc.Enabled)
                {
                    Textbox_bank_etc.Focus();
                }
                else
                {
                    Button_bankok.Focus();
                }
            }

        }
        private void Combobox_bill_type_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        
        private void Combobox_bill_type_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Bill tab order starts type → number → amount → due date → confirm.
            if (e.KeyCode == Keys.Return)
            {
                Textbox_bill_number.Focus();
            }

        }
        private void Textbox_bill_number_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                // If the amount box is disabled, Enter jumps straight to the due date.
                if (Textbox_bill_price.Enabled)
                {
                    Textbox_bill_price.Focus();
                }
                else
                {
                    Datetime_bill.Focus();
                }
            }
        }
        private void Textbox_bill_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Datetime_bill.Focus();
            }

        }
        private void Datetime_bill_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                Button_billok.Focus();
            }
        }

        private void Textbox_card_name_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        private void Textbox_card_month_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Card tab order on Enter: type → name → amount → card number → holder → date → months
            // → fee rate → Button_input. Each handler here covers one link of that chain.
            if (e.KeyChar == 13)
            {
                Textbox_card_tax.Focus();
            }

        }
        private void Textbox_card_number_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                Textbox_card_person.Focus();
            }

        }
        private void Textbox_card_person_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                Datetime_card.Focus();
            }

        }
        private void Datetime_card_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                Textbox_card_month.Focus();
            }

        }
        /// <summary>
        /// Enter on the amount moves to the card number rather than the next required field,
        /// following the chain described above.
        /// </summary>
        private void Textbox_card_price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                Textbox_card_number.Focus();
            }
        }
        private void Textbox_card_tax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                // The fee rate is the last card field, so Enter hands focus to the shared confirm
                // button.
                Button_input.Focus();
            }
        }
        private void Main_tab_Enter(object sender, System.EventArgs e)
        {
            // type is compared with exact lowercase strings. Any other value leaves focus
            // unchanged when the tab is entered.
            if (type == "cash")
            {
                Combobox_cash_type.Focus();
            }
            else if (type == "bank")
            {
                Combobox_bank_type.Focus();
            }
            else if (type == "bill")
            {
                Combobox_bill_type.Focus();
            }
            else if (type == "card")
            {
                Combobox_card_type.Focus();
            }


        }
        private void Link_relation_cash_Click(object sender, System.EventArgs e)
        {
            // All four tabs share the one Context_relation menu, shown 12 pixels below the clicked
            // link. Its items decide what to open from type, not from which link was clicked.
            Context_relation.Show(Link_relation_cash, new System.Drawing.Point(0, 12));
        }
        private void Link_relation_bill_Click(object sender, System.EventArgs e)
        {
            Context_relation.Show(Link_relation_bill, new System.Drawing.Point(0, 12));
        }
        private void Link_relation_card_Click(object sender, System.EventArgs e)
        {
            Context_relation.Show(Link_relation_card, new System.Drawing.Point(0, 12));
        }
        private void Link_relation_bank_Click(object sender, System.EventArgs e)
        {
            Context_relation.Show(Link_relation_bank, new System.Drawing.Point(0, 12));
        }
        private void menuItem14_Click(object sender, System.EventArgs e)
        {
            // Cash shows the current cash balance from Dbconn.cash_now, formatted by com_clong
            // with true, instead of opening a report.
            if (type == "cash")
            {
                MessageBox.Show(DateTime.Now.ToShortDateString().Substring(0, 10) + " 현재 현금시제는 " + com_clong(Dbconn.cash_now().ToString(), true));
            }
            else if (type == "bank")
            {
                // Bank indices 0, 2 and 4 report on the i_num account; 1 and 3 use o_num. Either
                // id counts as unset when it is empty or "0", and then the report opens with empty
                // filter arguments.
                if (Combobox_bank_type.SelectedIndex == 0 || Combobox_bank_type.SelectedIndex == 2 || Combobox_bank_type.SelectedIndex == 4)
                {
                    if (i_num != "" && i_num != "0")
                    {
                        string[] iarray2 = Dbconn.get_bank(i_num);
                        // Element 0 of the account row goes in as the third argument, and elements
                        // 0 and 2 joined by a comma go in as the fourth.
                        diagram_show("은행계좌명세서", "", iarray2[0], iarray2[0] + "," + iarray2[2]);
                    }
                    else
                    {
                        diagram_show("은행계좌명세서", "", "", "");
                    }

                }
                else if (Combobox_bank_type.SelectedIndex == 1 || Combobox_bank_type.SelectedIndex == 3)
                {
                    if (o_num != "" && o_num != "0")
                    {
                        string[] iarray2 = Dbconn.get_bank(o_num);
                        diagram_show("은행계좌명세서", "", iarray2[0], iarray2[0] + "," + iarray2[2]);
                    }
                    else
                    {
                        diagram_show("은행계좌명세서", "", "", "");
                    }
                }
            }
            else if (type == "bill")
            {
                diagram_show("어음발생명세서", "", "", "");
            }
            else if (type == "card")
            {
                // For cards the report is filtered by o_num, the card picked through the quick
                // search. An empty or "0" id opens it unfiltered.
                if (o_num != "" && o_num != "0")
                {
                    string[] iarray2 = Dbconn.get_card(o_num);
                    // Card rows are used the other way round from bank rows: element 1 is the
                    // filter, and elements 0 and 1 joined form the label.
                    diagram_show("매출카드명세서", "", iarray2[1], iarray2[0] + "," + iarray2[1]);
                }
                else
                {
                    diagram_show("매출카드명세서", "", "", "");
                }
            }
        }
        private void menuItem15_Click(object sender, System.EventArgs e)
        {
            // Same choices as menuItem14 except for cash, which opens the cash statement instead
            // of a balance message. Here failures are caught and reported through exception().
            try
            {
                if (type == "cash")
                {
                    diagram_show("현금명세서", "", "", "");
                }
                else if (type == "bank")
                {
                    if (Combobox_bank_type.SelectedIndex == 0 || Combobox_bank_type.SelectedIndex == 2 || Combobox_bank_type.SelectedIndex == 4)
                    {
                        if (i_num != "" && i_num != "0")
                        {
                            string[] iarray2 = Dbconn.get_bank(i_num);
                            diagram_show("은행계좌명세서", "", iarray2[0], iarray2[0] + "," + iarray2[2]);
                        }
                        else
                        {
                            diagram_show("은행계좌명세서", "", "", "");
                        }

                    }
                    else if (Combobox_bank_type.SelectedIndex == 1 || Combobox_bank_type.SelectedIndex == 3)
                    {
                        if (o_num != "" && o_num != "0")
                        {
                            string[] iarray2 = Dbconn.get_bank(o_num);
                            diagram_show("은행계좌명세서", "", iarray2[0], iarray2[0] + "," + iarray2[2]);
                        }
                        else
                        {
                            diagram_show("은행계좌명세서", "", "", "");
                        }
                    }
                }
                else if (type == "bill")
                {
                    diagram_show("어음발생명세서", "", "", "");
                }
                else if (type == "card")
                {
                    if (o_num != "" && o_num != "0")
                    {
                        string[] iarray2 = Dbconn.get_card(o_num);
                        diagram_show("매출카드명세서", "", iarray2[1], iarray2[0] + "," + iarray2[1]);
                    }
                    else
                    {
                        diagram_show("매출카드명세서", "", "", "");
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        private void menuItem16_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Both report arguments stay empty unless office_num holds a real id, so the
                // report opens unfiltered by default.
                string customname = "";
                string customnum = "";
                if (office_num != "" && office_num != "0")
                {
                    // Convert.ToInt32 throws on text that is not numeric; the catch below reports
                    // that instead of opening the report.
                    string[] iarray2 = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                    // customname is element 0 and element 1 joined by a comma; customnum is
                    // element 1 alone.
                    customname = iarray2[0] + "," + iarray2[1];
                    customnum = iarray2[1];
                }
                diagram_show("받을어음명세서", "", customnum, customname);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        private void menuItem17_Click(object sender, System.EventArgs e)
        {
            try
            {
                string customname = "";
                string customnum = "";
                // Same office lookup as menuItem16; only the report name passed to diagram_show
                // differs.
                if (office_num != "" && office_num != "0")
                {
                    string[] iarray2 = Dbconn.Db_office_load(Convert.ToInt32(office_num));
                    customname = iarray2[0] + "," + iarray2[1];
                    customnum = iarray2[1];
                }
                diagram_show("지급어음명세서", "", customnum, customname);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        private void Combobox_card_type_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Enter on the card type moves to the card name box, where typing starts the quick
            // search.
            if (e.KeyCode == Keys.Return)
            {
                Textbox_card_name.Focus();
            }
        }

        private void Textbox_bank_etc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // The fee is the last bank field, so Enter goes to the bank confirm button.
            if (e.KeyChar == 13)
            {
                Button_bankok.Focus();
            }


        }
        private void Textbox_card_name_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys.ProcessKey arrives while an IME is composing a character. Returning early keeps
            // the search from running on half-built input.
            if (e.KeyCode == Keys.ProcessKey) { return; }
            // Up moves into the list only when it is visible. The Down branch below moves focus
            // without that test. Both preselect the first row when the list has any.
            if (e.KeyCode == Keys.Up)//위아래방향키 검색부분으로 포커스
            {
                if (List_card.Visible)
                {
                    List_card.Focus();
                    if (List_card.Items.Count != 0)
                    {
                        List_card.SelectedItem = List_card.Items[0];
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                List_card.Focus();
                if (List_card.Items.Count != 0)
                {
                    List_card.SelectedItem = List_card.Items[0];
                }
            }
            // On Enter, if the first row is still selected, List_card_KeyUp is reused to commit it
            // and copy its id and rate. Any other selected row is not committed from here, and
            // focus then moves to the amount.
            if (e.KeyCode == Keys.Return)///엔터처리
            {
                if (List_card.Visible && List_card.SelectedItems.Count != 0)
                {
                    if (List_card.SelectedIndices[0] == 0)
                    {
                        List_card_KeyUp(sender, e);
                    }
                }
                Textbox_card_price.Focus();
            }
            else            //입력중임으로 초기화
            {
                // Up and Down also reach this else branch, but focus is in the list by then, so
                // the list is not cleared and searched again.
                if (!List_card.Focused)//포커스가 강제로 이동된 이동된후는 초기화 처리 하면 안된다.
                {
                    try
                    {
                        // Each keystroke clears the list and runs a fresh search on the full
                        // current text.
                        List_card.Items.Clear();
                        if (Textbox_card_name.Text.Trim() != "")//공백이 아님.
                        {
                            DataTable TABLE8_dt = new DataTable();
                            TABLE8_dt = Dbconn.quick_search_card(Textbox_card_name.Text);
                            if (TABLE8_dt.Rows.Count != 0)
                            {
                                // quick_num and quick_num2 are rebuilt in step with the list rows,
                                // so list index i maps to element i of both. With zero rows they
                                // are not reallocated, but the list is then empty and no index can
                                // be picked.
                                quick_num = new int[TABLE8_dt.Rows.Count];
                                quick_num2 = new string[TABLE8_dt.Rows.Count];
                                for (int ii = 0; ii < TABLE8_dt.Rows.Count; ii++)
                                {//빠른검색부분
                                    quick_num2[ii] = TABLE8_dt.Rows[ii]["baamount"].ToString();
                                    // Column 0 must parse as an int; a row that does not fails
                                    // here and is reported by the catch below. Column 1 is the
                                    // text shown in the list, and baamount is the rate.
                                    quick_num[ii] = Convert.ToInt32(TABLE8_dt.Rows[ii][0].ToString());
                                    List_card.Items.Add(TABLE8_dt.Rows[ii][1]);
                                }
                            }
                            // The list is shown even when no rows matched, as an empty drop-down.
                            List_card.Visible = true;
                        }
                        else
                        {
                            if (List_card.Visible)//비활성화 되어 있으면.
                            {
                                List_card.Visible = false;
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        exception(x.ToString());
                    }
                }

            }
        }
        private void Textbox_card_name_Leave(object sender, System.EventArgs e)
        {
            // Hides the list when focus leaves for anywhere except the list itself, so arrowing
            // into it keeps it open.
            if (!List_card.Focused && List_card.Visible)
            {
                List_card.Visible = false;
            }
        }
        private void List_card_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click commits the row: o_num from quick_num, and both the fee box and card_amount
            // from the row's rate in quick_num2. This matches the Enter path in List_card_KeyUp.
            if (List_card.SelectedItem != null)
            {
                o_num = quick_num[List_card.SelectedIndex].ToString();
                Textbox_card_name.Text = List_card.SelectedItem.ToString();
                Textbox_card_tax.Text = quick_num2[List_card.SelectedIndex].ToString();
                card_amount = quick_num2[List_card.SelectedIndex].ToString();
                if (List_card.Visible)
                {
                    List_card.Visible = false;
                }
                Textbox_card_price.Focus();
            }
        }
        private void List_card_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Only previews the name while browsing. SelectAll makes the next keystroke in the box
            // replace it, and o_num and the rate are not copied until a commit.
            if (List_card.SelectedIndex != -1)
            {
                Textbox_card_name.Text = List_card.SelectedItem.ToString();
                Textbox_card_name.SelectAll();
            }
        }
        private void List_card_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // With nothing selected, any key sends focus back to the name box.
            if (List_card.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)//엔터처리
                {
                    o_num = quick_num[List_card.SelectedIndex].ToString();
                    Textbox_card_name.Text = List_card.SelectedItem.ToString();

                    Textbox_card_tax.Text = quick_num2[List_card.SelectedIndex].ToString();
                    card_amount = quick_num2[List_card.SelectedIndex].ToString();
                    if (List_card.Visible)
                    {
                        List_card.Visible = false;
                    }
                    Textbox_card_price.Focus();

                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up on the first row returns to the name box with its text selected,
                    // mirroring how Up or Down entered the list.
                    if (List_card.SelectedItem == List_card.Items[0])
                    {
                        Textbox_card_name.Focus();
                        Textbox_card_name.SelectAll();
                    }
                }
            }
            else
            {
                Textbox_card_name.Focus();
            }
        }
        private void List_card_Leave(object sender, System.EventArgs e)
        {
            // Keeps the list open when focus goes back to the name box, which also happens when Up
            // is pressed on the first row.
            if (!Textbox_card_name.Focused)
            {
                List_card.Visible = false;
            }
        }

        private void bill_listbox_event()
        {
            // Attaches the bill quick-search handlers. Each += adds another subscription, so this
            // must run only once or every handler fires more than once.
            Listbox_bill.KeyUp += new KeyEventHandler(Listbox_bill_KeyUp);
            Listbox_bill.SelectedValueChanged += new EventHandler(Listbox_bill_SelectedValueChanged);
            Listbox_bill.MouseUp += new MouseEventHandler(Listbox_bill_MouseUp);
            Listbox_bill.Leave += new EventHandler(Listbox_bill_Leave);


            Textbox_bill_number.Leave += new EventHandler(Textbox_bill_number_Leave);
        }
        private void Listbox_bill_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern as the card list: Enter commits, Up on the first row returns to the
                // box, and with no selection focus goes back and the list hides.
                if (Listbox_bill.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)//엔터처리
                    {
                        Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
                        Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
                        // Each b_numbers1 entry is "price,due date", as built in
                        // Textbox_bill_number_KeyUp. Element 0 fills the amount and element 1 is
                        // parsed by Convert.ToDateTime for the due date.
                        Textbox_bill_price.Text = b_numbers1[Listbox_bill.SelectedIndex].Split(',')[0];
                        Datetime_bill.DateTime = Convert.ToDateTime(b_numbers1[Listbox_bill.SelectedIndex].Split(',')[1]);
                        // The selected bill's id from column 0 is kept in data[10] so it goes back
                        // to the caller with the bill.
                        data[10] = b_numbers[Listbox_bill.SelectedIndex];
                        Listbox_bill.Visible = false;
                        Textbox_bill_price.Focus();
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        if (Listbox_bill.SelectedItem == Listbox_bill.Items[0])
                        {
                            Textbox_bill_number.Focus();
                            Textbox_bill_number.SelectAll();
                        }
                    }
                }
                else
                {
                    Textbox_bill_number.Focus();
                    Listbox_bill.Visible = false;
                }
            }
            catch (Exception exceptionName)
            {
                exception(exceptionName.ToString());
            }
        }
        private void Listbox_bill_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Listbox_bill.SelectedIndex != -1)
                {
                    Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
                    Textbox_bill_number.SelectAll();
                }
            }
            catch (Exception exceptionName)
            {
                exception(exceptionName.ToString());
            }
        }
        private void Listbox_bill_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A click commits the selected bill exactly as Enter does in Listbox_bill_KeyUp.
                if (Listbox_bill.SelectedItem != null)
                {
                    if (Listbox_bill.Visible)
                    {
                        Listbox_bill.Visible = false;
                    }
                    Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
                    Textbox_bill_number.Text = Listbox_bill.SelectedItem.ToString();
                    Textbox_bill_price.Text = b_numbers1[Listbox_bill.SelectedIndex].Split(',')[0];
                    Datetime_bill.DateTime = Convert.ToDateTime(b_numbers1[Listbox_bill.SelectedIndex].Split(',')[1]);
                    data[10] = b_numbers[Listbox_bill.SelectedIndex];
                    Listbox_bill.Visible = false;
                    Textbox_bill_price.Focus();

                }
            }
            catch (Exception exceptionName)
            {
                exception(exceptionName.ToString());
            }
        }
        private void Listbox_bill_Leave(object sender, EventArgs e)
        {
            try
            {
                // Keeps the list open when focus goes back to the bill number box.
                if (!Textbox_bill_number.Focused)
                {
                    Listbox_bill.Visible = false;
                }
            }
            catch (Exception exceptionName)
            {
                exception(exceptionName.ToString());
            }
        }
        private void Textbox_bill_number_Leave(object sender, EventArgs e)
        {
            try
            {
                // Hides the list when focus leaves the number box for anywhere except the list.
                if (!Listbox_bill.Focused && Listbox_bill.Visible)
                {
                    Listbox_bill.Visible = false;
                }
            }
            catch (Exception exceptionName)
            {
                exception(exceptionName.ToString());
            }
        }
        private void Textbox_bill_number_KeyUp(object sender, KeyEventArgs e)
        {
            // Quick search only runs on the bill tab, and only for bill type index 2. The search
            // passes "수취" to quick_search_bill, and other types just hide the list.
            if (type == "bill")
            {
                if (Combobox_bill_type.SelectedIndex == 2)
                {
                    // Made visible on every key before the key is handled, so arrow keys always
                    // find the list open.
                    Listbox_bill.Visible = true;
                    if (e.KeyCode == Keys.Up)
                    {
                        if (Listbox_bill.Visible)
                        {
                            Listbox_bill.Focus();
                            if (Listbox_bill.Items.Count != 0)
                            {
                                Listbox_bill.SelectedItem = Listbox_bill.Items[0];
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        Listbox_bill.Focus();
                        if (Listbox_bill.Items.Count != 0)
                        {
                            Listbox_bill.SelectedItem = Listbox_bill.Items[0];
                        }
                    }
                    else
                    {
                        if (e.KeyCode == Keys.Return)
                        {
                            // Enter without picking a row keeps the typed number as it is and
                            // moves on to the amount.
                            Listbox_bill.Visible = false;
                            Textbox_bill_price.Focus();
                        }
                        else//입력중임으로 초기화
                        {
                            try
                            {
                                Listbox_bill.Items.Clear();
                                if (Combobox_bill_type.SelectedIndex == 2)
                                {
                                    if (Textbox_bill_number.Text.Trim() != "")//공백이 아님.
                                    {
                                        DataTable TABLE8_dt = new DataTable("aaa");
                                        TABLE8_dt = Dbconn.quick_search_bill(Textbox_bill_number.Text, "수취");
                                        // Unlike the card search, both arrays are reallocated even
                                        // for zero rows, so they always line up with the list
                                        // contents.
                                        b_numbers = new string[TABLE8_dt.Rows.Count];
                                        b_numbers1 = new string[TABLE8_dt.Rows.Count];
                                        if (TABLE8_dt.Rows.Count != 0)
                                        {
                                            for (int ii = 0; ii < TABLE8_dt.Rows.Count; ii++)
                                            {//빠른검색부분
                                                b_numbers[ii] = TABLE8_dt.Rows[ii][0].ToString();
                                                // Builds "bprice,bedate" for each row, which the
                                                // selection handlers split on the first comma. The
                                                // list shows bnumber and b_numbers keeps column 0 as
                                                // the bill id.
                                                b_numbers1[ii] = TABLE8_dt.Rows[ii]["bprice"].ToString() + "," + TABLE8_dt.Rows[ii]["bedate"].ToString();
                                                Listbox_bill.Items.Add(TABLE8_dt.Rows[ii]["bnumber"]);
                                            }
                                        }
                                        Listbox_bill.Visible = true;
                                    }
                                    else
                                    {
                                        if (Listbox_bill.Visible)//비활성화 되어 있으면.
                                        {
                                            Listbox_bill.Visible = false;
                                        }
                                    }
                                }

                            }
                            catch (Exception x)
                            {
                                exception(x.ToString());
                            }
                        }
                    }
                }
                else
                {
                    // For other bill types the number is typed freely with no list.
                    Listbox_bill.Visible = false;
                    if (e.KeyCode == Keys.Return)
                    {
                        Textbox_bill_price.Focus();
                    }

                }

            }


        }

        private void bank_listbox_event()
        {   // 은행계좌 리스트박스 나오도록
            // Attaches the handlers for both account lists and their text boxes. Like
            // bill_listbox_event, each += adds a subscription, so this must run only once.
            Listbox_bank1.KeyUp += new KeyEventHandler(Listbox_bank1_KeyUp);
            Listbox_bank1.SelectedValueChanged += new EventHandler(Listbox_bank1_SelectedValueChanged);
            Listbox_bank1.MouseUp += new MouseEventHandler(Listbox_bank1_MouseUp);
            Listbox_bank1.Leave += new EventHandler(Listbox_bank1_Leave);

            Textbox_bank_innumber.Leave += new EventHandler(Textbox_bank_innumber_Leave);

            Listbox_bank2.KeyUp += new KeyEventHandler(Listbox_bank2_KeyUp);
            Listbox_bank2.SelectedValueChanged += new EventHandler(Listbox_bank2_SelectedValueChanged);
            Listbox_bank2.MouseUp += new MouseEventHandler(Listbox_bank2_MouseUp);
            Listbox_bank2.Leave += new EventHandler(Listbox_bank2_Leave);

            Textbox_bank_outnumber.Leave += new EventHandler(Textbox_bank_outnumber_Leave);
        }
        private void Listbox_bank1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The same Enter, Up and no-selection handling as the card and bill lists, applied
                // to the in-account list.
                if (Listbox_bank1.SelectedItem != null)
                {
                    if (e.KeyCode == Keys.Return)//엔터처리
                    {
                        Textbox_bank_innumber.Text = Listbox_bank1.SelectedItem.ToString();
                        // b_numbers and b_numbers1 are the same arrays the bill search fills. They
                        // must have been filled for this list, in row order, before a row is
                        // picked here.
                        i_num = b_numbers[Listbox_bank1.SelectedIndex];
                        // The account name is the part of the displayed row before its first
                        // comma. The account number is the second comma field of b_numbers1.
                        iname = Listbox_bank1.SelectedItem.ToString().Split(',')[0];
                        iinto = b_numbers1[Listbox_bank1.SelectedIndex].Split(',')[1];
                        DBCONN4 dbconn = new DBCONN4(Dbconn.Odbcconn);
                        // A new DBCONN4 on the shared Dbconn.Odbcconn is made on each commit to
                        // fetch the account balance as of now. com_clong with true formats it for
                        // the label.
                        Label_remainbank.Text = com_clong(Convert.ToString(dbconn.bank_remain_price(i_num, DateTime.Now)), true);
                        Label_banknum.Text = Convert.ToString(iinto);//계좌번호
                        Label_bankname.Text = Convert.ToString(iname);//계좌명
                        // Replaces the full row text set a few lines above with just the account
                        // number, so the box shows only that number after a commit.
                        Textbox_bank_innumber.Text = Convert.ToString(iinto);//계좌번호
                        Listbox_bank1.Visible = false;
                        // Focus moves on to the out-account number, the next field in the bank
                        // order.
                        Textbox_bank_outnumber.Focus();
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        if (Listbox_bank1.SelectedItem == Listbox_bank1.Items[0])
                        {
                            Textbox_bank_innumber.Focus();
                            Textbox_bank_innumber.SelectAll();
                        }
                    }
                }
                else
                {
                    Textbox_bank_innumber.Focus();
                    Listbox_bank1.Visible = false;
                }
            }
            catch (Exception exceptionName)
            {
                exception(exceptionName.ToString());
            }
        }
    }
}
