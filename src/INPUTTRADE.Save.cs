using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace selvalin
{
    /// <summary>
    /// The save of the slip, the print data, the code tables and the customer and product boxes.
    /// </summary>
    public partial class INPUTTRADE : DevExpress.XtraEditors.XtraForm
    {
        #region 저장
        /// <summary>
        /// Writes the slip: Appear and BuySell (new) or the BuySell update (keyindex set), then
        /// every product line (stock through Db_buysell_product_input) and every payment row.
        /// A slip without a customer is refused.
        /// </summary>
        private bool save_input()
        {
            try
            {
                if (office_num == "" || office_num == "0")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("거래처를 선택해 주십시요", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Textbox_office.Focus();
                    return false;
                }
                call_check();
                fill_money("저장전 처리");
                Dbconn.dbConnectionCheck(false);
                string date = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                // BuySell, Appear, product lines and payments share the kind: 1 purchase, 2 sale.
                int atype = type.Substring(0, 2) == "매입" ? 1 : 2;
                if (keyindex == -1)
                {
                    keyindex = Dbconn.Db_appear_input(date, atype);
                    if (keyindex == 0)
                    {
                        keyindex = -1;
                        return false;
                    }
                    if (!Dbconn.Db_buysell_input(buysell_array(date, atype), keyindex))
                        return false;
                }
                else
                {
                    Dbconn.keyindex = keyindex;
                    // The bill and card rows write their Inouts entries again (Db_inout_call_input).
                    Dbconn.delete_call_key();
                    Dbconn.delete_products_part(keyindex);
                    if (!Dbconn.Db_buysell_updates(buysell_array(date, atype), keyindex))
                        return false;
                }
                foreach (object num in del_call)
                    Dbconn.delete_call_num(num.ToString());
                del_call = new ArrayList();

                Dbconn.keyindex = keyindex;
                for (int i = 0; i < Dt_product.Rows.Count; i++)
                    Dbconn.Db_buysell_product_input(product_array(Dt_product.Rows[i], date, atype), i);

                for (int i = 0; i < decide_datatable.Rows.Count; i++)
                    Dbconn.Db_inout_call_input(Dbconn.call_array(decide_datatable.Rows[i], date, atype, office_num, user_num), keyindex);

                strKeyLog = "";
                form_exit = true;
                this.Text = type.Substring(0, 2) + "전표수정";
                Main.start_reflash();
                return true;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// The BuySell row in the layout Db_buysell_input and Db_buysell_updates read.
        /// </summary>
        private string[] buysell_array(string date, int atype)
        {
            string[] str = new string[19];
            for (int i = 0; i < str.Length; i++)
                str[i] = "";
            str[0] = date;
            str[1] = office_num;
            str[2] = user_num;
            // The tax mode is stored 1-based.
            str[3] = (Combobox_bamount.SelectedIndex + 1).ToString();
            str[4] = decom(Textbox_bsupply_price.Text);
            str[5] = decom(Textbox_amount.Text);
            str[6] = Dbconn.ConvertInt64(decom(Textbox_sale_price.Text)).ToString();
            str[7] = decom(Textbox_bproduct_price.Text);
            str[8] = Dbconn.ConvertInt64(decom(Textbox_betc_price.Text)).ToString();
            str[9] = decom(Textbox_card_price.Text);
            str[10] = decom(Textbox_bprice.Text);
            str[11] = atype.ToString();
            str[14] = Textbox_baamount.Text;
            str[15] = memo_text;
            str[16] = decom(Textbox_bright_price.Text);
            str[17] = decom(Textbox_bnright_price.Text);
            str[18] = one_memo;
            return str;
        }

        /// <summary>
        /// One product line in the layout Db_buysell_product_input reads.
        /// </summary>
        private string[] product_array(DataRow dr, string date, int atype)
        {
            string[] str = new string[15];
            str[0] = dr["pnum"].ToString();
            str[1] = office_num;
            str[2] = user_num;
            str[3] = decom(dr["unit"].ToString());
            str[4] = decom(dr["stock_price"].ToString());
            str[5] = (Combobox_bamount.SelectedIndex + 1).ToString();
            str[6] = Convert_type(dr["sub_type"].ToString()).ToString();
            str[7] = str[3];
            str[8] = date;
            str[9] = atype.ToString();
            str[10] = Textbox_baamount.Text;
            str[11] = decom(dr["supply_price"].ToString());
            str[12] = decom(dr["tax_price"].ToString());
            str[13] = dr["price_type"].ToString();
            str[14] = dr["memo"].ToString();
            return str;
        }
        #endregion

        #region 인쇄자료
        /// <summary>
        /// Fills Ds_data for the tax invoice ("세금") or the statement ("거래"). The invoice gets
        /// the two parties (users), its date and number (other) and its row as tax_save files it
        /// (datas1, built in dt_tax); the statement gets the two parties with its date and user
        /// (users), the lines (datas), the totals (tran_sub) and the balances (other).
        /// </summary>
        private void DataSet_input(string kind)
        {
            try
            {
                Ds_data = new DataSet("print");
                if (kind == "세금")
                {
                    setting_tax();
                    save_tax_setting();
                    DataRow invoice = dt_tax.Rows[0];
                    Ds_data.Tables.Add(Dbconn.Crystal_member(office_num, 0, true).Copy());
                    Ds_data.Tables[0].TableName = "users";
                    Dt_other = Ds_data.Tables.Add("other");
                    foreach (string c in new string[] { "year", "month", "day", "tran_number" })
                        Dt_other.Columns.Add(c);
                    Dt_other.Rows.Add(dateTimePicker1.DateTime.ToString("yyyy"), dateTimePicker1.DateTime.ToString("MM"), dateTimePicker1.DateTime.ToString("dd"), invoice["tax_number"]);
                    DataTable datas1 = dt_tax.Copy();
                    datas1.TableName = "datas1";
                    datas1.Columns.Add("sum_supply");
                    datas1.Columns.Add("sum_tex");
                    datas1.Columns.Add("tex_total");
                    datas1.Rows[0]["sum_supply"] = com_clong(invoice["supply_price"].ToString(), true);
                    datas1.Rows[0]["sum_tex"] = com_clong(invoice["tax_price"].ToString(), true);
                    datas1.Rows[0]["tex_total"] = com_clong(invoice["total_price"].ToString(), true);
                    Ds_data.Tables.Add(datas1);
                    return;
                }
                Ds_data.Tables.Add(Dbconn.Crystal_member(office_num, 0, true).Copy());
                Dt_users = Ds_data.Tables["users"];
                Dt_users.Columns.Add("date");
                Dt_users.Columns.Add("user");
                Dt_users.Rows[0]["date"] = dateTimePicker1.DateTime.ToString("yyyy-MM-dd");
                Dt_users.Rows[0]["user"] = Textbox_user.Text;

                Dt_datas = Ds_data.Tables.Add("datas");
                foreach (string c in new string[] { "월", "일", "상품명", "규격", "수량", "단가", "공급가액", "세액", "단위", "제품코드", "메모" })
                    Dt_datas.Columns.Add(c);
                long supply = 0, tax = 0;
                foreach (DataRow dr in Dt_product.Rows)
                {
                    Dt_datas.Rows.Add(dateTimePicker1.DateTime.Month.ToString(), dateTimePicker1.DateTime.Day.ToString(),
                        dr["pname"], dr["pstandard"], com(dr["unit"].ToString(), true, "unit"), com(dr["stock_price"].ToString(), true, "price"),
                        com_clong(dr["supply_price"].ToString(), true), com_clong(dr["tax_price"].ToString(), true), dr["punit"], dr["pcode"], dr["memo"]);
                    supply += Dbconn.ConvertInt64(decom(dr["supply_price"].ToString()));
                    tax += Dbconn.ConvertInt64(decom(dr["tax_price"].ToString()));
                }

                Dt_transub = Ds_data.Tables.Add("tran_sub");
                Dt_transub.Columns.Add("all_supply");
                Dt_transub.Columns.Add("all_tax");
                Dt_transub.Columns.Add("all_total");
                Dt_transub.Rows.Add(com_clong(supply.ToString(), true), com_clong(tax.ToString(), true), com_clong((supply + tax).ToString(), true));

                // The balance before this slip, this slip's unpaid part and the sum of the two.
                Dt_other = Ds_data.Tables.Add("other");
                foreach (string c in new string[] { "kind", "tran_number", "tran_bremain", "tran_nright", "tran_remain", "memo" })
                    Dt_other.Columns.Add(c);
                long before = type.Substring(0, 2) == "매입" ? office_price_out : office_price_in;
                long nright = Dbconn.ConvertInt64(decom(Textbox_bnright_price.Text));
                Dt_other.Rows.Add(kind, "", com_clong(before.ToString(), true), com_clong(nright.ToString(), true),
                    com_clong((before + nright).ToString(), true), one_memo);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region 코드
        /// <summary>
        /// The label of a payment code, as accounts_set_sale/buy read it back.
        /// </summary>
        private string type_print(int code)
        {
            return DBCONN.type_print(code);
        }

        /// <summary>
        /// The code of a line kind. The shared labels (기증, 대여, 샘플, 지원) take the code of the
        /// slip's side, and text not in the list is the slip's own kind.
        /// </summary>
        public int Convert_type(string str)
        {
            bool buy = type.Substring(0, 2) == "매입";
            switch (str)
            {
                case "매출": return (int)TYPE.SALE;
                case "반품출": return (int)TYPE.SALE_RETURN;
                case "매입": return (int)TYPE.PURCHASE;
                case "반품입": return (int)TYPE.PURCHASE_RETURN;
                case "기증": return buy ? (int)TYPE.PURCHASE_PRESENTATION : (int)TYPE.SALE_PRESENTATION;
                case "대여": return buy ? (int)TYPE.PURCHASE_RENTAL : (int)TYPE.SALE_RENTAL;
                case "샘플": return buy ? (int)TYPE.PURCHASE_SAMPLE : (int)TYPE.SALE_SAMPLE;
                case "지원": return buy ? (int)TYPE.PURCHASE_ALBINIZATION : (int)TYPE.SALE_ALBINIZATION;
            }
            return buy ? (int)TYPE.PURCHASE : (int)TYPE.SALE;
        }

        /// <summary>
        /// The label of a line kind code; codes not in the list give the SALE label.
        /// </summary>
        public string Convert_type2(int code)
        {
            switch ((TYPE)code)
            {
                case TYPE.SALE_RETURN: return "반품출";
                case TYPE.SALE_PRESENTATION:
                case TYPE.PURCHASE_PRESENTATION: return "기증";
                case TYPE.SALE_RENTAL:
                case TYPE.PURCHASE_RENTAL: return "대여";
                case TYPE.SALE_SAMPLE:
                case TYPE.PURCHASE_SAMPLE: return "샘플";
                case TYPE.SALE_ALBINIZATION:
                case TYPE.PURCHASE_ALBINIZATION: return "지원";
                case TYPE.PURCHASE: return "매입";
                case TYPE.PURCHASE_RETURN: return "반품입";
            }
            return "매출";
        }
        #endregion

        #region 거래처,상품 정보
        /// <summary>
        /// Shows the customer's phone, fax, credit limit and last trade date, and keeps its
        /// balances without this slip for Fill_office_price.
        /// </summary>
        private void Fill_office_data(string o_num)
        {
            try
            {
                if (o_num == "" || o_num == "0")
                    return;
                string[] a = Dbconn.Db_load_office_data(o_num + "," + keyindex);
                olimit_price = Dbconn.ConvertInt64(a[0]);
                Textbox_olimit_price.Text = com_clong(olimit_price.ToString(), true);
                Textbox_ophone.Text = a[1];
                Textbox_ofax.Text = a[2];
                Textbox_ordate.Text = a[3];
                office_price_in = Dbconn.ConvertInt64(a[4]);
                office_price_out = Dbconn.ConvertInt64(a[5]);
                Fill_office_price();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// The customer's balance before this slip and after it (plus this slip's unpaid part).
        /// </summary>
        private void Fill_office_price()
        {
            try
            {
                if (office_num == "" || office_num == "0")
                    return;
                long before = type.Substring(0, 2) == "매입" ? office_price_out : office_price_in;
                Textbox_adabt.Text = com_clong(before.ToString(), true);
                Textbox_ogive.Text = com_clong((before + Dbconn.ConvertInt64(decom(Textbox_bnright_price.Text))).ToString(), true);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Shows the stock, the safe stock, the last price and date and the stock value of one
        /// product.
        /// </summary>
        private void Fill_product_data(string p_num)
        {
            try
            {
                if (p_num == "")
                    return;
                DataTable t = Dbconn.Db_product_infor(p_num, office_num, type.Substring(0, 2));
                if (t.Rows.Count == 0)
                    return;
                DataRow r = t.Rows[0];
                Textbox_pnow_unit.Text = com(r["pnow_unit"].ToString(), true, "unit");
                Textbox_pright_unit.Text = com(r["pright_unit"].ToString(), true, "unit");
                Textbox_lastsale.Text = r["last_date"].ToString();
                Textbox_lastprice.Text = com(r["last_price"].ToString(), true, "price");
                Textbox_stock_price.Text = com_clong(r["stock_price"].ToString(), true);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region 버튼
        private void Button_addproduct_Click(object sender, EventArgs e)
        {
            add_product();
        }

        private void Item_product_fix_Click(object sender, EventArgs e)
        {
            fix_product(false);
        }

        /// <summary>
        /// Removes the focused product line.
        /// </summary>
        private void Button_remove_Click(object sender, EventArgs e)
        {
            delete_product();
            form_exit = false;
        }

        /// <summary>
        /// Removes the selected payment. A saved one is kept in del_call and deleted on save.
        /// </summary>
        private void Button_del_Click(object sender, EventArgs e)
        {
            try
            {
                if (Listview_acount.SelectedItems.Count == 0)
                    return;
                int index = Listview_acount.SelectedItems[0].Index;
                if (decide_datatable.Rows[index]["num"].ToString() != "")
                    del_call.Add(decide_datatable.Rows[index]["num"].ToString());
                decide_datatable.Rows.RemoveAt(index);
                Listview_acount.Items.RemoveAt(index);
                form_exit = false;
                fill_money("결제삭제후 처리");
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void Button_search_office_Click(object sender, EventArgs e)
        {
            Textbox_office_KeyUp(sender, new KeyEventArgs(Keys.F12));
        }

        private void Button_search_user_Click(object sender, EventArgs e)
        {
            Textbox_user_KeyUp(sender, new KeyEventArgs(Keys.F12));
        }
        #endregion
    }
}
