/*
 * Dialog that collects one product line (code, name, spec, quantity, unit, price and memo) and
 * hands it to the owning INPUTTAX form through List_add, or through List_update when check marks
 * an edit. Each key release in the name box runs Dbconn.quick_search_product and lists the
 * matching names in a drop-down list whose item order matches the dtss rows. F12, the search
 * button or Ctrl+F open frmSearchProducts instead and load the picked product through
 * Db_load_productinfo. save_product validates quantity and price with Check_int and check_limit,
 * copies the boxes into data and then either closes or, when continues is set by the save-and-add
 * button, clears the boxes for the next item. For an edit the caller sets check and data before
 * the form is shown, because ADDPRODUCT_Load copies data into the boxes.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

#endregion

namespace selvalin
{
    /// <summary>
    ///     Summary description for ADDPRODUCT2.
    /// </summary>
    public class ADDPRODUCT2 : XtraForm
    {
        /// <summary>
        /// Database helper used for queries and default values; every exception caught in this form
        /// is passed to its exception method.
        /// </summary>
        private readonly DBCONN Dbconn;
        /// <summary>
        /// Owner form, cast in the constructor; it receives saved items and the price-table
        /// request.
        /// </summary>
        private readonly INPUTTAX form1;
        /// <summary>
        /// Shared slots: 0 row key, 1 name, 2 spec, 3 quantity, 4 price, 7 unit, 8 code, 9 memo.
        /// The constructor fills all ten with "" so that comparisons against "" hold before
        /// anything is stored.
        /// </summary>
        public string[] data;
        public string type;
        /// <summary>
        /// Passed to frmSearchProducts; the constructor sets it to "0" and nothing in this form
        /// changes it.
        /// </summary>
        public string o_num;
        /// <summary>
        /// Number of the product last picked in the search dialog. It is not reset between
        /// searches, so a later search closed without a pick reloads this product.
        /// </summary>
        private string pnum = "";
        private string pname = "";
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label5;
        private LabelControl label6;
        private TextEdit Textbox_pstandard;
        private TextEdit Textbox_unit;
        private TextEdit Textbox_price;
        private SimpleButton Button_addproduct;
        private SimpleButton Button_exit;
        private SimpleButton Button_search;
        private GroupBox groupBox1;
        private ImageList i2;
        /// <summary>
        /// True when editing an existing line: Load then fills the boxes from data, and
        /// save_product calls List_update with data[0] as the key. A save-and-add clears it.
        /// </summary>
        public bool check;
        private SimpleButton Button_conadd;
        /// <summary>
        /// Set by the save-and-add path. save_product reads it to choose between closing and
        /// clearing, and resets it after a successful save.
        /// </summary>
        private bool continues;
        private TextEdit Textbox_pname;
        /// <summary>
        /// Set after each save_product call, so the next Return release in the name box only clears
        /// it instead of moving focus to the spec box.
        /// </summary>
        private bool block_up;
        private TextEdit Label_punit;
        private ListBox Listbox_product;
        private LinkLabel Link_relation;
        private ContextMenu Context_relation;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private LabelControl label7;
        private TextEdit Textbox_pcode;
        private TextEdit Textbox_memo;
        private LabelControl lbl_memos;
        private IContainer components;
        /// <summary>
        /// Result of the last quick search: row i backs list item i, and column 2 holds the listed
        /// name.
        /// </summary>
        private DataTable dtss;

        #region INIT

        /// <summary>
        /// data is filled before the try so the slots hold "" even if setup fails. The owner cast
        /// throws when form is not an INPUTTAX, and the catch reports that through
        /// Dbconn.exception.
        /// </summary>
        public ADDPRODUCT2(Form form, DBCONN Dbconn, string type, int lang)
        {
            data = new string[10];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = "";
            }
            try
            {
                InitializeComponent();
                // Nothing in this form sets DialogResult to OK, so saved items reach the caller
                // through List_add or List_update, not through the dialog result.
                DialogResult = DialogResult.Cancel;
                this.Dbconn = Dbconn;
                Dbconn.dbConnectionCheck(false);
                this.type = type;
                o_num = "0";
                form1 = (INPUTTAX) form;
                // With lang 1 the name box switches from the Hangul input mode set in
                // InitializeComponent to alphanumeric input.
                if (lang == 1)
                {
                    Textbox_pname.ImeMode = ImeMode.Alpha;
                }
                style(this);
                check = false;
                continues = false;
                Textbox_pname.Focus();
                Listbox_product.Visible = false;
                // Quantity and price start from values returned by Dbconn.com; save-and-add
                // restores the same values.
                Textbox_unit.Text = Dbconn.com("1", false, "unit");
                Textbox_price.Text = Dbconn.com("0", false, "price");
                // Only the fourth menu entry, the product price table, stays visible.
                Context_relation.MenuItems[0].Visible = false;
                Context_relation.MenuItems[1].Visible = false;
                Context_relation.MenuItems[2].Visible = false;
                Listbox_product.Visible = false;
            }
            catch (Exception e3)
            {
                Dbconn.exception(e3.ToString());
            }
        }

        /// <summary>
        /// Walks the control tree depth first. WinForms buttons and labels (a LinkLabel counts as a
        /// Label) get the system flat style, and every control except a GroupBox gets black text.
        /// groupBox1 therefore keeps the blue title colour set in InitializeComponent, while its
        /// children still turn black through the recursive call.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control sub_ctrl in parent.Controls)
                {
                    Button bt = sub_ctrl as Button;
                    GroupBox g = sub_ctrl as GroupBox;
                    Label l = sub_ctrl as Label;
                    if (bt != null)
                    {
                        bt.FlatStyle = FlatStyle.System;
                    }
                    else if (l != null)
                    {
                        l.FlatStyle = FlatStyle.System;
                    }
                    if (g == null)
                    {
                        sub_ctrl.ForeColor = Color.Black;
                    }
                    style(sub_ctrl);
                }
            }

            catch (Exception e42)
            {
                Dbconn.exception(e42.ToString());
            }
        }

        #endregion

        #region FORM DISPOSE

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Listbox_product sits just under the name box, over the code, spec and
        /// unit boxes, and stays hidden until a quick search, so it acts as a drop-down. KeyPreview
        /// lets ADDPRODUCT_KeyUp see Esc and the Ctrl shortcuts from any child control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label2 = new LabelControl();
            label3 = new LabelControl();
            label5 = new LabelControl();
            label6 = new LabelControl();
            Textbox_pname = new TextEdit();
            Textbox_pstandard = new TextEdit();
            Textbox_unit = new TextEdit();
            Textbox_price = new TextEdit();
            Button_addproduct = new SimpleButton();
            Button_exit = new SimpleButton();
            i2 = new ImageList(components);
            Button_search = new SimpleButton();
            groupBox1 = new GroupBox();
            Listbox_product = new ListBox();
            Textbox_pcode = new TextEdit();
            label7 = new LabelControl();
            Label_punit = new TextEdit();
            Button_conadd = new SimpleButton();
            Link_relation = new LinkLabel();
            Context_relation = new ContextMenu();
            menuItem1 = new MenuItem();
            menuItem2 = new MenuItem();
            menuItem3 = new MenuItem();
            menuItem4 = new MenuItem();
            Textbox_memo = new TextEdit();
            lbl_memos = new LabelControl();
            ((ISupportInitialize) Textbox_pname.Properties).BeginInit();
            ((ISupportInitialize) Textbox_pstandard.Properties).BeginInit();
            ((ISupportInitialize) Textbox_unit.Properties).BeginInit();
            ((ISupportInitialize) Textbox_price.Properties).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize) Textbox_pcode.Properties).BeginInit();
            ((ISupportInitialize) Label_punit.Properties).BeginInit();
            ((ISupportInitialize) Textbox_memo.Properties).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.Appearance.Font = new Font("굴림", 9F);
            label2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            label2.Location = new Point(30, 24);
            label2.Name = "label2";
            label2.Size = new Size(40, 12);
            label2.TabIndex = 1;
            label2.Text = "상품명:";
            // 
            // label3
            // 
            label3.Appearance.Font = new Font("굴림", 9F);
            label3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            label3.Location = new Point(42, 76);
            label3.Name = "label3";
            label3.Size = new Size(28, 12);
            label3.TabIndex = 2;
            label3.Text = "규격:";
            // 
            // label5
            // 
            label5.Appearance.Font = new Font("굴림", 9F);
            label5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            label5.Location = new Point(42, 102);
            label5.Name = "label5";
            label5.Size = new Size(28, 12);
            label5.TabIndex = 4;
            label5.Text = "수량:";
            // 
            // label6
            // 
            label6.Appearance.Font = new Font("굴림", 9F);
            label6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            label6.Location = new Point(42, 127);
            label6.Name = "label6";
            label6.Size = new Size(28, 12);
            label6.TabIndex = 5;
            label6.Text = "단가:";
            // 
            // Textbox_pname
            // 
            Textbox_pname.ImeMode = ImeMode.Hangul;
            Textbox_pname.Location = new Point(76, 21);
            Textbox_pname.Name = "Textbox_pname";
            Textbox_pname.Properties.Appearance.Font = new Font("굴림", 9F);
            Textbox_pname.Properties.Appearance.Options.UseFont = true;
            Textbox_pname.Properties.MaxLength = 50;
            Textbox_pname.Size = new Size(160, 18);
            Textbox_pname.TabIndex = 0;
            Textbox_pname.KeyUp += Textbox_pname_KeyUp;
            Textbox_pname.Leave += Textbox_pname_Leave;
            // 
            // Textbox_pstandard
            // 
            Textbox_pstandard.ImeMode = ImeMode.Hangul;
            Textbox_pstandard.Location = new Point(76, 73);
            Textbox_pstandard.Name = "Textbox_pstandard";
            Textbox_pstandard.Properties.Appearance.BackColor = SystemColors.Menu;
            Textbox_pstandard.Properties.Appearance.Font = new Font("굴림", 9F);
            Textbox_pstandard.Properties.Appearance.Options.UseBackColor = true;
            Textbox_pstandard.Properties.Appearance.Options.UseFont = true;
            Textbox_pstandard.Properties.MaxLength = 10;
            Textbox_pstandard.Size = new Size(160, 18);
            Textbox_pstandard.TabIndex = 2;
            Textbox_pstandard.KeyPress += Textbox_pstandard_KeyPress;
            // 
            // Textbox_unit
            // 
            Textbox_unit.EditValue = "1";
            Textbox_unit.Location = new Point(76, 99);
            Textbox_unit.Name = "Textbox_unit";
            Textbox_unit.Properties.Appearance.Font = new Font("굴림", 9F);
            Textbox_unit.Properties.Appearance.Options.UseFont = true;
            Textbox_unit.Properties.Appearance.Options.UseTextOptions = true;
            Textbox_unit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            Textbox_unit.Properties.MaxLength = 10;
            Textbox_unit.Size = new Size(102, 18);
            Textbox_unit.TabIndex = 3;
            Textbox_unit.TextChanged += Textbox_unit_TextChanged;
            Textbox_unit.Enter += Textbox_unit_Enter;
            Textbox_unit.KeyPress += Textbox_unit_KeyPress;
            // 
            // Textbox_price
            // 
            Textbox_price.EditValue = "0";
            Textbox_price.Location = new Point(76, 124);
            Textbox_price.Name = "Textbox_price";
            Textbox_price.Properties.Appearance.Font = new Font("굴림", 9F);
            Textbox_price.Properties.Appearance.Options.UseFont = true;
            Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
            Textbox_price.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            Textbox_price.Properties.MaxLength = 10;
            Textbox_price.Size = new Size(162, 18);
            Textbox_price.TabIndex = 5;
            Textbox_price.Enter += Textbox_price_Enter;
            Textbox_price.KeyPress += Textbox_price_KeyPress;
            // 
            // Button_addproduct
            // 
            Button_addproduct.Appearance.Font = new Font("굴림", 9F);
            Button_addproduct.Appearance.Options.UseFont = true;
            Button_addproduct.Location = new Point(194, 202);
            Button_addproduct.Name = "Button_addproduct";
            Button_addproduct.Size = new Size(76, 25);
            Button_addproduct.TabIndex = 7;
            Button_addproduct.Text = "저 장";
            Button_addproduct.Click += Button_addproduct_Click;
            // 
            // Button_exit
            // 
            Button_exit.Appearance.Font = new Font("굴림", 9F);
            Button_exit.Appearance.Options.UseFont = true;
            Button_exit.Location = new Point(274, 202);
            Button_exit.Name = "Button_exit";
            Button_exit.Size = new Size(76, 25);
            Button_exit.TabIndex = 8;
            Button_exit.Text = "취 소";
            Button_exit.Click += Button_exit_Click;
            // 
            // i2
            // 
            i2.ColorDepth = ColorDepth.Depth8Bit;
            i2.ImageSize = new Size(1, 16);
            i2.TransparentColor = Color.Transparent;
            // 
            // Button_search
            // 
            Button_search.Appearance.Font = new Font("굴림", 9F);
            Button_search.Appearance.Options.UseFont = true;
            Button_search.ImageIndex = 0;
            Button_search.Location = new Point(248, 20);
            Button_search.Name = "Button_search";
            Button_search.Size = new Size(76, 25);
            Button_search.TabIndex = 1;
            Button_search.Text = "상품선택(&F)";
            Button_search.Click += Button_search_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lbl_memos);
            groupBox1.Controls.Add(Textbox_memo);
            groupBox1.Controls.Add(Listbox_product);
            groupBox1.Controls.Add(Textbox_pcode);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(Label_punit);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(Button_search);
            groupBox1.Controls.Add(Textbox_pname);
            groupBox1.Controls.Add(Textbox_pstandard);
            groupBox1.Controls.Add(Textbox_unit);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(Textbox_price);
            groupBox1.Font = new Font("굴림", 9F);
            groupBox1.ForeColor = Color.FromArgb(0, 67, 209);
            groupBox1.Location = new Point(8, 9);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(344, 177);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "상품입력";
            // 
            // Listbox_product
            // 
            Listbox_product.BorderStyle = BorderStyle.FixedSingle;
            Listbox_product.Font = new Font("굴림", 9F);
            Listbox_product.ItemHeight = 12;
            Listbox_product.Location = new Point(76, 38);
            Listbox_product.Name = "Listbox_product";
            Listbox_product.Size = new Size(266, 86);
            Listbox_product.TabIndex = 135;
            Listbox_product.SelectedValueChanged += Listbox_product_SelectedValueChanged;
            Listbox_product.KeyUp += Listbox_product_KeyUp;
            Listbox_product.MouseUp += Listbox_product_MouseUp;
            // 
            // Textbox_pcode
            // 
            Textbox_pcode.ImeMode = ImeMode.Alpha;
            Textbox_pcode.Location = new Point(76, 47);
            Textbox_pcode.Name = "Textbox_pcode";
            Textbox_pcode.Properties.Appearance.BackColor = SystemColors.Menu;
            Textbox_pcode.Properties.Appearance.Font = new Font("굴림", 9F);
            Textbox_pcode.Properties.Appearance.Options.UseBackColor = true;
            Textbox_pcode.Properties.Appearance.Options.UseFont = true;
            Textbox_pcode.Properties.MaxLength = 20;
            Textbox_pcode.Size = new Size(160, 18);
            Textbox_pcode.TabIndex = 1;
            // 
            // label7
            // 
            label7.Appearance.Font = new Font("굴림", 9F);
            label7.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            label7.Location = new Point(18, 50);
            label7.Name = "label7";
            label7.Size = new Size(52, 12);
            label7.TabIndex = 137;
            label7.Text = "제품코드:";
            // 
            // Label_punit
            // 
            Label_punit.Location = new Point(182, 99);
            Label_punit.Name = "Label_punit";
            Label_punit.Properties.Appearance.Font = new Font("굴림", 9F);
            Label_punit.Properties.Appearance.Options.UseFont = true;
            Label_punit.Properties.MaxLength = 10;
            Label_punit.Size = new Size(56, 18);
            Label_punit.TabIndex = 4;
            Label_punit.KeyPress += Label_punit_KeyPress;
            // 
            // Button_conadd
            // 
            Button_conadd.Appearance.Font = new Font("굴림", 9F);
            Button_conadd.Appearance.Options.UseFont = true;
            Button_conadd.Location = new Point(114, 202);
            Button_conadd.Name = "Button_conadd";
            Button_conadd.Size = new Size(76, 25);
            Button_conadd.TabIndex = 6;
            Button_conadd.Text = "저장후추가";
            Button_conadd.Click += Button_conadd_Click;
            // 
            // Link_relation
            // 
            Link_relation.Font = new Font("굴림", 9F);
            Link_relation.Location = new Point(10, 206);
            Link_relation.Name = "Link_relation";
            Link_relation.Size = new Size(72, 13);
            Link_relation.TabIndex = 12;
            Link_relation.TabStop = true;
            Link_relation.Text = "관련항목>>";
            Link_relation.Click += Link_relation_Click;
            // 
            // Context_relation
            // 
            Context_relation.MenuItems.AddRange(new MenuItem[] { menuItem1, menuItem2, menuItem3, menuItem4 });
            // 
            // menuItem1
            // 
            menuItem1.Index = 0;
            menuItem1.Text = "상품별 최종매출 내역";
            menuItem1.Click += menuItem1_Click;
            // 
            // menuItem2
            // 
            menuItem2.Index = 1;
            menuItem2.Text = "업체별상품단가표";
            menuItem2.Click += menuItem2_Click;
            // 
            // menuItem3
            // 
            menuItem3.Index = 2;
            menuItem3.Text = "상품별업체단가표";
            menuItem3.Click += menuItem3_Click;
            // 
            // menuItem4
            // 
            menuItem4.Index = 3;
            menuItem4.Text = "상품단가표";
            menuItem4.Click += menuItem4_Click;
            // 
            // Textbox_memo
            // 
            Textbox_memo.ImeMode = ImeMode.Hangul;
            Textbox_memo.Location = new Point(76, 148);
            Textbox_memo.Name = "Textbox_memo";
            Textbox_memo.Properties.Appearance.Font = new Font("굴림", 9F);
            Textbox_memo.Properties.Appearance.Options.UseFont = true;
            Textbox_memo.Properties.MaxLength = 50;
            Textbox_memo.Size = new Size(162, 18);
            Textbox_memo.TabIndex = 138;
            Textbox_memo.KeyPress += Textbox_memo_KeyPress;
            // 
            // lbl_memos
            // 
            lbl_memos.Appearance.Font = new Font("굴림", 9F);
            lbl_memos.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            lbl_memos.Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
            lbl_memos.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lbl_memos.AutoSizeMode = LabelAutoSizeMode.None;
            lbl_memos.Location = new Point(5, 145);
            lbl_memos.Name = "lbl_memos";
            lbl_memos.Size = new Size(65, 27);
            lbl_memos.TabIndex = 139;
            lbl_memos.Text = "메모:";
            // 
            // ADDPRODUCT2
            // 
            Appearance.Font = new Font("굴림", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleBaseSize = new Size(6, 14);
            ClientSize = new Size(358, 239);
            Controls.Add(Link_relation);
            Controls.Add(Button_conadd);
            Controls.Add(groupBox1);
            Controls.Add(Button_addproduct);
            Controls.Add(Button_exit);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            LookAndFeel.SkinName = "VS2010";
            LookAndFeel.UseDefaultLookAndFeel = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ADDPRODUCT2";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "상품 추가";
            Load += ADDPRODUCT_Load;
            KeyUp += ADDPRODUCT_KeyUp;
            ((ISupportInitialize) Textbox_pname.Properties).EndInit();
            ((ISupportInitialize) Textbox_pstandard.Properties).EndInit();
            ((ISupportInitialize) Textbox_unit.Properties).EndInit();
            ((ISupportInitialize) Textbox_price.Properties).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize) Textbox_pcode.Properties).EndInit();
            ((ISupportInitialize) Label_punit.Properties).EndInit();
            ((ISupportInitialize) Textbox_memo.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region 상품 찾기

        /// <summary>
        /// With choice "button" the search dialog opens with an empty filter; any other value (F12
        /// passes "button2") filters by the typed name. The list is hidden first so it does not
        /// stay over the boxes while the modal dialog is open.
        /// </summary>
        private void Show_result(string choice)
        {
            try
            {
                string cnvstring = "";
                if (choice != "button")
                {
                    cnvstring = Textbox_pname.Text;
                }
                using (frmSearchProducts searchProducts = new frmSearchProducts(cnvstring, Dbconn, o_num))
                {
                    if (Listbox_product.Visible)
                    {
                        Listbox_product.Visible = false;
                    }
                    searchProducts.ShowDialog(this);
                    // An empty select_num means nothing was picked, and pname and pnum keep the
                    // previous choice.
                    if (searchProducts.select_num != "")
                    {
                        pname = searchProducts.selectname;
                        pnum = searchProducts.select_num;
                    }
                }
                try
                {
                    // Fills code, name, spec and unit from the first row of the product record and
                    // leaves quantity, price and memo as typed. An empty table makes Rows[0]
                    // throw; the inner catch reports it and the focus move to quantity is skipped.
                    if (pnum != "")
                    {
                        using (DataTable dtt = Dbconn.Db_load_productinfo(pnum))
                        {
                            Textbox_pcode.Text = dtt.Rows[0]["제품코드"].ToString();
                            Textbox_pname.Text = dtt.Rows[0]["제품명"].ToString();
                            Textbox_pstandard.Text = dtt.Rows[0]["규격"].ToString();
                            Label_punit.Text = dtt.Rows[0]["단위"].ToString();
                        }
                    }
                    Textbox_unit.Focus();
                }
                catch (Exception e4)
                {
                    Dbconn.exception(e4.ToString());
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        #endregion

        #region 상품 저장

        /// <summary>
        /// Checks run in the order quantity, price, amount limit. The first failure shows a
        /// message, focuses its box and stops. Example: quantity "2" and price "1500" pass all
        /// three checks, then the boxes are copied into data and handed to the owner.
        /// </summary>
        private void save_product()
        {
            try
            {
                // Check_int returns true for text it rejects, so true here means an invalid
                // quantity.
                if (Textbox_unit.Text.Trim() == "" || Check_int(Textbox_unit.Text.Trim()))
                {
                    MessageBox.Show("수량이 잘못입력되었습니다.");
                    Textbox_unit.Focus();
                }
                else if (Textbox_price.Text.Trim() == "" || Check_int(Textbox_price.Text.Trim()))
                {
                    MessageBox.Show("단가가 잘못입력되었습니다.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Textbox_price.Focus();
                }
                else if (check_limit(Textbox_price.Text, Textbox_unit.Text, "1"))
                {
                    //limit  한도를 검사한다.
                    MessageBox.Show("계산금액의 한도를 초과하였습니다.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Textbox_price.Focus();
                }
                else
                {
                    Dbconn.dbConnectionCheck(false);
                    data[1] = Textbox_pname.Text;
                    data[2] = Textbox_pstandard.Text;
                    data[3] = Textbox_unit.Text;
                    data[4] = Textbox_price.Text;
                    data[7] = Label_punit.Text;
                    data[8] = Textbox_pcode.Text;
                    data[9] = Textbox_memo.Text;
                    // New lines go through List_add with two extra "0" arguments. Edits go through
                    // List_update keyed by data[0]; Convert.ToInt32 throws when data[0] is not a
                    // number, and the catch below reports it.
                    if (!check)
                    {
                        form1.List_add(Textbox_pname.Text, Textbox_pstandard.Text, Textbox_unit.Text, Textbox_price.Text, Label_punit.Text, Textbox_pcode.Text, Textbox_memo.Text, "0", "0");
                    }
                    else
                    {
                        // 상품수정 부분
                        form1.List_update(Convert.ToInt32(data[0]), Textbox_pname.Text, Textbox_pstandard.Text, Textbox_unit.Text, Textbox_price.Text, Label_punit.Text, Textbox_pcode.Text, Textbox_memo.Text);
                    }
                    form1.form_exit = false;
                    if (!continues)
                    {
                        Close();
                    }
                    else
                    {
                        // Clears the item boxes for the next entry. The memo box is not cleared,
                        // so its text carries over. Resetting data[0] and check makes the next
                        // save an add rather than an update.
                        Textbox_pcode.Text = "";
                        Textbox_pname.Text = "";
                        Textbox_pstandard.Text = "";
                        Textbox_unit.Text = Dbconn.com("1", false, "unit");
                        Textbox_price.Text = Dbconn.com("0", false, "price");
                        Label_punit.Text = "";
                        data[0] = "";
                        check = false;
                    }
                    continues = false;
                }
                // Runs even when validation failed, so a Return release that lands in the name box
                // right after this call is ignored once.
                block_up = true;
                Textbox_pname.Focus();
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        /// <summary>
        /// 계산금액의 한도를 계산하여 리턴값을 돌려준다.
        /// </summary>
        /// <param name="price"> 계산할 금액</param>
        /// <param name="unit"></param>
        /// <param name="choice"></param>
        /// <returns></returns>
        private bool check_limit(string price, string unit, string choice)
        {
            long limits = 0;
            try
            {
                // Only choice "1" is checked; any other value returns false.
                if (choice == "1")
                {
                    // Digit-count test done before any arithmetic: the integer digits of price,
                    // plus the characters of unit, plus Dbconn.dot, plus one, must not exceed 14.
                    // For price "1234567.5", unit "100" and a dot of 2 that gives 7+3+2+1 = 13, so
                    // the check continues.
                    if (price.Split('.')[0].Length + unit.Length + Dbconn.dot + 1 > 14)
                    {
                        return true;
                    }
                    // The amount is price times quantity plus a tenth of the price times quantity,
                    // each part passed through Dbconn.ConvertInt64. For whole values, price 1000
                    // and unit 3 give 3000 + 100*3 = 3300, four digits and within the limit.
                    limits = Dbconn.ConvertInt64(
                        Convert.ToDouble(price) * Dbconn.ConvertInt64(unit));
                    limits = limits + Dbconn.ConvertInt64(Convert.ToDouble(price) / 10) *
                             (Dbconn.ConvertInt64(unit));
                    // A long prints without a decimal point, so the split keeps the whole digit
                    // string; more than 13 characters means over the limit.
                    if (limits.ToString().Split('.')[0].Length > 13)
                    {
                        return true;
                    }
                }
            }
            catch
            {
                // Any parse or conversion failure counts as over the limit, so the line is not
                // saved.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the text is rejected. For text not starting with '-', digits pass
        /// (Char.IsNumber also accepts other Unicode numeric characters) and one '.' is allowed; a
        /// second dot or any other character ends the scan with true. "12.5" gives false, "1.2.3"
        /// gives true at the second dot, and "3a" gives true. Empty text gives false, so callers
        /// test for blank text first.
        /// </summary>
        private bool Check_int(string str)
        {
            int cnt = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i) && !(str.Substring(0,1) == "-"))
                    {
                        if (str.Substring(i, 1) == ".")
                        {
                            if (cnt > 0)
                            {
                                return true;
                            }
                            cnt++;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
            return false;
        }

        #endregion

        #region EVENT CLICK LISTBOX

        /// <summary>
        /// The list index equals the dtss row index because Textbox_pname_KeyUp adds one item per
        /// row, in order. save_product later overwrites data[3] and data[4] from the boxes.
        /// </summary>
        private void Listbox_product_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (Listbox_product.SelectedIndex != -1)
                {
                    // Fills data and the boxes from the selected dtss row. The name box was
                    // already filled by SelectedValueChanged. In edit mode data[0] keeps the row key.
                    if (!check)
                    {
                        data[0] = dtss.Rows[Listbox_product.SelectedIndex][0].ToString();
                    }
                    data[8] = dtss.Rows[Listbox_product.SelectedIndex][1].ToString();
                    data[1] = dtss.Rows[Listbox_product.SelectedIndex][2].ToString();
                    data[2] = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    data[3] = dtss.Rows[Listbox_product.SelectedIndex][4].ToString();
                    data[4] = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                    Textbox_pstandard.Text = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    Label_punit.Text = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                    Textbox_pcode.Text = dtss.Rows[Listbox_product.SelectedIndex][1].ToString();
                    if (Listbox_product.Visible)
                    {
                        Listbox_product.Visible = false;
                    }
                    Textbox_unit.Focus();
                }
                else
                {
                    // A click that selects nothing hides the list.
                    Listbox_product.Visible = false;
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        /// <summary>
        /// Puts the highlighted name into the name box while the user browses with the mouse or
        /// arrows. Setting Text does not raise KeyUp, so no new quick search starts, and SelectAll
        /// lets the next typed key replace the name.
        /// </summary>
        private void Listbox_product_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_product.SelectedIndex != -1)
            {
                Textbox_pname.Text = Listbox_product.SelectedItem.ToString();
                Textbox_pname.SelectAll();
            }
        }

        /// <summary>
        /// Return accepts the highlighted row the same way a mouse click does, and also sets the
        /// name text.
        /// </summary>
        private void Listbox_product_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_product.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!check)
                    {
                        data[0] = dtss.Rows[Listbox_product.SelectedIndex][0].ToString();
                    }
                    data[8] = dtss.Rows[Listbox_product.SelectedIndex][1].ToString();
                    data[1] = dtss.Rows[Listbox_product.SelectedIndex][2].ToString();
                    data[2] = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    data[3] = dtss.Rows[Listbox_product.SelectedIndex][4].ToString();
                    data[4] = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                    Textbox_pstandard.Text = dtss.Rows[Listbox_product.SelectedIndex][3].ToString();
                    Label_punit.Text = dtss.Rows[Listbox_product.SelectedIndex][5].ToString();
                    Textbox_pcode.Text = dtss.Rows[Listbox_product.SelectedIndex][1].ToString();
                    Textbox_pname.Text = Listbox_product.SelectedItem.ToString();
                    Listbox_product.Visible = false;
                    Textbox_unit.Focus();
                    return;
                }
                // Up on the first item hands focus back to the name box, so the arrow keys move
                // between the box and the list.
                if (e.KeyCode == Keys.Up )
                {
                    if (Listbox_product.SelectedItem == Listbox_product.Items[0])
                    {
                        Textbox_pname.Focus();
                        Textbox_pname.SelectAll();
                    }
                    return;
                }
            }
            else
            {
                // With nothing selected, any key release returns focus to the name box.
                Textbox_pname.Focus();
            }
        }

        #endregion

        #region EVENT EDITBOX KEYUP

        private void Textbox_pname_KeyUp(object sender, KeyEventArgs e)
        {
            // IME composition keys are skipped so that a half-built Hangul syllable does not start
            // a search.
            if (e.KeyCode == Keys.ProcessKey)
            {
                return;
            }
            // Up enters the list only when it is showing; Down enters it even when it is hidden.
            // Both select the first item, which fills the name box through SelectedValueChanged.
            if (e.KeyCode == Keys.Up )
            {
                if (Listbox_product.Visible)
                {
                    Listbox_product.Focus();
                    if (Listbox_product.Items.Count != 0)
                    {
                        Listbox_product.SelectedItem = Listbox_product.Items[0];
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_product.Focus();
                if (Listbox_product.Items.Count != 0)
                {
                    Listbox_product.SelectedItem = Listbox_product.Items[0];
                }
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 opens the search dialog filtered by the typed name.
                Show_result("button2");
            }

            else if (e.KeyCode == Keys.Return)
            {
                // block_up is set by save_product, so the first Return release after a save only
                // clears it.
                if (block_up == false)
                {
                    Textbox_pstandard.Focus();
                }
                else
                {
                    block_up = false;
                }
            }
            else
            {
                // Every other key reruns the search with the untrimmed text and rebuilds the list
                // from the new dtss. The list shows even when there are no matches, and a blank
                // box hides it.
                try
                {
                    Listbox_product.Items.Clear();
                    if (Textbox_pname.Text.Trim() != "")
                    {

                        dtss = Dbconn.quick_search_product(Textbox_pname.Text);
                        if (dtss.Rows.Count != 0)
                        {
                            for (int k = 0; k < dtss.Rows.Count; k++)
                            {
                                Listbox_product.Items.Add(dtss.Rows[k][2]);
                            }
                        }
                        Listbox_product.Visible = true;
                    }
                    else
                    {
                        if (Listbox_product.Visible)
                        {
                            Listbox_product.Visible = false;
                        }
                    }
                }
                catch (Exception e1)
                {
                    Dbconn.exception(e1.ToString());
                }
            }
        }

        #endregion

        #region EVENT EDITBOX LEAVE

        /// <summary>
        /// Hides the list when focus leaves the name box for anything but the list itself, so
        /// moving into the list does not close it.
        /// </summary>
        private void Textbox_pname_Leave(object sender, EventArgs e)
        {
            if (!Listbox_product.Focused && Listbox_product.Visible)
            {
                Listbox_product.Visible = false;
            }
        }

        #endregion

        #region EVENT CLICK RELATION MENU

        private void Link_relation_Click(object sender, EventArgs e)
        {
            // Opens the menu 12 pixels below the link's top edge, under its text.
            Context_relation.Show(Link_relation, new Point(0, 12));
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The request carries product details only when there is a product key (data[0] neither ""
        /// nor "0"): slots 8, 1, 2 and 3 joined by commas form one string, and slots 1, 2 and 3
        /// form the other. Otherwise both strings are empty. The date is always passed empty.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlstr = "", sqlstr1 = "";
                string names = "상품단가표";
                if (data[0] != "" && data[0] != "0")
                {
                    sqlstr = data[8] + "," + data[1] + "," + data[2] + "," + data[3];
                    sqlstr1 = data[1] + "," + data[2] + "," + data[3];
                }
                diagram_show(names, "", sqlstr1, sqlstr);
            }
            catch (Exception e1)
            {
                Dbconn.exception(e1.ToString());
            }
        }

        #endregion

        #region METHOD DIAGRAME

        /// <summary>
        /// Forwards the same arguments to the owner's diagram_show and reports errors instead of
        /// throwing them.
        /// </summary>
        private void diagram_show(string names, string date, string text, string data1)
        {
            try
            {
                form1.diagram_show(names, date, text, data1);
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        #endregion

        #region EVENT KEYPRESS

        /// <summary>
        /// Return moves focus along the chain name, spec, quantity, unit, price, memo, save-and-add
        /// button; this step goes from quantity to unit.
        /// </summary>
        private void Textbox_unit_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    Label_punit.Focus();
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        /// <summary>
        /// Return in the price box moves on to the memo box.
        /// </summary>
        private void Textbox_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    Textbox_memo.Focus();
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        private void Combobox_type_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    Button_addproduct.Focus();
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        /// <summary>
        /// The last step of the Return chain leaves the save-and-add button focused.
        /// </summary>
        private void Textbox_memo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    Button_conadd.Focus();
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        #endregion

        #region EVENT CLICK BUTTON

        private void Button_search_Click(object sender, EventArgs e)
        {
            // The button searches with an empty filter, while F12 in the name box uses the typed
            // text.
            Show_result("button");
        }

        #endregion

        #region BUTTON CLICK - ADD NEXT PRODUCT SALE

        private void ADDPRODUCT_Load(object sender, EventArgs e)
        {
            // The memo label text comes from Dbconn.LoadMemoColumnName.
            lbl_memos.Text = Dbconn.LoadMemoColumnName();
            try
            {
                // This runs at first show, so for an edit the caller must set check and data
                // beforehand; new-item mode keeps the constructor defaults.
                if (check)
                {
                    Textbox_pname.Text = data[1];
                    Textbox_pstandard.Text = data[2];
                    // A blank quantity becomes "0" through Textbox_unit_TextChanged.
                    Textbox_unit.Text = data[3];
                    Textbox_price.Text = data[4];
                    Label_punit.Text = data[7];
                    Textbox_pcode.Text = data[8];
                    Textbox_memo.Text = data[9]; 
                }
            }
            catch (Exception ex)
            { Dbconn.exception(ex.ToString()); }
        }

        private void Button_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                // save_product reads continues, so it must be set before the call. It is reset
                // only after a successful save, but both save buttons set it before every call.
                continues = true;
                save_product();
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        #endregion

        #region EVENT KEYPRESS ENTER

        /// <summary>
        /// Return in the spec box moves on to the quantity box.
        /// </summary>
        private void Textbox_pstandard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_unit.Focus();
            }
        }

        private void Label_punit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Return in the unit box moves on to the price box.
                Textbox_price.Focus();
            }
        }

        #endregion

        #region EVENT KEYDOWN

        /// <summary>
        /// KeyPreview sends keys from every child control here. Esc closes the form; Ctrl+S saves
        /// and closes, Ctrl+F opens the unfiltered search, and Ctrl+N saves and clears for the next
        /// item.
        /// </summary>
        private void ADDPRODUCT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        Button_addproduct_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.F)
                    {
                        Button_search_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Button_conadd_Click(sender, e);
                    }
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        #endregion

        #region EVENT CLICK SAVE, CANCEL BUTTON - CLOSE

        private void Button_addproduct_Click(object sender, EventArgs e)
        {
            // Clearing continues makes a successful save close the dialog.
            continues = false;
            save_product();
        }

        private void Button_exit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes without saving. Items already saved through save-and-add stay with the
                // owner.
                Close();
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        #endregion

        #region QUANTITY, PRICE

        private void Textbox_unit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the quantity from staying blank by turning blank text into "0". The
                // assignment raises TextChanged again, which then stops because "0" is not blank.
                if (Textbox_unit.Text.Trim() == "")
                {
                    Textbox_unit.Text = "0";
                }
            }
            catch (Exception e4)
            {
                Dbconn.exception(e4.ToString());
            }
        }

        private void Textbox_unit_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets typed digits replace the default quantity.
            Textbox_unit.SelectAll();
        }

        private void Textbox_price_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets typed digits replace the default price.
            Textbox_price.SelectAll();
        }

        #endregion
    }
}
