/*
 * A dialog for entering or editing one product. The constructor fills the pick lists and clears
 * the fields. update_fill keeps the whole slot array from Db_product_load in product. save_product
 * starts from that array, overwrites the slots the fields show, fills defaults into the empty
 * slots and hands the array with num to Db_product_input. form_exit is the unsaved-changes flag:
 * typing and code edits set it to false, while a load, a save or a clear sets it back to true.
 * Closing asks for confirmation while it is false.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// 상품등록: enters or edits one product and saves it through DBCONN.Db_product_input.
    /// The fields are the product_list slots that method writes (and Db_product_load reads back).
    /// </summary>
    public class INPUTPRODUCT : DevExpress.XtraEditors.XtraForm
    {
        private DBCONN Dbconn;
        private int lang;
        /// <summary>-1 marks a new product; update_fill sets the loaded product's number.</summary>
        private int num = -1;
        /// <summary>The slots of the loaded product that no field shows (status, date, act, type...).</summary>
        private string[] product = new string[21];
        /// <summary>True means nothing unsaved; while false, closing asks first.</summary>
        private bool form_exit = true;

        private TextEdit Textbox_pcode, Textbox_pname, Textbox_pstandard, Textbox_pdstandard, Textbox_bacode;
        private TextEdit Textbox_stock_price, Textbox_sale_price, Textbox_retail_price, Textbox_right_unit, Textbox_rate;
        private ComboBoxEdit Combobox_punit, Combobox_rate_option;
        private LookUpEdit Combobox_cate, Combobox_tema;
        private MemoEdit Textbox_info;
        private SimpleButton Button_punit, Button_cate, Button_input, Button_addinput, Button_clear;

        public INPUTPRODUCT(DBCONN Dbconn, int lang)
        {
            InitializeComponent();
            try
            {
                this.Dbconn = Dbconn;
                this.lang = lang;
                Dbconn.dbConnectionCheck(false);
                // Load_list runs before clear, so the lists are already filled when clear resets
                // the lookups and the unit to their defaults.
                Load_list();
                clear();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void InitializeComponent()
        {
            Textbox_pcode = new TextEdit(); Textbox_pname = new TextEdit(); Textbox_pstandard = new TextEdit();
            Textbox_pdstandard = new TextEdit(); Textbox_bacode = new TextEdit(); Textbox_stock_price = new TextEdit();
            Textbox_sale_price = new TextEdit(); Textbox_retail_price = new TextEdit(); Textbox_right_unit = new TextEdit();
            Textbox_rate = new TextEdit(); Combobox_punit = new ComboBoxEdit(); Combobox_rate_option = new ComboBoxEdit();
            Combobox_cate = new LookUpEdit(); Combobox_tema = new LookUpEdit(); Textbox_info = new MemoEdit();
            Button_punit = new SimpleButton(); Button_cate = new SimpleButton(); Button_input = new SimpleButton(); Button_addinput = new SimpleButton(); Button_clear = new SimpleButton();
            SuspendLayout();
            int y = 12;
            foreach (object[] row in new object[][] {
                new object[] { "상품코드", Textbox_pcode }, new object[] { "상품명", Textbox_pname },
                new object[] { "규격", Textbox_pstandard }, new object[] { "상세규격", Textbox_pdstandard },
                new object[] { "단위", Combobox_punit }, new object[] { "상품분류", Combobox_cate },
                new object[] { "테마분류", Combobox_tema }, new object[] { "바코드", Textbox_bacode },
                new object[] { "입고단가", Textbox_stock_price }, new object[] { "출고단가", Textbox_sale_price },
                new object[] { "소비자가", Textbox_retail_price }, new object[] { "적정재고", Textbox_right_unit },
                new object[] { "마진적용", Combobox_rate_option }, new object[] { "마진율(%)", Textbox_rate },
                new object[] { "메모", Textbox_info } })
            {
                Controls.Add(new LabelControl { Text = (string)row[0], Location = new Point(12, y + 3), AutoSize = true });
                Control c = (Control)row[1];
                c.Location = new Point(100, y);
                c.Size = new Size(c == Combobox_punit || c == Combobox_cate ? 150 : 180, c == Textbox_info ? 50 : 21);
                c.KeyPress += Textbox_KeyPress;
                Controls.Add(c);
                y += c.Height + 6;
            }
            Textbox_pcode.TextChanged += (s, e) => form_exit = false;
            Button_punit.Text = "...";
            Button_punit.Location = new Point(254, Combobox_punit.Top);
            Button_punit.Size = new Size(26, 21);
            Button_punit.Click += Button_punit_Click;
            Button_cate.Text = "...";
            Button_cate.Location = new Point(254, Combobox_cate.Top);
            Button_cate.Size = new Size(26, 21);
            Button_cate.Click += Button_cate_Click;
            Combobox_rate_option.Properties.Items.AddRange(new object[] { "상품마진율", "상품분류별마진", "테마분류별마진" });
            Combobox_cate.Properties.ValueMember = "num";
            Combobox_cate.Properties.DisplayMember = "code_nm1";
            Combobox_tema.Properties.ValueMember = "num";
            Combobox_tema.Properties.DisplayMember = "tname";
            Button_input.Text = "저장(Ctrl+S)";
            Button_input.Location = new Point(12, y + 6);
            Button_input.Size = new Size(88, 26);
            Button_input.Click += Button_input_Click;
            Button_addinput.Text = "계속입력(Ctrl+N)";
            Button_addinput.Location = new Point(104, y + 6);
            Button_addinput.Size = new Size(100, 26);
            Button_addinput.Click += Button_addinput_Click;
            Button_clear.Text = "닫기";
            Button_clear.Location = new Point(208, y + 6);
            Button_clear.Size = new Size(72, 26);
            Button_clear.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { Button_punit, Button_cate, Button_input, Button_addinput, Button_clear });
            ClientSize = new Size(294, y + 44);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "상품등록";
            KeyUp += INPUTPRODUCT_KeyUp;
            FormClosing += INPUTPRODUCT_Closing;
            ResumeLayout(false);
        }

        /// <summary>The pick lists: stock units, product categories (common codes of group Category, as the product list joins them) and themes.</summary>
        private void Load_list()
        {
            Combobox_punit.Properties.Items.Clear();
            foreach (DataRow dr in Dbconn.quick_search_punit().Rows)
            {
                Combobox_punit.Properties.Items.Add(dr["punit_name"].ToString());
            }
            // The rows need the num and code_nm1 columns that the ValueMember and DisplayMember
            // set in InitializeComponent point to.
            Combobox_cate.Properties.DataSource = DB_Comcode.Select("where group_code_id = 'Category' ORDER BY sort, code_id");
            // Theme rows are matched by num and shown by tname.
            Combobox_tema.Properties.DataSource = Dbconn.Db_basic_tema2("");
        }

        /// <summary>Loads a product for editing.</summary>
        public void update_fill(int number)
        {
            try
            {
                num = number;
                // The array is kept so that the slots no field shows are still there to be written
                // back by save_product.
                product = Dbconn.Db_product_load(number);
                Textbox_pcode.Text = product[0];
                Textbox_pname.Text = product[1];
                Combobox_cate.EditValue = product[2];
                Textbox_pstandard.Text = product[3];
                Textbox_pdstandard.Text = product[4];
                Combobox_punit.Text = product[5];
                Textbox_stock_price.Text = product[6];
                Textbox_sale_price.Text = product[7];
                Textbox_retail_price.Text = product[8];
                Textbox_right_unit.Text = product[9];
                Textbox_info.Text = product[10];
                Combobox_tema.EditValue = product[14];
                Textbox_rate.Text = product[15];
                int option;
                // A missing, non-numeric or out-of-range option falls back to 0. For example "2"
                // selects the third entry, while "" or "5" select the first.
                Combobox_rate_option.SelectedIndex = int.TryParse(product[16], out option) && option >= 0 && option <= 2 ? option : 0;
                Textbox_bacode.Text = product[20];
                Text = "상품수정";
                // Setting Textbox_pcode.Text above fires its TextChanged handler, which clears
                // form_exit, so the flag is reset only after all fields are filled.
                form_exit = true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>A new size of the same product: its code and name are kept, the rest is entered anew.</summary>
        public void same_item(string pcode, string pname)
        {
            Textbox_pcode.Text = pcode;
            Textbox_pname.Text = pname;
            Textbox_pstandard.Focus();
        }

        /// <summary>Saves the fields through Db_product_input; false when the name is missing or the save fails.</summary>
        private bool save_product()
        {
            // Only the name is required; an empty product code is passed on as it stands.
            if (Textbox_pname.Text.Trim() == "")
            {
                MessageBox.Show("최소한의 정보(상품명)를 입력하지 않았습니다.");
                return false;
            }
            string[] list = new string[21];
            for (int i = 0; i < list.Length; i++)
            {
                // A new product has an all-null array, so every slot starts as "" and the defaults
                // below apply.
                list[i] = product[i] ?? "";
            }
            list[0] = Textbox_pcode.Text;
            list[1] = Textbox_pname.Text;
            // With no category chosen, "0" is written.
            list[2] = Combobox_cate.EditValue == null ? "0" : Combobox_cate.EditValue.ToString();
            list[3] = Textbox_pstandard.Text;
            list[4] = Textbox_pdstandard.Text;
            list[5] = Combobox_punit.Text;
            list[6] = number(Textbox_stock_price.Text);
            list[7] = number(Textbox_sale_price.Text);
            list[8] = number(Textbox_retail_price.Text);
            list[9] = number(Textbox_right_unit.Text);
            list[10] = Textbox_info.Text;
            // A loaded product keeps its own value here; only an empty slot gets today's date.
            if (list[12] == "") list[12] = DateTime.Now.ToString("yyyy-MM-dd");
            list[14] = Combobox_tema.EditValue == null ? "0" : Combobox_tema.EditValue.ToString();
            list[15] = number(Textbox_rate.Text);
            // SelectedIndex is -1 when nothing is selected, which is stored as 0.
            list[16] = Math.Max(Combobox_rate_option.SelectedIndex, 0).ToString();
            if (list[17] == "") list[17] = "0";
            if (list[18] == "") list[18] = "1";
            if (list[19] == "") list[19] = "0";
            list[20] = Textbox_bacode.Text;
            // When the save fails, form_exit stays unchanged, so a later close still asks for
            // confirmation.
            if (!Dbconn.Db_product_input(list, num))
            {
                return false;
            }
            form_exit = true;
            // This lets a caller that used ShowDialog see that a product was saved.
            DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>Amounts are stored as numbers: thousands separators go, an empty or bad amount is 0.</summary>
        private static string number(string text)
        {
            decimal value;
            // "1,250" becomes "1250", while "" or "abc" become "0". Parsing follows the current
            // culture.
            return decimal.TryParse(text.Replace(",", ""), out value) ? value.ToString() : "0";
        }

        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                if (save_product())
                {
                    Close();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>Saves and stays open for the next product.</summary>
        private void Button_addinput_Click(object sender, EventArgs e)
        {
            try
            {
                if (save_product())
                {
                    clear();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void clear()
        {
            // Resetting to -1 makes the next save a new product, and the fresh array drops the
            // slots of the last loaded one.
            num = -1;
            product = new string[21];
            foreach (Control c in Controls)
            {
                // Every DevExpress editor here derives from BaseEdit, and the labels and buttons
                // do not, so only the input fields are emptied.
                if (c is BaseEdit) c.Text = "";
            }
            Combobox_cate.EditValue = null;
            Combobox_tema.EditValue = null;
            Combobox_rate_option.SelectedIndex = 0;
            Combobox_punit.Text = "EA";
            Text = "상품등록";
            // Emptying Textbox_pcode above clears form_exit through TextChanged, so the flag is
            // set last.
            form_exit = true;
            Textbox_pcode.Focus();
        }

        /// <summary>The stock-unit list (frmPunit); the units are read again when it closes.</summary>
        private void Button_punit_Click(object sender, EventArgs e)
        {
            // Load_list clears the unit items, so the current text is saved here and put back
            // afterwards.
            string unit = Combobox_punit.Text;
            using (frmPunit frm = new frmPunit())
            {
                frm.ShowDialog(this);
            }
            Load_list();
            Combobox_punit.Text = unit;
        }

        /// <summary>The category list (frmComCode, group Category): the row chosen there becomes the product's category.</summary>
        private void Button_cate_Click(object sender, EventArgs e)
        {
            // DB_Comcode carries state into frmComCode and back. num is nulled so that a non-null
            // value after the dialog means a row was chosen there.
            DB_Comcode.group_code_id = "Category";
            DB_Comcode.num = null;
            using (frmComCode frm = new frmComCode())
            {
                frm.ShowDialog(this);
            }
            // When nothing was chosen, the previous category is kept. It is captured before
            // Load_list replaces the DataSource.
            object cate = DB_Comcode.num ?? Combobox_cate.EditValue;
            Load_list();
            Combobox_cate.EditValue = cate;
        }

        private void Textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the next control in tab order, while any other key marks the
            // form as changed.
            if (e.KeyChar == '\r')
            {
                SelectNextControl((Control)sender, true, true, true, true);
            }
            else
            {
                form_exit = false;
            }
        }

        private void INPUTPRODUCT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            // KeyPreview routes these keys to the form from any field, so Ctrl+S saves and closes
            // and Ctrl+N saves and clears.
            if (e.Control && e.KeyCode == Keys.S) Button_input_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.N) Button_addinput_Click(sender, e);
        }

        private void INPUTPRODUCT_Closing(object sender, FormClosingEventArgs e)
        {
            // The prompt is skipped when Dbconn.message is true or nothing is unsaved; answering
            // anything but Yes cancels the close.
            if (!Dbconn.message && !form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void exception(String ee)
        {
            // Every handler's caught exception text ends up here.
            SelvaLin_Common.exception(ee);
        }
    }
}
