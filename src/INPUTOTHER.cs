using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// 수금/지급/입출금 전표: a receipt from a customer (Appear/Supply atype 3), a payment to a
    /// supplier (atype 4), or an income or expense item (atype 5, Inouts and Supply). The means of
    /// payment are entered through INPUTAMOUNT and stored as Calls rows of the slip.
    /// </summary>
    public partial class INPUTOTHER : DevExpress.XtraEditors.XtraForm
    {
        MAIN Main;
        DBCONN Dbconn;
        INPUTAMOUNT Inputamount;
        string id;
        string group = "전표";

        /// <summary>수금, 지급 or 입출금.</summary>
        public string type;
        /// <summary>Appear/Supply/Calls atype: 3 수금, 4 지급, 5 입출금.</summary>
        int atype;
        /// <summary>The slip's Appear keyindex; -1 until saved.</summary>
        public long keyindex = -1;

        string office_num = "0";
        string user_num = "0";
        // 입출금: the item (Item.num), its direction (itype 1 출금, 2 입금), its related kind
        // (irelative 1 없음, 2 거래처, 3 사원, 4 신용카드, 5 어음) and the related record picked.
        string item_num = "";
        string item_itype = "2";
        string item_relative = "1";
        string ref_num = "0";

        /// <summary>The means of payment, one row per list item, in INPUTAMOUNT's data layout.</summary>
        DataTable decide_datatable;
        /// <summary>Calls rows of the loaded slip removed from the list; deleted on save.</summary>
        ArrayList del_call = new ArrayList();

        /// <summary>
        /// type is the menu name (수금전표, 지급전표, 입출금전표) or the kind MAIN.update_other passes
        /// (수금, 지급, 기타입).
        /// </summary>
        public INPUTOTHER(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            InitializeComponent();
            try
            {
                Main = mainform;
                this.id = id;
                this.Dbconn = Dbconn;
                this.Dbconn.dbConnectionCheck(false);
                if (type.StartsWith("수금"))
                {
                    this.type = "수금";
                    atype = 3;
                }
                else if (type.StartsWith("지급"))
                {
                    this.type = "지급";
                    atype = 4;
                }
                else
                {
                    this.type = "입출금";
                    atype = 5;
                }
                Text = this.type + "전표";
                dateTimePicker1.DateTime = Main.Datetimepicker.DateTime;
                decide_dataset_set();

                if (atype == 5)
                {
                    // The item takes the customer's place; the related record is picked by the
                    // item's kind, and the item's own direction sets the side.
                    Label_office.Text = "항목";
                    Label_user.Visible = Textbox_user.Visible = Button_search_user.Visible = false;
                    Label_sale.Visible = Textbox_sale_price.Visible = false;
                    Textbox_relation.Enabled = Button_search_relation.Enabled = false;
                }
                else
                {
                    Label_relation.Visible = Textbox_relation.Visible = Button_search_relation.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        public bool can_open()
        {
            try
            {
                if (Dbconn.can_open(id, group, type))
                {
                    XtraMessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return true;
        }

        private void decide_dataset_set()
        {
            decide_datatable = new DataTable("decide");
            foreach (string c in new string[] { "call_type", "call_price", "call_type2", "out__num", "out_name", "out_number", "in__num", "in_name", "in_number", "call_option", "card_per", "update", "num", "charge" })
                decide_datatable.Columns.Add(c);
        }

        #region 불러오기
        /// <summary>
        /// Loads a saved slip (MAIN.update_other): the Supply row (수금/지급) or the Inouts item row
        /// (입출금), then its Calls rows.
        /// </summary>
        public void update_setting(long keyindex)
        {
            try
            {
                this.keyindex = keyindex;
                Dbconn.keyindex = keyindex;
                string[] s;
                if (atype == 5)
                {
                    // 0 date, 1 i_num, 2 item name, 3 ref_num, 4 related name, 5 kind, 6 memo
                    s = Dbconn.Db_other_inout_load();
                    item_set(s[1]);
                    ref_num = s[3] == null || s[3] == "" ? "0" : s[3];
                    if (item_relative == "5" && ref_num.StartsWith("어음,"))
                        ref_num = ref_num.Split(',')[1];
                    Textbox_relation.Text = item_relative == "5" ? ref_num : s[4];
                }
                else
                {
                    // 0 date, 1 o_num, 2 office name, 3 u_num, 4 user name, 5 discount, 6 memo
                    s = Dbconn.Db_other_supply_load();
                    office_num = s[1] ?? "0";
                    Textbox_office.Text = s[2];
                    user_num = s[3] ?? "0";
                    Textbox_user.Text = s[4];
                    Textbox_sale_price.Text = com_clong(s[5] ?? "0", true);
                }
                if (s[0] != null)
                    dateTimePicker1.DateTime = Convert.ToDateTime(s[0]);
                Textbox_memo.Text = s[6];
                calls_load();
                balance_show();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>Fills the payment list from the slip's Calls rows.</summary>
        private void calls_load()
        {
            Listview_acount.Items.Clear();
            decide_datatable.Rows.Clear();
            del_call = new ArrayList();
            DataTable dt = Dbconn.Db_trade_call(keyindex);
            string[] sa = new string[14];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count && j < sa.Length; j++)
                    sa[j] = dt.Rows[i][j].ToString();
                acount_add(sa);
            }
        }
        #endregion

        #region 결제
        /// <summary>The side INPUTAMOUNT presets: 수금 (money in) or 지급 (money out).</summary>
        private string direction()
        {
            if (atype == 5)
                return item_itype == "1" ? "지급" : "수금";
            return type;
        }

        private void amount_open(string kind)
        {
            try
            {
                string rest = "0";
                if (atype != 5)
                {
                    long left = balance() - fill_money();
                    rest = left > 0 ? left.ToString() : "0";
                }
                Inputamount = new INPUTAMOUNT(kind, direction(), rest, Dbconn, Main);
                if (kind == "bill" && office_num != "0")
                {
                    Inputamount.office_num = office_num;
                    Inputamount.office_name = Textbox_office.Text;
                }
                Inputamount.ShowDialog(this);
                if (Inputamount.DialogResult == DialogResult.OK)
                    acount_add(Inputamount.load_data());
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void Button_cash_Click(object sender, EventArgs e) { amount_open("cash"); }
        private void Button_bank_Click(object sender, EventArgs e) { amount_open("bank"); }
        private void Button_bill_Click(object sender, EventArgs e) { amount_open("bill"); }
        private void Button_card_Click(object sender, EventArgs e) { amount_open("card"); }

        /// <summary>The list text of a payment row: its label and the account, bill or card.</summary>
        private string acount_text(string[] data)
        {
            string label = DBCONN.type_print(Convert.ToInt32(data[0]));
            switch (data[2])
            {
                case "계좌":
                    return (data[0] == "11" || data[0] == "13") ? label + ":" + data[7] + "," + data[8] : label + ":" + data[4] + "," + data[5];
                case "어음":
                    return label + ":" + data[3];
                case "카드":
                    return label + ":" + data[4];
            }
            return label;
        }

        private void acount_add(string[] data)
        {
            ListViewItem li = new ListViewItem(acount_text(data));
            li.SubItems.Add(com_clong(data[1], true));
            Listview_acount.Items.Add(li);
            DataRow dr = decide_datatable.NewRow();
            for (int i = 0; i < decide_datatable.Columns.Count; i++)
                dr[i] = data[i];
            decide_datatable.Rows.Add(dr);
            fill_money();
        }

        /// <summary>Edits the selected payment in INPUTAMOUNT (its row keeps its Calls num).</summary>
        private void Button_fix_Click(object sender, EventArgs e)
        {
            try
            {
                if (Listview_acount.SelectedItems.Count == 0)
                    return;
                int index = Listview_acount.SelectedItems[0].Index;
                DataRow dr = decide_datatable.Rows[index];
                int code = Convert.ToInt32(dr[0].ToString());
                string kind = code < 10 ? "cash" : code < 20 ? "bank" : code < 30 ? "bill" : "card";
                Inputamount = new INPUTAMOUNT(kind, direction(), dr[1].ToString(), Dbconn, Main);
                for (int i = 0; i < decide_datatable.Columns.Count; i++)
                    Inputamount.data[i] = dr[i].ToString();
                Inputamount.inputtrade_acount_update();
                if (kind == "bill" && office_num != "0")
                {
                    Inputamount.office_num = office_num;
                    Inputamount.office_name = Textbox_office.Text;
                }
                Inputamount.ShowDialog(this);
                if (Inputamount.DialogResult != DialogResult.OK)
                    return;
                string[] data = Inputamount.load_data();
                for (int i = 0; i < decide_datatable.Columns.Count; i++)
                    dr[i] = data[i];
                Listview_acount.Items[index].SubItems[0].Text = acount_text(data);
                Listview_acount.Items[index].SubItems[1].Text = com_clong(data[1], true);
                fill_money();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void Button_remove_Click(object sender, EventArgs e)
        {
            if (Listview_acount.SelectedItems.Count == 0)
                return;
            int index = Listview_acount.SelectedItems[0].Index;
            string num = decide_datatable.Rows[index]["num"].ToString();
            if (num != "")
                del_call.Add(num);
            decide_datatable.Rows.RemoveAt(index);
            Listview_acount.Items.RemoveAt(index);
            fill_money();
        }

        /// <summary>
        /// The slip's amount: money in less money out for a receipt or an income item, the
        /// reverse for a payment or an expense item. Transfers between the company's own cash and
        /// accounts (11, 12, 15) count on neither side.
        /// </summary>
        private long fill_money()
        {
            long total = 0;
            foreach (DataRow dr in decide_datatable.Rows)
            {
                long money = Dbconn.ConvertInt64(decom(dr["call_price"].ToString()));
                switch (dr["call_type"].ToString())
                {
                    case "1": case "13": case "21": case "31":
                        total += money;
                        break;
                    case "2": case "14": case "22": case "23": case "32":
                        total -= money;
                        break;
                }
            }
            if (direction() == "지급")
                total = -total;
            Textbox_total.Text = com_clong(total.ToString(), true);
            return total;
        }
        #endregion

        #region 거래처, 사원, 항목
        private void Button_search_office_Click(object sender, EventArgs e)
        {
            search_office(sender is SimpleButton ? "" : Textbox_office.Text);
        }

        private void Textbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F12)
                search_office(Textbox_office.Text);
        }

        /// <summary>The customer (수금 from the sales side, 지급 from the purchase side), or the item of an 입출금 slip.</summary>
        private void search_office(string keyword)
        {
            try
            {
                MULTISEARCH search = new MULTISEARCH(atype == 5 ? "입출" : (atype == 3 ? "거래처매출" : "거래처매입"), keyword, Dbconn);
                search.ShowDialog(this);
                if (search.DialogResult == DialogResult.OK && search.select_num != "")
                {
                    if (atype == 5)
                    {
                        item_set(search.select_num);
                        ref_num = "0";
                        Textbox_relation.Text = item_relative == "1" ? "(없음)" : "";
                    }
                    else
                    {
                        office_num = search.select_num;
                        Textbox_office.Text = search.selectname;
                        balance_show();
                    }
                }
                search.Dispose();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>Takes an item's name, direction and related kind (Item: 0 icode, 1 igname, 2 iuname, 3 itype, 4 iuact, 5 irelative).</summary>
        private void item_set(string num)
        {
            string[] item = Dbconn.get_item(num);
            item_num = num;
            Textbox_office.Text = item[2];
            item_itype = item[3];
            item_relative = item[5] == "" ? "1" : item[5];
            string[] kinds = { "없음", "거래처", "사원", "신용카드", "어음" };
            int k = Convert.ToInt32(item_relative);
            Label_relation.Text = k >= 1 && k <= 5 ? kinds[k - 1] : "관련";
            Textbox_relation.Enabled = Button_search_relation.Enabled = item_relative != "1";
            Label_balance.Text = item_itype == "1" ? "출금" : "입금";
        }

        private void Button_search_relation_Click(object sender, EventArgs e)
        {
            search_relation(sender is SimpleButton ? "" : Textbox_relation.Text);
        }

        private void Textbox_relation_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F12)
                search_relation(Textbox_relation.Text);
        }

        /// <summary>The record the item relates to: a customer, an employee, a card or a bill.</summary>
        private void search_relation(string keyword)
        {
            try
            {
                string cause;
                switch (item_relative)
                {
                    case "2": cause = "거래처입출"; break;
                    case "3": cause = "사원"; break;
                    case "4": cause = "카드"; break;
                    case "5": cause = item_itype == "1" ? "어음발행" : "어음수취"; break;
                    default: return;
                }
                MULTISEARCH search = new MULTISEARCH(cause, keyword, Dbconn);
                search.ShowDialog(this);
                if (search.DialogResult == DialogResult.OK && search.select_num != "")
                {
                    ref_num = search.select_num;
                    Textbox_relation.Text = item_relative == "5" ? search.select_num : search.selectname;
                }
                search.Dispose();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void Button_search_user_Click(object sender, EventArgs e)
        {
            search_user(sender is SimpleButton ? "" : Textbox_user.Text);
        }

        private void Textbox_user_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F12)
                search_user(Textbox_user.Text);
        }

        private void search_user(string keyword)
        {
            try
            {
                MULTISEARCH search = new MULTISEARCH("사원", keyword, Dbconn);
                search.ShowDialog(this);
                if (search.DialogResult == DialogResult.OK && search.select_num != "")
                {
                    user_num = search.select_num;
                    Textbox_user.Text = search.selectname;
                }
                search.Dispose();
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>The customer's receivable (수금) or payable (지급) as of now.</summary>
        private long balance()
        {
            if (atype == 5 || office_num == "0" || office_num == "")
                return 0;
            string[] both = Dbconn.nright_ngive(office_num, "");
            return Dbconn.ConvertInt64(atype == 3 ? both[1] : both[0]);
        }

        private void balance_show()
        {
            if (atype != 5)
                Label_balance.Text = (atype == 3 ? "미수금 " : "미지급금 ") + com_clong(balance().ToString(), true);
        }

        /// <summary>Opens a report from MULTISEARCH's links (MULTISEARCH.Context_show).</summary>
        public void diagram_show(string names, string date, string text, string data1)
        {
            Main.diagram_show_link(names, date, text, data1);
        }
        #endregion

        #region 저장, 삭제
        private void Button_save_Click(object sender, EventArgs e)
        {
            if (save_input())
                XtraMessageBox.Show("저장되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes the slip: Appear (new) and the Supply row (수금/지급) or the Inouts item row and
        /// its Supply row (입출금), then every payment as a Calls row. On an edit the old Supply and
        /// Inouts rows are replaced and the Calls rows updated by num.
        /// </summary>
        public bool save_input()
        {
            try
            {
                if (atype == 5 && item_num == "")
                {
                    XtraMessageBox.Show("입출금항목을 선택해 주십시요", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (atype != 5 && (office_num == "0" || office_num == ""))
                {
                    XtraMessageBox.Show("거래처를 선택해 주십시요", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (decide_datatable.Rows.Count == 0 && (atype == 5 || Dbconn.ConvertInt64(decom(Textbox_sale_price.Text)) == 0))
                {
                    XtraMessageBox.Show("결제내역을 입력해 주십시요", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                Dbconn.dbConnectionCheck(false);
                string date = dateTimePicker1.DateTime.ToString("u").Substring(0, 10);
                string total = fill_money().ToString();
                bool ok;
                if (keyindex == -1)
                {
                    keyindex = Dbconn.Db_appear_input(date, atype);
                    if (keyindex == 0)
                    {
                        keyindex = -1;
                        return false;
                    }
                    Dbconn.keyindex = keyindex;
                    if (atype == 5)
                        ok = Dbconn.Db_stand_call_input(stand_call(date, total)) && Dbconn.Db_inout_supply_input(inout_supply(date, total));
                    else
                        ok = Dbconn.Db_supply_collect_input(supply_collect(date, total));
                }
                else
                {
                    Dbconn.keyindex = keyindex;
                    if (atype == 5)
                    {
                        Dbconn.Db_stand_inout_del();
                        ok = Dbconn.Db_stand_call_update(stand_call(date, total), inout_supply(date, total));
                    }
                    else
                    {
                        Dbconn.delete_call_key();
                        ok = Dbconn.Db_supply_collect_update(supply_collect(date, total));
                    }
                }
                foreach (object num in del_call)
                    Dbconn.delete_call_num(num.ToString());
                for (int i = 0; i < decide_datatable.Rows.Count; i++)
                    ok &= Dbconn.Db_inout_call_input(call_array(decide_datatable.Rows[i], date), keyindex);
                calls_load();
                balance_show();
                return ok;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return false;
        }

        /// <summary>Supply row for Db_supply_collect_input/update: 0 atype, 2 date, 3 o_num, 4 u_num, 5 total, 6 discount, 7 memo.</summary>
        private string[] supply_collect(string date, string total)
        {
            string sale = decom(Textbox_sale_price.Text).Trim();
            return new string[] { atype.ToString(), "", date, office_num, user_num, total, sale == "" ? "0" : sale, Textbox_memo.Text };
        }

        /// <summary>
        /// Inouts row for Db_stand_call_input/update: 0 i_num, 1 date, 2 itype, 3 ref_num ("어음,n"
        /// for a bill), 4 total, 5 the bill's n, 6 memo, 7 relation.
        /// </summary>
        private string[] stand_call(string date, string total)
        {
            string reference = ref_num == "" ? "0" : ref_num;
            return new string[] { item_num, date, item_itype, item_relative == "5" ? "어음," + reference : reference, total, reference, Textbox_memo.Text, item_relative };
        }

        /// <summary>Supply row of an 입출금 slip for Db_inout_supply_input/Db_stand_call_update: 0 related kind, 1 ref, 2 total, 3 date.</summary>
        private string[] inout_supply(string date, string total)
        {
            string kind = item_relative == "2" ? "거래처" : item_relative == "3" ? "사원" : item_relative == "5" ? "어음" : "";
            return new string[] { kind, item_relative == "5" ? "어음," + ref_num : ref_num, total, date };
        }

        /// <summary>
        /// One payment row in the layout Db_inout_call_input reads, with the slip's atype, date,
        /// customer (or the customer an item relates to) and staff (or the related employee).
        /// </summary>
        private string[] call_array(DataRow dr, string date)
        {
            if (atype == 5)
                return Dbconn.call_array(dr, date, atype, item_relative == "2" ? ref_num : "0", item_relative == "3" ? ref_num : "0");
            return Dbconn.call_array(dr, date, atype, office_num, user_num);
        }

        private void Button_delete_Click(object sender, EventArgs e)
        {
            if (keyindex == -1)
                return;
            if (XtraMessageBox.Show("전표를 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (delete_input())
                Close();
        }

        /// <summary>Removes the slip: its Supply and Inouts rows, its Calls rows and its Appear row.</summary>
        public bool delete_input()
        {
            try
            {
                if (keyindex == -1)
                    return false;
                Dbconn.dbConnectionCheck(false);
                Dbconn.keyindex = keyindex;
                Dbconn.delete_call_key();
                Dbconn.delete_call_sub();
                Dbconn.delete_appear();
                keyindex = -1;
                return true;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            return false;
        }
        #endregion

        #region 기타
        private void Textbox_sale_price_Leave(object sender, EventArgs e)
        {
            Textbox_sale_price.Text = com_clong(decom(Textbox_sale_price.Text), true);
        }

        private void Button_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void INPUTOTHER_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.S)
                Button_save_Click(sender, e);
        }

        private void INPUTOTHER_FormClosing(object sender, FormClosingEventArgs e)
        {
            Main.form_close(Handle);
        }

        private string decom(string str)
        {
            return Dbconn.decom(str);
        }

        private string com_clong(string str, bool comma)
        {
            return Dbconn.com_clong(str, comma);
        }
        #endregion
    }
}
