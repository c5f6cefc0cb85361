/*
 * Dialog for entering or editing a carried-over bill (draft): its type, number, amount, related
 * business partner, maturity date and carry-over date. One constructor opens a blank record and
 * the other fills the controls from a string array. On save, the values and the record key go to
 * DBCONN.Db_move_bill_update. The partner can be picked from a live suggestion list (List_office)
 * that is refilled on each keystroke. The partner can also be picked from a MULTISEARCH dialog.
 * The picked partner's id is kept in data[7], and the form_exit flag decides whether closing asks
 * the user to confirm discarding edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using System.IO;

namespace selvalin
{
    /// <summary>
    /// Modal form whose owner must implement INPUTMOVE, because report requests from the context
    /// menu are forwarded to that owner.
    /// </summary>
    public class MOVEBILL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owner form cast to INPUTMOVE; diagram_show forwards report names to it.
        /// </summary>
        INPUTMOVE move;
        /// <summary>
        /// Record key passed as the last argument to Db_move_bill_update: -1 from the blank-record
        /// constructor, or data[0] converted by ConvertInt64 when editing.
        /// </summary>
        long num;
        DBCONN Dbconn;//DB클래스 호출
        /// <summary>
        /// Eight slots, laid out as the edit constructor reads them: 0 key, 1 bill number, 2 type
        /// label, 3 amount, 4 maturity date, 5 partner name, 6 carry-over date, 7 partner id. Save
        /// overwrites slot 1 with a type code, and the partner pickers overwrite slot 7.
        /// </summary>
        string[] data;//리스트 데이터
        /// <summary>
        /// Partner ids parallel to List_office items: quick_num[i] is the id of the i-th
        /// suggestion, so both must be refilled together.
        /// </summary>
        int[] quick_num;
        /// <summary>
        /// True means closing needs no confirmation. Ordinary keystrokes and opening the search
        /// dialog clear it, and a successful save sets it again.
        /// </summary>
        private bool form_exit = true;
        /// <summary>
        /// Report name last sent to the owner through diagram_show.
        /// </summary>
        private string title = "";
        //클래스 생성자
        public MOVEBILL(DBCONN Dbconn, System.Windows.Forms.Form form)
        {
            // 배열에 데이터 저장
            data = new string[8];
            // Blank record: every slot starts empty except slot 7, which gets "0". Because "0" is
            // not empty, menu items 3 and 4 take their partner-specific branch even before a
            // partner is picked.
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = "";
            }
            data[7] = "0";
            InitializeComponent();
            try
            {
                // If the owner is not an INPUTMOVE, the cast throws and the remaining setup below
                // is skipped; the error is only logged.
                move = (INPUTMOVE)form;
                this.Dbconn = Dbconn;

                Dbconn.dbConnectionCheck(false);

                style(this);

                List_office.Visible = false;
                Listbox_event();

                // Both date pickers start at the current date, replacing the designer's fixed
                // value.
                Date_picker_end.DateTime = Date_picker.DateTime = System.DateTime.Now;

                Combobox_part.Focus();
                num = -1;
                Combobox_part.SelectedIndex = 0;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Edit constructor: takes the caller's array itself, not a copy, so the save's write to
        /// data[1] is visible to the caller. Controls are filled from slots 1 to 6, and slot 7 is
        /// reloaded from the database.
        /// </summary>
        public MOVEBILL(string[] data, DBCONN Dbconn, Form form)
        {
            InitializeComponent();
            try
            {
                move = (INPUTMOVE)form;
                this.Dbconn = Dbconn;
                this.data = data;
                style(this);

                num = Dbconn.ConvertInt64(data[0]);
                Textbox_number.Text = data[1];
                // Only an exact match of the first combo item's text selects index 0; any other
                // label selects the second type.
                if (data[2] == "받을어음")
                {
                    Combobox_part.SelectedIndex = 0;
                }
                else
                {
                    Combobox_part.SelectedIndex = 1;
                }
                Textbox_price.Text = data[3];
                Textbox_oname.Text = data[5];
                // Convert.ToDateTime parses with the current culture; a string it cannot read
                // throws, and the rest of the setup, including Listbox_event, is skipped.
                this.Date_picker_end.DateTime = Convert.ToDateTime(data[4]);
                this.Date_picker.DateTime = Convert.ToDateTime(data[6]);

                Combobox_part.Focus();

                // The partner id is fetched again by record key rather than trusted from the
                // array.
                data[7] = Dbconn.Db_get_BILL_office(data[0]);
                List_office.Visible = false;
                Listbox_event();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

        }
        /// <summary>
        /// Walks the control tree depth-first. Standard Buttons and Labels (LinkLabel included,
        /// since it derives from Label) get system flat style. Every control except a GroupBox is
        /// set to black text, so the group titles keep their designer colour.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control ctr in parent.Controls)
                {
                    if (ctr is Button)
                    {
                        Button btn = ctr as Button;
                        btn.FlatStyle = FlatStyle.System;
                    }
                    else if (ctr is Label)
                    {
                        Label btn = ctr as Label;
                        btn.FlatStyle = FlatStyle.System;
                    }
                    if (!(ctr is GroupBox))
                    {
                        ctr.ForeColor = Color.Black;
                    }
                    style(ctr);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Only the base disposal runs; the form adds no cleanup of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region 윈도우 폼 디자이너에서 생성한 코드

        //폼 디자인부분
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.List_office = new System.Windows.Forms.ListBox();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_oname = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_price = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_number = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_part = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Date_picker_end = new DevExpress.XtraEditors.DateEdit();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Date_picker = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Link_relation = new System.Windows.Forms.LinkLabel();
            this.Context_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_part.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker_end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker_end.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.List_office);
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.Textbox_oname);
            this.groupBox1.Controls.Add(this.Textbox_price);
            this.groupBox1.Controls.Add(this.Textbox_number);
            this.groupBox1.Controls.Add(this.Combobox_part);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Label_option);
            this.groupBox1.Controls.Add(this.Date_picker_end);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 197);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "어음정보";
            // 
            // List_office
            // 
            this.List_office.Font = new System.Drawing.Font("굴림", 9F);
            this.List_office.ItemHeight = 12;
            this.List_office.Location = new System.Drawing.Point(88, 125);
            this.List_office.Name = "List_office";
            this.List_office.Size = new System.Drawing.Size(140, 40);
            this.List_office.TabIndex = 4;
            // 
            // Button_search
            // 
            this.Button_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.ImageIndex = 0;
            this.Button_search.Location = new System.Drawing.Point(204, 107);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(24, 25);
            this.Button_search.TabIndex = 5;
            this.Button_search.Text = "...";
            this.Button_search.Click += new System.EventHandler(this.button3_Click);
            this.Button_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_search_KeyPress);
            // 
            // Textbox_oname
            // 
            this.Textbox_oname.Location = new System.Drawing.Point(88, 107);
            this.Textbox_oname.Name = "Textbox_oname";
            this.Textbox_oname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_oname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_oname.Properties.MaxLength = 40;
            this.Textbox_oname.Size = new System.Drawing.Size(110, 18);
            this.Textbox_oname.TabIndex = 3;
            this.Textbox_oname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_oname_KeyPress);
            this.Textbox_oname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_oname_KeyUp);
            // 
            // Textbox_price
            // 
            this.Textbox_price.EditValue = "0";
            this.Textbox_price.Location = new System.Drawing.Point(88, 77);
            this.Textbox_price.Name = "Textbox_price";
            this.Textbox_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_price.Properties.MaxLength = 10;
            this.Textbox_price.Size = new System.Drawing.Size(140, 18);
            this.Textbox_price.TabIndex = 2;
            this.Textbox_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_price_KeyPress);
            // 
            // Textbox_number
            // 
            this.Textbox_number.Location = new System.Drawing.Point(88, 47);
            this.Textbox_number.Name = "Textbox_number";
            this.Textbox_number.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_number.Properties.MaxLength = 20;
            this.Textbox_number.Size = new System.Drawing.Size(140, 18);
            this.Textbox_number.TabIndex = 1;
            this.Textbox_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_number_KeyPress);
            // 
            // Combobox_part
            // 
            this.Combobox_part.Location = new System.Drawing.Point(88, 21);
            this.Combobox_part.Name = "Combobox_part";
            this.Combobox_part.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_part.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_part.Properties.Appearance.Options.UseFont = true;
            this.Combobox_part.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_part.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_part.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_part.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_part.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_part.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_part.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_part.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_part.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_part.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_part.Properties.Items.AddRange(new object[] {
            "받을어음",
            "지급할어음"});
            this.Combobox_part.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_part.Size = new System.Drawing.Size(140, 18);
            this.Combobox_part.TabIndex = 0;
            this.Combobox_part.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_part_KeyPress);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(18, 111);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "관련거래처:";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(42, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "만기일:";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(54, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "금액:";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(30, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "어음번호:";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(30, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "어음구분:";
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Location = new System.Drawing.Point(8, 176);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(184, 12);
            this.Label_option.TabIndex = 9;
            this.Label_option.Text = "이월할 어음의 정보를 등록합니다.";
            // 
            // Date_picker_end
            // 
            this.Date_picker_end.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Date_picker_end.Location = new System.Drawing.Point(88, 137);
            this.Date_picker_end.Name = "Date_picker_end";
            this.Date_picker_end.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Date_picker_end.Properties.Appearance.Options.UseFont = true;
            this.Date_picker_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.Date_picker_end.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_picker_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker_end.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_picker_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker_end.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Date_picker_end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_picker_end.Size = new System.Drawing.Size(140, 18);
            this.Date_picker_end.TabIndex = 6;
            this.Date_picker_end.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Date_picker_end_KeyPress);
            // 
            // Button_ok
            // 
            this.Button_ok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Location = new System.Drawing.Point(104, 274);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(75, 25);
            this.Button_ok.TabIndex = 8;
            this.Button_ok.Text = "저 장";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_cancel.Location = new System.Drawing.Point(184, 274);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 9;
            this.Button_cancel.Text = "취 소";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Date_picker);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox2.Location = new System.Drawing.Point(8, 214);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 56);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "이월정보";
            // 
            // Date_picker
            // 
            this.Date_picker.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Date_picker.Location = new System.Drawing.Point(88, 21);
            this.Date_picker.Name = "Date_picker";
            this.Date_picker.Properties.AllowMouseWheel = false;
            this.Date_picker.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Date_picker.Properties.Appearance.Options.UseFont = true;
            this.Date_picker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.Date_picker.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date_picker.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Date_picker.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_picker.Size = new System.Drawing.Size(140, 18);
            this.Date_picker.TabIndex = 7;
            this.Date_picker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Date_picker_KeyPress);
            this.Date_picker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Date_picker_KeyUp);
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(26, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "이월 일자:";
            // 
            // Link_relation
            // 
            this.Link_relation.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_relation.Location = new System.Drawing.Point(8, 279);
            this.Link_relation.Name = "Link_relation";
            this.Link_relation.Size = new System.Drawing.Size(72, 17);
            this.Link_relation.TabIndex = 10;
            this.Link_relation.TabStop = true;
            this.Link_relation.Text = "관련항목>>";
            this.Link_relation.Click += new System.EventHandler(this.Link_relation_Click);
            // 
            // Context_relation
            // 
            this.Context_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "최근 받을어음 발생현황";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "제어음기일도래장";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "업체별받을어음명세";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Text = "업체별지급어음명세";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // MOVEBILL
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(270, 309);
            this.Controls.Add(this.Link_relation);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_ok);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MOVEBILL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "어음 이월";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVEBILL_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVEBILL_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_oname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_part.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker_end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker_end.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_picker.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private ComboBoxEdit Combobox_part;
        private TextEdit Textbox_number;
        private TextEdit Textbox_price;
        private DateEdit Date_picker_end;
        private SimpleButton Button_search;
        private DateEdit Date_picker;
        private SimpleButton Button_ok;
        private SimpleButton Button_cancel;
        private TextEdit Textbox_oname;
        private LabelControl Label_option;
        private LinkLabel Link_relation;
        private ContextMenu Context_relation;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private ListBox List_office;
        #endregion
        #region DLLIMPORT
        /// <summary>
        /// Raw Win32 SendMessage, used to inject a key message into a date editor.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        #endregion
        #region 이벤트 리스너
        /// <summary>
        /// Opens the partner search dialog. If the sender's runtime type name is exactly "Button",
        /// the search starts empty; otherwise it is seeded with the partner text. A pick updates
        /// both the name box and data[7], then moves focus to the maturity date.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Opening the search counts as an edit, so closing afterwards asks for confirmation.
            form_exit = false;
            try
            {
                MULTISEARCH search;
                if (sender.GetType().Name == "Button")
                {
                    search = new MULTISEARCH("거래처입출", "", Dbconn);
                }
                else
                {
                    search = new MULTISEARCH("거래처입출", this.Textbox_oname.Text, Dbconn);
                }
                search.ShowDialog(this);
                // An empty select_num means the dialog closed without a choice, so the current
                // partner is kept.
                if (search.select_num != "")
                {
                    Textbox_oname.Text = search.selectname;
                    data[7] = search.select_num;
                    Date_picker_end.Focus();
                }
                // A form shown with ShowDialog is not disposed on close, so it is released here.
                search.Dispose();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Saves the record. The type becomes code "21" (first combo item) or "22" (second). Each
        /// date is formatted with the "u" pattern and cut to its first 10 characters, its
        /// yyyy-MM-dd part. The amount goes through double and ConvertInt64 before being sent as
        /// text.
        /// </summary>
        private void Button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty string passes num_check, so blank input is caught by the second test;
                // both cases restore the amount held in data[3].
                if (!num_check(Textbox_price.Text) || Textbox_price.Text.Trim() == "")
                {
                    Textbox_price.Text = data[3];
                }
                Dbconn.dbConnectionCheck(false);
                if (Combobox_part.SelectedIndex == 0)
                {
                    data[1] = "21";
                }
                else
                {
                    data[1] = "22";
                }
                Dbconn.Db_move_bill_update(data[1],
                    Textbox_number.Text,
                    Dbconn.ConvertInt64(Convert.ToDouble(Textbox_price.Text)).ToString(),
                    Textbox_oname.Text,
                    this.Date_picker_end.DateTime.ToString("u").Substring(0, 10),
                    this.Date_picker.DateTime.ToString("u").Substring(0, 10),
                    data[7],
                    num);

                // form_exit is set before Close so MOVEBILL_Closing lets the dialog shut without
                // the discard prompt.
                this.DialogResult = DialogResult.OK;
                form_exit = true;
                this.Close();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Scans the string one character at a time and returns false at the first character it
        /// does not accept. For example, "12a" fails at 'a' and "1500" passes. Any exception is
        /// logged and the method still returns true.
        /// </summary>
        private bool num_check(string str)
        {
            try
            {
                int count = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    if (!char.IsNumber(str, i))
                    {
                        if (str.Substring(0, 1) == "-")
                        {

                        }
                        else if (str.Substring(i, 1) == ".")
                        {
                            if (count > 1)
                            {
                                return false;
                            }
                            count++;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return true;
        }
        /// <summary>
        /// Enter moves focus along the fixed entry order: type, number, amount, search button,
        /// maturity date, carry-over date, save. Any other key marks the form as edited.
        /// </summary>
        private void Combobox_part_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_number.Focus();
                return;
            }
            form_exit = false;
        }
        private void Textbox_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_search.Focus();
                return;
            }
            form_exit = false;
        }
        private void Textbox_number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_price.Focus();
                return;
            }
            form_exit = false;
        }
        private void Date_picker_end_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Date_picker.Focus();
                return;
            }
            form_exit = false;
        }
        private void Date_picker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_ok.Focus();
                return;
            }
            form_exit = false;
        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any control: Escape closes (going through
        /// the discard check), F1 opens the help file at a keyword, and Ctrl+S saves.
        /// </summary>
        private void MOVEBILL_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "초기이월작업");
            }
            // This is a separate if, not part of the chain above, so Ctrl+S is tested for every
            // key-up.
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.Button_ok_Click(sender, e);
            }
        }
        /// <summary>
        /// Asks before closing only when Dbconn.message is false and the form has unsaved edits;
        /// any answer but Yes cancels the close.
        /// </summary>
        private void MOVEBILL_Closing(object sender, FormClosingEventArgs e)
        {
            if (!Dbconn.message && !form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?",
                                    "정보",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }
        private void Button_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Date_picker_end.Focus();
            }
        }
        /// <summary>
        /// Enter in the partner box opens the search dialog seeded with the typed text, because the
        /// sender is the text editor.
        /// </summary>
        private void Textbox_oname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.button3_Click(sender, e);
            }
        }
        private void menuItem1_Click(object sender, EventArgs e)
        {
            title = "어음발생명세서";
            diagram_show(title);
        }
        private void menuItem2_Click(object sender, EventArgs e)
        {
            title = "어음만기일명세서";
            diagram_show(title);
        }
        /// <summary>
        /// With a partner id present, the report name, "relation", the partner name and the id are
        /// joined with commas into one string for the owner.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            if (data[7] != "")
            {
                title = "받을어음명세서,relation," + this.Textbox_oname.Text + "," + data[7];
            }
            else
            {
                title = "받을어음명세서";
            }
            diagram_show(title);
        }
        private void menuItem4_Click(object sender, EventArgs e)
        {
            if (data[7] != "")
            {
                title = "지급어음명세서,relation," + this.Textbox_oname.Text + "," + data[7];
            }
            else
            {
                title = "지급어음명세서";
            }
            diagram_show(title);
        }
        private void diagram_show(String name)
        {
            move.diagram_show(name);
        }
        private void Link_relation_Click(object sender, EventArgs e)
        {

            // Pops the related-reports menu just under the link, 12 pixels down from its top-left
            // corner.
            this.Context_relation.Show(this.Link_relation, new Point(0, 12));
        }
        /// <summary>
        /// Suggestion-list handlers are attached here, not in the designer. Both constructors call
        /// this once, after hiding the list; a second call would attach every handler twice.
        /// </summary>
        private void Listbox_event()
        {
            try
            {
                List_office.KeyUp += new KeyEventHandler(List_office_KeyUp);
                List_office.SelectedValueChanged += new System.EventHandler(this.List_office_SelectedValueChanged);
                List_office.MouseUp += new MouseEventHandler(List_office_MouseUp);
                List_office.Leave += new System.EventHandler(this.List_office_Leave);
                Textbox_oname.Leave += new System.EventHandler(this.Textbox_oname_Leave);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Enter commits the highlighted suggestion: it takes the id from quick_num at the same
        /// index, copies the name and hides the list. Up on the first item returns to the text box.
        /// With nothing selected, focus goes back and the list hides.
        /// </summary>
        private void List_office_KeyUp(object sender, KeyEventArgs e)
        {
            if (List_office.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    data[7] = quick_num[List_office.SelectedIndex].ToString();
                    this.Textbox_oname.Text = List_office.SelectedItem.ToString();
                    List_office.Visible = false;
                    Textbox_oname.Focus();
                    return;
                }
                if (e.KeyCode == Keys.Up && List_office.SelectedItem == List_office.Items[0])
                {
                    this.Textbox_oname.Focus();
                    this.Textbox_oname.SelectAll();
                }
            }
            else
            {
                Textbox_oname.Focus();
                List_office.Visible = false;
            }
        }
        /// <summary>
        /// While browsing, the name box previews the highlighted item, but data[7] changes only on
        /// Enter or mouse-up.
        /// </summary>
        private void List_office_SelectedValueChanged(object sender, EventArgs e)
        {
            if (List_office.SelectedIndex != -1)
            {
                this.Textbox_oname.Text = List_office.SelectedItem.ToString();
                this.Textbox_oname.SelectAll();
            }
        }
        /// <summary>
        /// A click commits the suggestion the same way Enter does in List_office_KeyUp.
        /// </summary>
        private void List_office_MouseUp(object sender, MouseEventArgs e)
        {
            if (List_office.SelectedItem != null)
            {
                data[7] = quick_num[List_office.SelectedIndex].ToString();
                this.Textbox_oname.Text = List_office.SelectedItem.ToString();
                if (List_office.Visible)
                {
                    List_office.Visible = false;
                }
                Textbox_oname.Focus();
            }
        }
        /// <summary>
        /// The list and the name box hide the list when focus leaves for anything other than each
        /// other, so moving between the two keeps it open.
        /// </summary>
        private void List_office_Leave(object sender, EventArgs e)
        {
            if (!this.Textbox_oname.Focused)
            {
                List_office.Visible = false;
            }
        }
        private void Textbox_oname_Leave(object sender, EventArgs e)
        {
            if (!List_office.Focused && List_office.Visible)
            {
                List_office.Visible = false;
            }
        }
        /// <summary>
        /// Drives the live suggestions. IME composition keys (ProcessKey) are ignored. Up or Down
        /// moves focus into the list and selects its first item, F12 opens the full search, and
        /// Enter stays in the box. Any other key re-queries partners matching the text.
        /// </summary>
        private void Textbox_oname_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ProcessKey)
            {
                return;
            }
            // The list is shown for every non-IME key; the branches below may hide it again.
            List_office.Visible = true;
            if (e.KeyCode == Keys.Up)
            {
                if (List_office.Visible)
                {
                    List_office.Focus();
                    if (List_office.Items.Count != 0)
                    {
                        List_office.SelectedItem = List_office.Items[0];
                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                List_office.Focus();
                if (List_office.Items.Count != 0)
                {
                    List_office.SelectedItem = List_office.Items[0];
                    return;
                }
            }
            else if (e.KeyCode == Keys.F12)
            {
                // Same search flow as button3_Click, but the suggestion list is hidden first so it
                // does not stay over the dialog's owner.
                form_exit = false;
                try
                {
                    MULTISEARCH search;
                    if (sender.GetType().Name == "Button")
                    {
                        search = new MULTISEARCH("거래처입출", "", Dbconn);
                    }
                    else
                    {
                        search = new MULTISEARCH("거래처입출", this.Textbox_oname.Text, Dbconn);
                    }
                    if (List_office.Visible)
                    {
                        List_office.Visible = false;
                    }
                    search.ShowDialog(this);
                    if (search.select_num != "")
                    {
                        Textbox_oname.Text = search.selectname;
                        data[7] = search.select_num;
                        Date_picker_end.Focus();
                    }
                    search.Dispose();
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.Textbox_oname.Focus();
                return;
            }
            else
            {
                try
                {
                    // Old suggestions are cleared before the query. An empty box only hides the
                    // list, without querying.
                    List_office.Items.Clear();
                    if (Textbox_oname.Text.Trim() != "")
                    {
                        DataTable dset = Dbconn.quick_search_office(Textbox_oname.Text, "", 0);
                        if (dset.Rows.Count != 0)
                        {
                            // Column 0 of each row is read as the partner id and column 1 as the
                            // shown name, keeping the two arrays index-aligned.
                            quick_num = new int[dset.Rows.Count];

                            for (int h = 0; h < dset.Rows.Count; h++)
                            {
                                quick_num[h] = Convert.ToInt32(dset.Rows[h][0].ToString());
                                List_office.Items.Add(dset.Rows[h][1]);
                            }
                        }
                        List_office.Visible = true;
                    }
                    else if (List_office.Visible)
                    {
                        List_office.Visible = false;
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
            }
        }
        #endregion
        #region 윈도우 이벤트에 대한 이벤트 리스너
        /// <summary>
        /// F12 in the carry-over date picker is turned into a WM_KEYDOWN (0x100) message for F4,
        /// sent to the same editor.
        /// </summary>
        private void Date_picker_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    SendMessage(((Control)sender).Handle, 0x100, (int)Keys.F4, 4063233);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        #endregion
        /**
         * 예외 오류 발생시 오류를 log 파일에 출력한다.
         */
        private void exception(String ee)
        {
            // Keeps the log as a DataSet saved to err.log as XML. Each call reads the whole file,
            // makes sure table "log" and column "list" exist, adds a row of the timestamp, a
            // newline and the message, then rewrites the whole file.
            try
            {
                DataSet err = new DataSet();
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                {
                    err.ReadXml(Application.StartupPath + @"\err.log");
                }
                if (!err.Tables.Contains("log"))
                {
                    err.Tables.Add("log");
                }
                if (!err.Tables["log"].Columns.Contains("list"))
                {
                    err.Tables["log"].Columns.Add("list");
                }
                DataRow dr = err.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                err.Tables["log"].Rows.Add(dr);
                // Any failure here is swallowed, so logging never throws back into the handler
                // that called it.
                err.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch (Exception)
            {
            }
        }
    }
}
