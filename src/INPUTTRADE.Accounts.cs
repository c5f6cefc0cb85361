/*
 * Handles the payment and item side of a trade-entry form: payment buttons, payment editing,
 * product rows, totals and number formatting. Each payment button opens an INPUTAMOUNT dialog. A
 * confirmed payment is stored twice, as a display line in Listview_acount and as a raw row in
 * decide_datatable, and the two are kept index-aligned so item i and row i describe the same
 * payment. Product lines live in Dt_product. fill_money recomputes every total from both stores
 * after each change. decide_dataset_set must run before the first payment is added, because
 * input_amount writes into the table it creates.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace selvalin
{
	public partial class INPUTTRADE : DevExpress.XtraEditors.XtraForm
	{
        #region 디자이너이벤트
        /// <summary>
        /// Starts the dialog with the amount still unpaid, taken from the remaining-balance box
        /// with its commas stripped. It passes only the first two characters of type, which the
        /// totals code also uses to tell sales from purchases.
        /// </summary>
        private void Button_cash_Click(object sender, EventArgs e)
        {
            try
            {
                strKeyLog += "|AddCashClick";
                price = decom(Textbox_bnright_price.Text);
                Inputamount = new INPUTAMOUNT("cash",type.Substring(0,2), price, Dbconn, Main);
                Inputamount.ShowDialog(this);
                // Only a confirmed dialog adds a payment. form_exit is cleared so the form treats
                // the entry as changed.
                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_add(Inputamount.load_data(), "현금");
                    strKeyLog += "|AddCash=" + com_clong(Inputamount.load_data()[1],true);
                    form_exit = false;
                }
                // Moves focus to the save button after a cash entry, whether or not the dialog was
                // confirmed.
                Button_save.Focus();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as the cash button but with the "bank" dialog kind and the 계좌 label, which
        /// tells acount_add to build the bank-style description.
        /// </summary>
        private void Button_bank_Click(object sender, EventArgs e)
        {
            try
            {
                strKeyLog += "|AddBankClick";
                price = decom(Textbox_bnright_price.Text);
                Inputamount = new INPUTAMOUNT("bank",type.Substring(0,2), price, Dbconn, Main);
                Inputamount.ShowDialog(this);
                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_add(Inputamount.load_data(), "계좌");
                    strKeyLog += "|AddBank=" + com_clong(Inputamount.load_data()[1], true);
                    form_exit = false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// For bills the current counterparty is handed to the dialog, but only when office_num is
        /// non-empty. This handler writes nothing to the key log.
        /// </summary>
        private void Button_bill_Click(object sender, EventArgs e)
        {
            try
            {
                price = decom(Textbox_bnright_price.Text);
                Inputamount = new INPUTAMOUNT("bill",type.Substring(0,2), price, Dbconn, Main);
                if (office_num != "")
                {
                    Inputamount.office_name = officename;
                    Inputamount.office_num = office_num;
                }
                Inputamount.ShowDialog(this);
                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_add(Inputamount.load_data(), "어음");
                    form_exit = false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Card payments pass auto_card_amount into the dialog before it opens. The card fee is
        /// later derived from the saved row by card_fee and fill_money.
        /// </summary>
        private void Button_card_Click(object sender, EventArgs e)
        {
            try
            {
                price = decom(Textbox_bnright_price.Text);
                Inputamount = new INPUTAMOUNT("card",type.Substring(0,2), price, Dbconn, Main);
                Inputamount.auto_card_amount = auto_card_amount;
                Inputamount.ShowDialog(this);
                if (Inputamount.DialogResult.ToString() == "OK")
                {
                    acount_add(Inputamount.load_data(), "카드");
                    form_exit = false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //계좌리스트 등록
        private void acount_add(string[] data, string call_type)
        {
            // Builds the visible list line from the dialog's result array. data[0] is the numeric
            // payment code rendered by type_print, data[1] is the amount, and the remaining fields
            // supply the description. The raw array is then appended to decide_datatable, so list
            // order and table order stay matched. Totals are recalculated last.
            try
            {
                bool gotoitem=false;

                if (call_type == "현금")
                {
                    // Cash lines carry no ':' suffix, so the totals code matches them on the whole
                    // label text rather than the part before ':'.
                    ListViewItem li = new ListViewItem(type_print(Convert.ToInt32(data[0])));
                    li.SubItems.Add(com_clong(data[1], true));
                    Listview_acount.Items.Add(li);
                }
                else if (call_type == "계좌")
                {
                    gotoitem = false;
                    // Codes 11 and 13 describe the line with fields 7 and 8. Codes 12, 14 and any
                    // other code use fields 4 and 5. Button_fix_Click repeats the same mapping
                    // when a bank payment is edited.
                    if (data[0] == "11")
                        gotoitem = false;
                    else if (data[0] == "12")
                        gotoitem = true;
                    else if (data[0] == "13")
                        gotoitem = false;
                    else if (data[0] == "14")
                        gotoitem = true;
                    else
                        gotoitem = true;

                    if (gotoitem)
                    {
                        ListViewItem li = new ListViewItem(type_print(Convert.ToInt32(data[0])) + ":" + data[4] + "," + data[5]);
                        li.SubItems.Add(com_clong(data[1], true));
                        Listview_acount.Items.Add(li);
                    }
                    else
                    {
                        ListViewItem li = new ListViewItem(type_print(Convert.ToInt32(data[0])) + ":" + data[7] + "," + data[8]);
                        li.SubItems.Add(com_clong(data[1], true));
                        Listview_acount.Items.Add(li);
                    }
                }
                else if (call_type == "어음")
                {
                    // Bills show field 3 after the label, and cards show field 4. The part before
                    // ':' is what the totals code reads to classify the line.
                    ListViewItem li = new ListViewItem(type_print(Convert.ToInt32(data[0])) + ":" + data[3].ToString());
                    li.SubItems.Add(com_clong(data[1], true));
                    Listview_acount.Items.Add(li);
                }
                else if (call_type == "카드")
                {
                    ListViewItem li = new ListViewItem(type_print(Convert.ToInt32(data[0])) + ":" + data[4]);
                    li.SubItems.Add(com_clong(data[1], true));
                    Listview_acount.Items.Add(li);
                }
                // Must follow the ListView insert so that the new table row gets the same index as
                // the new list item.
                input_amount(data);
                fill_money("결제입력후 처리");
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion
        
        #region 상품,데이터셋 등록
        /// <summary>
        /// Adds one product line to Dt_product and refreshes the grid and totals. Unit and price
        /// are normalised by Dbconn.com before use. Supply and tax amounts come from tax_calculate
        /// on price × unit, so price 1,500 and unit 4 are split from 6000.
        /// </summary>
        public void List_add(string p_num,string pname, string pstandard, string pdstandard, string type, string unit, string price, string punit, string pcode,string price_type,string memo)
        {
            try
            {
                unit = Dbconn.com(unit, false, "unit");
                price = Dbconn.com(price, false, "price");

                string[] tax = tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());

                // When add_data is set, both warning flags are re-armed, so the stock and
                // credit-limit messages can appear again for this entry.
                if (add_data)
                {
                    message_price = true;
                    message_unit = true;
                }
                try
                {
                    DataRow dr = Dt_product.NewRow();
                    // num is a 1-based running number taken from the current row count. A table
                    // holding 3 rows gives the new row num 4.
                    dr["num"] = Dt_product.Rows.Count + 1;
                    dr["pnum"] = p_num;
                    dr["pname"] = pname;
                    dr["pstandard"] = pstandard;
                    dr["pdstandard"] = pdstandard;
                    dr["sub_type"] = type;
                    dr["unit"] = unit;
                    dr["punit"] = punit;
                    dr["stock_price"] = price;
                    dr["pcode"] = pcode;
                    dr["supply_price"] = tax[0];
                    dr["tax_price"] = tax[1];
                    dr["price_type"] = price_type;
                    dr["memo"] = memo;
                    Dt_product.Rows.Add(dr);
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }

                //거래유형에 따른 재고 수량 체크
                if (this.type.Substring(0, 2) == "매출" && message_unit && dt_config.Rows[0]["remainunit"].ToString() == "True"
                    && Dbconn.product_remain_unit(p_num) < (double)1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("재고가 부족합니다.");
                    message_unit = false;
                }
                gridMain.DataSource = Dt_product;
                // While updating is set, totals are not recalculated here. The form is only marked
                // as changed.
                if (!updating)
                {
                    fill_money("상품추가시 처리");
                }
                else
                    form_exit = false;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Rewrites the existing Dt_product row at zero-based position number, using the same
        /// normalisation and tax split as List_add. The row's num column is left untouched. An
        /// out-of-range number throws, and the inner catch logs it.
        /// </summary>
        public void List_update(string p_num,string pname, string pstandard, string pdstandard, string type, string unit, string price, string punit, int number, string pcode,string price_type,string memo)
        {
            try
            {
                unit = Dbconn.com(unit, false, "unit");
                price = Dbconn.com(price, false, "price");

                string[] tax = tax_calculate((Convert.ToDouble(price) * Convert.ToDouble(unit)).ToString());
                
                if (add_data)
                {
                    message_price = true;
                    message_unit = true;
                }

                try
                {
                    DataRow dr = Dt_product.Rows[number];
                    dr["pnum"] = p_num;
                    dr["pname"] = pname;
                    dr["pstandard"] = pstandard;
                    dr["pdstandard"] = pdstandard;
                    dr["sub_type"] = type;
                    dr["unit"] = unit;
                    dr["punit"] = punit;
                    dr["stock_price"] = price;
                    dr["pcode"] = pcode;
                    dr["supply_price"] = tax[0];
                    dr["tax_price"] = tax[1];
                    dr["price_type"] = price_type;
                    dr["memo"] = memo;
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }

                // Runs the same stock test as List_add but does not clear message_unit, so each
                // qualifying update can show the warning again.
                if (this.type.Substring(0, 2) == "매출" && message_unit && dt_config.Rows[0]["remainunit"].ToString() == "True"
                    && Dbconn.product_remain_unit(p_num) < (double)1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("재고가 부족합니다.");
                }
                gridMain.DataSource = Dt_product;
                form_exit = false;
                // Unlike List_add, this always calls fill_money. fill_money itself skips the total
                // recalculation while updating is set.
                fill_money("상품수정시 처리");
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region 저장처리
        /// <summary>
        /// Creates the table that holds each payment's raw fields. Columns are added by name only,
        /// so every column is string-typed. Their order is significant: input_amount, update_amount
        /// and Button_fix_Click copy values by position. Column 0 holds the payment code, 1 the
        /// amount, 9 call_option, 10 card_per, 11 update and 13 charge.
        /// </summary>
        public void decide_dataset_set()
        {            
            try
            {
                decide_dataset = new DataSet();
                decide_datatable = new DataTable("decide");
                DataColumn keyColumn;
                keyColumn = new DataColumn();
                decide_datatable.Columns.Add("call_type");
                decide_datatable.Columns.Add("call_price");
                decide_datatable.Columns.Add("call_type2");
                decide_datatable.Columns.Add("out__num");
                decide_datatable.Columns.Add("out_name");
                decide_datatable.Columns.Add("out_number");
                decide_datatable.Columns.Add("in__num");
                decide_datatable.Columns.Add("in_name");
                decide_datatable.Columns.Add("in_number");
                decide_datatable.Columns.Add("call_option");
                decide_datatable.Columns.Add("card_per");
                decide_datatable.Columns.Add("update");
                decide_datatable.Columns.Add("num");
                decide_datatable.Columns.Add("charge");
                
                decide_dataset.Tables.Add(decide_datatable);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
     
        /// <summary>
        /// Copies the first Columns.Count (14) entries of str into a new row by position. If str is
        /// shorter, the index error is caught and logged and no row is added. The table then has
        /// fewer rows than the list, and later lookups by list index use the wrong row.
        /// </summary>
        private void input_amount(string[] str)
        {
            try
            {
                DataRow dr = decide_datatable.NewRow();
                for (int i = 0; i < decide_datatable.Columns.Count; i++)
                {
                    dr[i] = str[i];
                }
                decide_datatable.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //계좌 수정
        private void update_amount(string[] str)
        {
            // Overwrites, column by column, the table row whose index equals the selected list
            // item's index. This relies on the list/table alignment kept by acount_add. With
            // nothing selected the access throws and is logged.
            try
            {
                for (int i = 0; i < decide_datatable.Columns.Count; i++)
                {
                    decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i] = str[i];
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Edits the selected payment. The row's code decides which dialog kind to open, the saved
        /// fields are preloaded into the dialog's data array, and the result is written back to
        /// both the list line and the table row. Here the starting price is the grand total box and
        /// the full type string is passed, unlike the add buttons.
        /// </summary>
        private void Button_fix_Click(object sender, EventArgs e)
        {
            try
            {
                price = Textbox_bprice.Text;
                if (Listview_acount.SelectedItems.Count != 0)
                {
                    strKeyLog += "|ModifyClick=" + Listview_acount.SelectedItems[0].SubItems[0].Text + "+" + Listview_acount.SelectedItems[0].SubItems[1].Text;
                    string acount_type = "";
                    int index = Convert.ToInt32(decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][0].ToString());
                    // Codes below 10 are cash, 11–19 bank, 21–29 bill and 31–39 card. Exactly 10,
                    // 20 or 30, or 40 and above, match no branch and leave acount_type empty.
                    if (index < 10)
                        acount_type = "현금";
                    else if (index > 10 && index < 20)
                        acount_type = "은행";
                    else if (index > 20 && index < 30)
                        acount_type = "어음";
                    else if (index > 30 && index < 40)
                        acount_type = "카드";

                    if (acount_type == "현금")
                    {
                        Inputamount = new INPUTAMOUNT("cash",type, price, Dbconn, Main);
                        for (int i = 0; i < decide_datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i].ToString();
                        }
                        // Slot 11 (the "update" column) is overwritten with the Korean category
                        // name before inputtrade_acount_update is called on the dialog.
                        Inputamount.data[11] = acount_type;
                        Inputamount.inputtrade_acount_update();
                        Inputamount.ShowDialog(this);
                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview_acount.SelectedItems[0].SubItems[0].Text = type_print(Convert.ToInt32(Inputamount.data[0]));
                            strKeyLog += "|ModifyCash=" + com_clong(Inputamount.data[1],true);
                        }
                    }
                    if (acount_type == "은행")
                    {
                        Inputamount = new INPUTAMOUNT("bank",type, price, Dbconn, Main);
                        bool gotoit;
                        for (int i = 0; i < decide_datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i].ToString();
                        }
                        Inputamount.data[11] = acount_type;
                        Inputamount.inputtrade_acount_update();
                        Inputamount.ShowDialog(this);
                        gotoit = false;
                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            gotoit = false;
                            // The code-to-field mapping must match acount_add, so an edited bank
                            // line reads the same as a newly added one.
                            if (Inputamount.data[0] == "11")
                                gotoit = false;
                            else if (Inputamount.data[0] == "12")
                                gotoit = true;
                            else if (Inputamount.data[0] == "13")
                                gotoit = false;
                            else if (Inputamount.data[0] == "14"  )
                                gotoit = true;
                            else
                                gotoit = true;

                            if (gotoit)
                            {
                                Listview_acount.SelectedItems[0].SubItems[0].Text = type_print(Convert.ToInt32(Inputamount.data[0])) + ":" + Inputamount.data[4] + "," + Inputamount.data[5];
                            }
                            else
                            {
                                Listview_acount.SelectedItems[0].SubItems[0].Text = type_print(Convert.ToInt32(Inputamount.data[0])) + ":" + Inputamount.data[7] + "," + Inputamount.data[8];
                            }
                            strKeyLog += "|ModifyBank=" + com_clong(Inputamount.data[1],true);
                        }
                    }
                    if (acount_type == "어음")
                    {
                        Inputamount = new INPUTAMOUNT("bill",type, price, Dbconn, Main);
                        for (int i = 0; i < decide_datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i].ToString();
                        }
                        Inputamount.data[11] = acount_type;
                        Inputamount.inputtrade_acount_update();
                        Inputamount.office_name = officename;
                        Inputamount.office_num = office_num;
                        Inputamount.ShowDialog(this);
                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview_acount.SelectedItems[0].SubItems[0].Text = type_print(Convert.ToInt32(Inputamount.data[0])) + ":" + Inputamount.data[3].ToString();
                        }
                    }
                    if (acount_type == "카드")
                    {
                        Inputamount = new INPUTAMOUNT("card",type, price, Dbconn, Main);
                        Inputamount.auto_card_amount = auto_card_amount;
                        for (int i = 0; i < decide_datatable.Columns.Count; i++)
                        {
                            Inputamount.data[i] = decide_datatable.Rows[Listview_acount.SelectedItems[0].Index][i].ToString();
                        }
                        Inputamount.data[11] = acount_type;
                        Inputamount.inputtrade_acount_update();
                        Inputamount.ShowDialog(this);
                        if (Inputamount.DialogResult.ToString() == "OK")
                        {
                            Listview_acount.SelectedItems[0].SubItems[0].Text = type_print(Convert.ToInt32(Inputamount.data[0])) + ":" + Inputamount.data[4];
                        }
                    }

                    // These two steps run after the dialog closes whether or not it was confirmed,
                    // so the amount text and table row are refreshed from whatever
                    // Inputamount.data holds.
                    Listview_acount.SelectedItems[0].SubItems[1].Text = com_clong(Inputamount.data[1],true);
                    update_amount(Inputamount.data);
                }
                // Totals are recalculated even when no payment was selected.
                fill_money("결제수정후 처리");
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

		#region 기타함수
        //수금계좌 결제합계 매입매출별 산정
        private System.Int64 accounts_set_sale()
        {
            // Returns the net amount settled for a sale. Each list line's amount is parsed back
            // from its display text and signed by its category: money coming in adds, money paid
            // out subtracts. For example, 현금입금 50,000 and 은행으로 지급 20,000 give 30,000. Card fees
            // are also summed into the card-fee box.
            System.Int64 accounts_set = 0;
            System.Int64 money = 0;
            System.Int64 charge = 0;
            try
            {
                for (int i = 0; i < Listview_acount.Items.Count; i++)
                {
                    money = Dbconn.ConvertInt64(decom(Listview_acount.Items[i].SubItems[1].Text));
                    // The category is the text before ':'. Cash lines have no ':' and are matched
                    // on the full text in the branches below.
                    string callk_type = Listview_acount.Items[i].SubItems[0].Text.Split(':')[0].ToString();
                    // Transfers between own accounts and cash deposit or withdrawal lines add
                    // nothing. Any label not listed, including 카드출금, falls to the final branch and
                    // is subtracted.
                    if (Listview_acount.Items[i].SubItems[0].Text == "현금입금")
                        accounts_set += money;//회수
                    else if (Listview_acount.Items[i].SubItems[0].Text == "현금출금")
                        accounts_set -= money;//지급
                    else if (callk_type == "은행으로 수금")
                        accounts_set += money;//회수
                    else if (callk_type == "은행으로 지급")
                        accounts_set -= money;//지급
                    else if (callk_type == "자사통장간 이체")
                    {
                    }
                    else if (callk_type == "자사현금을 예입")
                    {
                    }
                    else if (callk_type == "자사통장간 이체")
                    {
                    }
                    else if (callk_type == "현금을 인출")
                    {
                    }
                    else if (callk_type == "어음수취")
                        accounts_set += money;//회수
                    else if (callk_type == "어음발행")
                        accounts_set -= money;//지급
                    else if (callk_type == "어음양도")
                        accounts_set -= money;//지급
                    else if (callk_type == "카드입금")
                        accounts_set += money;//회수
                    else
                        accounts_set -= money;//지급

                    //카드수수료 계산
                    if (callk_type == "카드입금" || callk_type == "카드출금")
                    {
                        // Card fee worked out the same way as in fill_money, so the box matches
                        // the fee added into the grand total.
                        // This relies on decide_datatable row i matching list item i.
                        charge += card_fee(i);
                        // The box is rewritten each time a card line is met, so it ends holding
                        // the running fee total of all card lines.
                        Textbox_card_price.Text = com_clong(charge.ToString(), true);
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return accounts_set;
        }

        /// <summary>
        /// Returns the fee for card row i. If call_option has more than five comma-separated parts,
        /// the fee is the amount minus the fifth part. If that part does not parse, or there are
        /// five parts or fewer, it is amount × card_per / 100, rounded to a whole number. For
        /// example, 100,000 at card_per 3.5 gives 3500.
        /// </summary>
        private System.Int64 card_fee(int i)
        {
            System.Int64 amount = Dbconn.ConvertInt64(decide_datatable.Rows[i][1]);
            string[] opt = decide_datatable.Rows[i]["call_option"].ToString().Split(',');
            if (opt.Length > 5)
            {
                try { return amount - System.Convert.ToInt64(opt[4]); }
                catch { }
            }
            return Dbconn.ConvertInt64(com_clong((amount * (Convert.ToSingle(decide_datatable.Rows[i][10]) / 100)).ToString(), false));
        }

        /// <summary>
        /// Purchase counterpart of accounts_set_sale with every sign reversed, so payments made
        /// count as settled. For example, 현금출금 40,000 gives 40,000. It does not compute card fees
        /// or touch the card-fee box.
        /// </summary>
        private System.Int64 accounts_set_buy()
        {
            System.Int64 accounts_set = 0;
            System.Int64 accounts_set2 = 0;
            try
            {
                accounts_set2 = 0;
                for (int i = 0; i < Listview_acount.Items.Count; i++)
                {
                   accounts_set = Dbconn.ConvertInt64(decom(Listview_acount.Items[i].SubItems[1].Text));
                   string callk_type = Listview_acount.Items[i].SubItems[0].Text.Split(':')[0].ToString();
                   // As in the sale version, unlisted labels, including 카드출금, fall to the last
                   // branch, but here they are added.
                   if (Listview_acount.Items[i].SubItems[0].Text == "현금입금")
                       accounts_set2 -= accounts_set;//지급
                   else if (Listview_acount.Items[i].SubItems[0].Text == "현금출금")
                       accounts_set2 += accounts_set;//회수
                   else if (callk_type == "은행으로 수금")
                       accounts_set2 -= accounts_set;//지급
                   else if (callk_type == "은행으로 지급")
                       accounts_set2 += accounts_set;//회수
                   else if (callk_type == "자사통장간 이체")
                   {
                   }
                   else if (callk_type == "자사현금을 예입")
                   {
                   }
                   else if (callk_type == "현금을 인출")
                   {
                   }
                   else if (callk_type == "어음수취")
                       accounts_set2 -= accounts_set;//지급
                   else if (callk_type == "어음발행")
                       accounts_set2 += accounts_set;//회수
                   else if (callk_type == "어음양도")
                       accounts_set2 += accounts_set;//회수
                   else if (callk_type == "카드입금")
                       accounts_set2 -= accounts_set;//지급
                   else
                       accounts_set2 += accounts_set;//회수
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return accounts_set2;
        }
        
        /// <summary>
        /// Splits an amount into supply value [0] and tax [1] using the tax-mode combo and the rate
        /// box. If the mode index is 0, 1 or 2 the outcome is set below. In any other state, a
        /// non-zero rate leaves both entries null.
        /// </summary>
        private string[] tax_calculate(string str)
        {
            string[] result = new string[2];
            try
            {
                // Mode 2 forces the rate box to "0". A rate box that fails check_num (blank, or a
                // decimal such as 10.5) is reset from the stored baamount instead of being read.
                if (Combobox_bamount.SelectedIndex == 2)
                    Textbox_baamount.Text = "0";
                if (check_num(Textbox_baamount.Text))
                    baamount = Convert.ToDouble(Textbox_baamount.Text);
                else
                    Textbox_baamount.Text = baamount.ToString();
                // Mode 0 treats the amount as tax-exclusive: 10000 at rate 10 gives supply "10000"
                // and tax 1000. The supply entry is the input text as passed, not converted to a
                // whole number.
                if (Combobox_bamount.SelectedIndex == 0)
                {
                    result[0] = str;
                    result[1] = Dbconn.ConvertInt64(((Convert.ToDouble(str) * baamount) / 100).ToString()).ToString();
                }
                else if (Combobox_bamount.SelectedIndex == 1)
                {
                    // Mode 1 treats the amount as tax-inclusive: 11000 at rate 10 gives supply
                    // 11000 / 1.1 = 10000 and tax 11000 − 10000 = 1000.
                    result[0] = Dbconn.ConvertInt64((Convert.ToDouble(str) / ((baamount / 100) + 1)).ToString()).ToString();
                    result[1] = Dbconn.ConvertInt64((Convert.ToDouble(str) - Convert.ToDouble(result[0])).ToString()).ToString();
                }
                else if (Textbox_baamount.Text == "0" || Combobox_bamount.SelectedIndex == 2)
                {
                    // Tax-free: the whole amount is supply and tax is "0".
                    result[0] = Dbconn.ConvertInt64(Convert.ToDouble(str).ToString()).ToString();
                    result[1] = "0";
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return result;
        }

        //합계 계산
        public void fill_money(string log_type = "")
        {
            // Recalculates every summary box on the form: card fees, freight charges, supply and
            // tax totals, the product total after discount, the grand total, the settled amount
            // and the remaining balance. Except for Fill_office_price, nothing is recalculated
            // while updating is set. An exception in the outer block is logged with the slip
            // number keyindex.
            System.Int64 unit_price = 0;
            System.Int64 tax_price = 0;
            System.Int64 card_price = 0;
            System.Int64 charge = 0;
            string log_test="";
            try
            {
                if (!updating)
                {
                    try
                    {
                        System.Int64 a = 0;

                        Label_product.Text = "( " + Dt_product.Rows.Count + " 품목)";
                        // With no payment lines, the card-fee box is reset here. The later
                        // assignment writes 0 again from card_price.
                        if (Listview_acount.Items.Count == 0)
                        {
                            Textbox_card_price.Text = "0";
                        }
                        else
                        {
                            for (int i = 0; i < Listview_acount.Items.Count; i++)
                            {
                                a = 0;
                                string str_name = Listview_acount.Items[i].SubItems[0].Text.Split(':')[0].ToString();
                                //카드금액 합산
                                if (str_name == "카드입금" || str_name == "카드출금")
                                {
                                    // a holds the net card amount. The fee added to card_price is
                                    // amount − a, which yields the same result as card_fee.
                                    // Reading decide_datatable row i by list index relies on the
                                    // two staying aligned.
                                    if (decide_datatable.Rows[i]["call_option"].ToString().Split(',').Length > 5)
                                    {
                                        try
                                        {
                                            a = System.Convert.ToInt64(decide_datatable.Rows[i]["call_option"].ToString().Split(',')[4]);
                                        }
                                        catch
                                        {
                                            a = Dbconn.ConvertInt64(decide_datatable.Rows[i][1])
                                           - Dbconn.ConvertInt64(com_clong((Dbconn.ConvertInt64(decide_datatable.Rows[i][1]) * (Convert.ToSingle(decide_datatable.Rows[i][10]) / 100)).ToString(), false));
                                        }
                                    }
                                    else
                                    {
                                        a = Dbconn.ConvertInt64(decide_datatable.Rows[i][1])
                                       - Dbconn.ConvertInt64(com_clong((Dbconn.ConvertInt64(decide_datatable.Rows[i][1]) * (Convert.ToSingle(decide_datatable.Rows[i][10]) / 100)).ToString(), false));
                                    }
                                    card_price += Dbconn.ConvertInt64(decide_datatable.Rows[i][1]) - a;
                                }
                                //운임비용 합산
                                if (decide_datatable.Rows[i]["charge"].ToString() != null || decide_datatable.Rows[i]["charge"].ToString() != "")
                                {
                                    try
                                    {
                                        if (decide_datatable.Rows[i]["charge"].ToString() != "")
                                            charge += Dbconn.ConvertInt64(decide_datatable.Rows[i]["charge"].ToString());
                                    }
                                    catch (Exception ex) 
                                    {
                                        Dbconn.exception(ex.ToString());
                                    }
                                }
                                log_test = log_test + "|" + Listview_acount.Items[i].SubItems[0].Text + "=" + Listview_acount.Items[i].SubItems[1].Text;
                            }
                        }
                    }
                    catch (Exception ex) 
                    {
                        Dbconn.exception(ex.ToString());
                    }

                    //카드수수료
                    Textbox_card_price.Text = com_clong(card_price.ToString(),true);
                    //운임비용
                    Textbox_charge_price.Text = com_clong(charge.ToString(), true);
                    // Product totals skip rows whose Convert_type code is 3, 5, 6, 9, 11 or 12. On
                    // a sale, code 8 rows are subtracted, and on a purchase code 2 rows are. Every
                    // other row is added.
                    for (int i = 0; i < Dt_product.Rows.Count; i++)
                    {
                        DataRow dr = Dt_product.Rows[i];
                        switch (Convert_type(dr["sub_type"].ToString()))
                        {
                            case 3:
                            case 5:
                            case 6:
                            case 9:
                            case 11:
                            case 12:
                                continue;
                        }

                        if (type.Substring(0, 2) == "매출" && Convert_type(dr["sub_type"].ToString()) == 8)  //매출일때는 매출반품 부가세 빼기
                        {
                            unit_price -= Dbconn.ConvertInt64(dr["supply_price"]);
                            tax_price -= Dbconn.ConvertInt64(dr["tax_price"]);
                        }
                        else if (type.Substring(0, 2) == "매입" && Convert_type(dr["sub_type"].ToString()) == 2)
                        {
                            unit_price -= Dbconn.ConvertInt64(dr["supply_price"]);
                            tax_price -= Dbconn.ConvertInt64(dr["tax_price"]);
                        }
                        else
                        {
                            unit_price += Dbconn.ConvertInt64(dr["supply_price"]);
                            tax_price += Dbconn.ConvertInt64(dr["tax_price"]);
                        }
                    }
                    Textbox_bsupply_price.Text = com_clong(unit_price.ToString(), true);
                    Textbox_amount.Text = com_clong(tax_price.ToString(), true);
                    // The product total is supply plus tax, minus the discount box when it is
                    // filled. For example, 10,000 + 1,000 − 500 gives 10,500.
                    if (Textbox_sale_price.Text == "")
                    {
                        Textbox_bproduct_price.Text = com_clong((unit_price + tax_price).ToString(), true);
                    }
                    else
                        Textbox_bproduct_price.Text = com_clong(((unit_price + tax_price) - Dbconn.ConvertInt64(Textbox_sale_price.Text)).ToString(), true);

                    // The grand total is the product total plus card fees plus the extra-cost box.
                    // If the extra-cost box is empty or fails num_check, it is reset to "0" and
                    // left out. The product total is parsed as Int32, so a value beyond that range
                    // throws and the rest of the recalculation is skipped.
                    if (Textbox_betc_price.Text != "" && num_check(Textbox_betc_price.Text))
                    {
                        Textbox_bprice.Text = com_clong((Convert.ToInt32(decom(Textbox_bproduct_price.Text)) + card_price + Dbconn.ConvertInt64(Textbox_betc_price.Text)).ToString(), true);
                    }
                    else
                    {
                        Textbox_betc_price.Text = "0";
                        Textbox_bprice.Text = com_clong((Convert.ToInt32(decom(Textbox_bproduct_price.Text)) + card_price).ToString(), true);
                    }

                    // Only types starting with 매출 or 매입 refresh the settled box. For any other
                    // prefix it keeps its previous value.
                    switch (type.Substring(0, 2))
                    {
                        case "매출":
                            Textbox_bright_price.Text = com_clong(accounts_set_sale().ToString(), true);
                            break;
                        case "매입":
                            Textbox_bright_price.Text = com_clong(accounts_set_buy().ToString(), true);
                            break;
                    }

                    // The remaining balance is the grand total minus the settled amount. The
                    // payment buttons use it as their starting amount.
                    Textbox_bnright_price.Text = com_clong((Dbconn.ConvertInt64(decom(Textbox_bprice.Text)) - Dbconn.ConvertInt64(decom(Textbox_bright_price.Text))).ToString(), true);

                    //거래처 신용한도액 체크
                    if (message_price && dt_config.Rows[0]["limitprice"].ToString() == "True" 
                        && office_num != "0" && Dbconn.office_limitprice(office_num) < Convert.ToDouble(decom(Textbox_bprice.Text)))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("신용한도액을 초과하였습니다.");
                        message_price = false;
                    }
                }
                // Runs even while updating is set.
                Fill_office_price();
            }
            catch (Exception ex) 
            {
                Dbconn.exception("전표번호=" + keyindex + "|" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns price increased by per percent, computed in float: price 10000 with per 3 gives
        /// 10300.
        /// </summary>
        private string input_card_per(string price, string per)
        {
            float day_per;
            day_per = 0;
            day_per = (Dbconn.ConvertInt64(price) * (Convert.ToSingle(per) / 100));
            return Dbconn.ConvertInt64(Dbconn.ConvertInt64(price) + (day_per)).ToString();
        }

        private bool num_check(string str)
        {
            int a = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i) && (i != 0 || str.Substring(0, 1) != "-"))
                    {
                        if (str.Substring(i, 1) == ".")
                        {
                            if (a > 1)
                                return false;
                            a++;
                        }
                        else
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
        /// Stricter than num_check. It rejects blank text and any '.', and allows only digits plus
        /// an optional leading '-'. A lone "-" passes.
        /// </summary>
        private bool check_num(string str)
        {
            try
            {
                if (str.Trim() == "")
                    return false;
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                        if (i != 0 || str.Substring(0, 1) != "-")
                            return false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// 콤마
        /// </summary>
        /// <param name="str"></param>
        /// <param name="com"></param>
        /// <returns></returns>
        public string com(string str, bool com, string type)
        {
            // Formats str using the decimal-places setting (p_num) and rounding mode (p_pro) for
            // either "price" or "unit". Any other type uses 0 places and mode 0. Null, empty or
            // "NaN" become "0", and mode 3 is treated as mode 1.
            int p_num = 0;
            int p_pro = 0;

            if (type == "price")
            {
                p_num = this.p_num;
                p_pro = this.p_pro;

            }
            else if (type == "unit")
            {
                p_num = this.u_num;
                p_pro = this.u_pro;
            }
            if (str == null || str == "" || str == "NaN")
                str = "0";
            if (p_pro == 3)
                p_pro = 1;

            string[] str2 = str.Split('.');
            try
            {
                if (str2.Length == 1)
                {
                    // A whole number is comma-grouped if com is set and padded with zeros to p_num
                    // places: "1234567" with 2 places gives "1,234,567.00". The regex inserts a
                    // comma before each complete group of three digits up to the end, and only
                    // after a digit, so "-1234" gives "-1,234".
                    if (com)
                        if (p_num == 0)
                            return System.Text.RegularExpressions.Regex.Replace(str2[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else
                            return System.Text.RegularExpressions.Regex.Replace(str2[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(p_num + 1, '0');
                    else if (p_num == 0)
                        return str2[0];
                    else
                        return str2[0] + ".".PadRight(p_num + 1, '0');
                }
                else
                {
                    // A fraction no longer than p_num is right-padded: "12.5" at 2 places gives
                    // "12.50". A longer fraction is cut to p_num by mode: 0 uses Mathup, 1 uses
                    // Roundup, 2 truncates. The rounded result is not re-padded, so
                    // Roundup("1.999", 2) returns "2".
                    if (str2[1].Length <= p_num)
                    {
                        if (com)
                            return System.Text.RegularExpressions.Regex.Replace(str2[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str2[1].PadRight(p_num, '0');
                        else
                            return str2[0] + "." + str2[1].PadRight(p_num, '0');
                    }
                    else
                    {
                        //올림
                        if (p_pro == 0)
                            str = Mathup(str, p_num);
                        //반올림
                        else if (p_pro == 1)
                            str = Roundup(str, p_num);
                        //버림
                        else if (p_pro == 2)
                            if (p_num == 0)
                                str = str2[0];
                            else
                                str = str2[0] + "." + str2[1].Substring(0, p_num);
                        if (com)
                            if (str.Split('.').Length == 1)
                                return System.Text.RegularExpressions.Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            else
                                return System.Text.RegularExpressions.Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                        else if (str.Split('.').Length == 1)
                            return str;
                        else
                            return str.Split('.')[0] + "." + str.Split('.')[1];
                    }
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return str;
        }

        /// <summary>
        /// Rounds half away from zero at the given number of decimals: 1.25 at 1 digit gives
        /// floor(12.5 + 0.5) / 10 = 1.3, and −1.25 gives −1.3. Text that does not parse as a number
        /// is returned unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                var a = Convert.ToDouble(value);
                var sign = Math.Sign(a);
                var facotr = Math.Pow(10, digits);
                var temp = Math.Floor(Math.Abs(a) * facotr + 0.5);
                return (sign * temp / facotr).ToString();
            }
            catch { return value; }
        }

        /// <summary>
        /// Rounds away from zero only when the dropped remainder is at least 0.1 of the last kept
        /// digit. At 1 digit, 1.25 gives floor(12.5 + 0.9) = 13, so 1.3, while 1.205 gives
        /// floor(12.05 + 0.9) = 12, so 1.2. Unparseable text is returned unchanged.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                var a = Convert.ToDouble(value);
                var sign = Math.Sign(a);
                var facotr = Math.Pow(10, digits);
                var temp = Math.Floor(Math.Abs(a) * facotr + 0.9);
                return (sign * temp / facotr).ToString();
            }
            catch { return value; }
        }

        /// <summary>
        /// Rounds to a whole number through Roundup and adds comma grouping when com is set:
        /// "1234.5" gives "1,235". Blank text is returned as is. Non-numeric text passes through
        /// Roundup unchanged before grouping is applied.
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            if (aa.Trim() == "")
                return aa;
            
           try
            {
                if (com)
                    return System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                else
                    return Roundup(aa, 0);
           }
           catch (Exception ex)
           {
               Dbconn.exception(ex.ToString());
           }
            return aa;
        }

        //콤마삭제
        public string decom(string str)
        {
            // Removes grouping commas only. Any other non-digit characters are left in place for
            // the caller's parser.
            return str.Replace(",", "");
        }

        #endregion
    }
}
