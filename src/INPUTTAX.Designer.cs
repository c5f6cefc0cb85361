namespace selvalin
{
    public partial class INPUTTAX : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTTAX));
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.Combobox_bamount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label40 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_baamount = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_number = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.Textbox_add1 = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_tel = new DevExpress.XtraEditors.TextEdit();
            this.Label_tel = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_option2 = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_option1 = new DevExpress.XtraEditors.TextEdit();
            this.Button_1_search = new DevExpress.XtraEditors.SimpleButton();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_name = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_add2 = new DevExpress.XtraEditors.TextEdit();
            this.Button_zipsearch = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_office = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bproduct_price = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bsupply_price = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Button_savego = new DevExpress.XtraEditors.SimpleButton();
            this.panel15 = new DevExpress.XtraEditors.PanelControl();
            this.label47 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.Textbox_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new DevExpress.XtraEditors.PanelControl();
            this.spinTotalNrightPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinRightPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinNrightPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_amount = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.Label_product = new DevExpress.XtraEditors.LabelControl();
            this.i2 = new System.Windows.Forms.ImageList();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.Link_print2 = new DevExpress.XtraEditors.SimpleButton();
            this.Link_print1 = new DevExpress.XtraEditors.SimpleButton();
            this.Link_memo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.Contexmenu_product = new System.Windows.Forms.ContextMenuStrip();
            this.새로운상품추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.선택된상품변경ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.선택된상품삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gColumnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textbox_fax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_add1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_add2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalNrightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNrightPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.Contexmenu_product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_fax.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // Combobox_bamount
            // 
            this.Combobox_bamount.Location = new System.Drawing.Point(483, 9);
            this.Combobox_bamount.Name = "Combobox_bamount";
            this.Combobox_bamount.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bamount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bamount.Properties.Appearance.Options.UseFont = true;
            this.Combobox_bamount.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_bamount.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bamount.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bamount.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_bamount.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_bamount.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bamount.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bamount.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_bamount.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_bamount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_bamount.Properties.Items.AddRange(new object[] {
            "부가세별도",
            "부가세포함",
            "면세율적용"});
            this.Combobox_bamount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_bamount.Size = new System.Drawing.Size(108, 18);
            this.Combobox_bamount.TabIndex = 1;
            this.Combobox_bamount.Visible = false;
            this.Combobox_bamount.SelectedIndexChanged += new System.EventHandler(this.Combobox_bamount_SelectedIndexChanged);
            this.Combobox_bamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_bamount_KeyPress);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(425, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "부가세율:";
            this.label5.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(95, 9);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.AllowMouseWheel = false;
            this.dateTimePicker1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dateTimePicker1.Properties.Appearance.Options.UseFont = true;
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePicker1.Size = new System.Drawing.Size(131, 18);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker1_KeyPress);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(37, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "작성일자:";
            // 
            // label40
            // 
            this.label40.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label40.Location = new System.Drawing.Point(627, 13);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(10, 12);
            this.label40.TabIndex = 11;
            this.label40.Text = "%";
            this.label40.Visible = false;
            // 
            // Textbox_baamount
            // 
            this.Textbox_baamount.EditValue = "10";
            this.Textbox_baamount.Location = new System.Drawing.Point(599, 9);
            this.Textbox_baamount.Name = "Textbox_baamount";
            this.Textbox_baamount.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_baamount.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baamount.Properties.MaxLength = 4;
            this.Textbox_baamount.Size = new System.Drawing.Size(24, 18);
            this.Textbox_baamount.TabIndex = 2;
            this.Textbox_baamount.Visible = false;
            this.Textbox_baamount.Leave += new System.EventHandler(this.Textbox_baamount_Leave);
            this.Textbox_baamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_baamount_KeyPress);
            // 
            // Textbox_number
            // 
            this.Textbox_number.EditValue = "";
            this.Textbox_number.Location = new System.Drawing.Point(434, 35);
            this.Textbox_number.Name = "Textbox_number";
            this.Textbox_number.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_number.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_number.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_number.Properties.MaxLength = 10;
            this.Textbox_number.Size = new System.Drawing.Size(189, 18);
            this.Textbox_number.TabIndex = 8;
            this.Textbox_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_number_KeyPress);
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(376, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "등록번호:";
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new System.Drawing.Point(583, 553);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 20;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_save
            // 
            this.Button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Location = new System.Drawing.Point(503, 553);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(75, 25);
            this.Button_save.TabIndex = 19;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "번호";
            this.columnHeader7.Width = 40;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "품목명";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "규격";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "수량";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "단가";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 75;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "공급가액";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 90;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 0;
            // 
            // Listbox_office
            // 
            this.Listbox_office.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox_office.ItemHeight = 12;
            this.Listbox_office.Location = new System.Drawing.Point(97, 116);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(212, 100);
            this.Listbox_office.TabIndex = 4;
            // 
            // Textbox_add1
            // 
            this.Textbox_add1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_add1.Location = new System.Drawing.Point(92, 60);
            this.Textbox_add1.Name = "Textbox_add1";
            this.Textbox_add1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_add1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_add1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_add1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_add1.Properties.MaxLength = 30;
            this.Textbox_add1.Size = new System.Drawing.Size(212, 18);
            this.Textbox_add1.TabIndex = 9;
            this.Textbox_add1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_add1_KeyPress);
            // 
            // Textbox_tel
            // 
            this.Textbox_tel.EditValue = "";
            this.Textbox_tel.Location = new System.Drawing.Point(434, 10);
            this.Textbox_tel.Name = "Textbox_tel";
            this.Textbox_tel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_tel.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_tel.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_tel.Properties.Appearance.Options.UseFont = true;
            this.Textbox_tel.Properties.MaxLength = 11;
            this.Textbox_tel.Size = new System.Drawing.Size(189, 18);
            this.Textbox_tel.TabIndex = 6;
            this.Textbox_tel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_tel_KeyPress);
            // 
            // Label_tel
            // 
            this.Label_tel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_tel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_tel.Location = new System.Drawing.Point(376, 14);
            this.Label_tel.Name = "Label_tel";
            this.Label_tel.Size = new System.Drawing.Size(52, 12);
            this.Label_tel.TabIndex = 34;
            this.Label_tel.Text = "전화번호:";
            // 
            // Textbox_option2
            // 
            this.Textbox_option2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_option2.Location = new System.Drawing.Point(434, 87);
            this.Textbox_option2.Name = "Textbox_option2";
            this.Textbox_option2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_option2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_option2.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_option2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_option2.Properties.MaxLength = 30;
            this.Textbox_option2.Size = new System.Drawing.Size(189, 18);
            this.Textbox_option2.TabIndex = 13;
            this.Textbox_option2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_option2_KeyPress);
            // 
            // label18
            // 
            this.label18.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(400, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 12);
            this.label18.TabIndex = 32;
            this.label18.Text = "종목:";
            // 
            // Textbox_option1
            // 
            this.Textbox_option1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_option1.Location = new System.Drawing.Point(92, 86);
            this.Textbox_option1.Name = "Textbox_option1";
            this.Textbox_option1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_option1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_option1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_option1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_option1.Properties.MaxLength = 30;
            this.Textbox_option1.Size = new System.Drawing.Size(212, 18);
            this.Textbox_option1.TabIndex = 12;
            this.Textbox_option1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_option1_KeyPress);
            // 
            // Button_1_search
            // 
            this.Button_1_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_1_search.Appearance.Options.UseFont = true;
            this.Button_1_search.Location = new System.Drawing.Point(310, 8);
            this.Button_1_search.Name = "Button_1_search";
            this.Button_1_search.Size = new System.Drawing.Size(24, 23);
            this.Button_1_search.TabIndex = 5;
            this.Button_1_search.Text = "...";
            this.Button_1_search.Click += new System.EventHandler(this.Button_1_search_Click);
            // 
            // label17
            // 
            this.label17.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.Location = new System.Drawing.Point(61, 89);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 12);
            this.label17.TabIndex = 16;
            this.label17.Text = "업태:";
            // 
            // Textbox_name
            // 
            this.Textbox_name.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_name.Location = new System.Drawing.Point(92, 34);
            this.Textbox_name.Name = "Textbox_name";
            this.Textbox_name.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_name.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_name.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_name.Properties.Appearance.Options.UseFont = true;
            this.Textbox_name.Properties.MaxLength = 30;
            this.Textbox_name.Size = new System.Drawing.Size(212, 18);
            this.Textbox_name.TabIndex = 7;
            this.Textbox_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_name_KeyPress);
            // 
            // Textbox_add2
            // 
            this.Textbox_add2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_add2.Location = new System.Drawing.Point(344, 61);
            this.Textbox_add2.Name = "Textbox_add2";
            this.Textbox_add2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_add2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_add2.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_add2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_add2.Properties.MaxLength = 30;
            this.Textbox_add2.Size = new System.Drawing.Size(279, 18);
            this.Textbox_add2.TabIndex = 11;
            this.Textbox_add2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_add2_KeyPress);
            // 
            // Button_zipsearch
            // 
            this.Button_zipsearch.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_zipsearch.Appearance.Options.UseFont = true;
            this.Button_zipsearch.Location = new System.Drawing.Point(310, 58);
            this.Button_zipsearch.Name = "Button_zipsearch";
            this.Button_zipsearch.Size = new System.Drawing.Size(24, 24);
            this.Button_zipsearch.TabIndex = 10;
            this.Button_zipsearch.Text = "...";
            this.Button_zipsearch.Click += new System.EventHandler(this.Button_zipsearch_Click);
            // 
            // Textbox_office
            // 
            this.Textbox_office.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office.Location = new System.Drawing.Point(92, 9);
            this.Textbox_office.Name = "Textbox_office";
            this.Textbox_office.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_office.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_office.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office.Properties.MaxLength = 30;
            this.Textbox_office.Size = new System.Drawing.Size(212, 18);
            this.Textbox_office.TabIndex = 3;
            this.Textbox_office.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_KeyPress);
            this.Textbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_KeyUp);
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(61, 63);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 12);
            this.label15.TabIndex = 4;
            this.label15.Text = "주소:";
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.Location = new System.Drawing.Point(15, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "성명(대표자):";
            // 
            // label14
            // 
            this.label14.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label14.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label14.Location = new System.Drawing.Point(15, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "상호(법인명):";
            // 
            // Textbox_bproduct_price
            // 
            this.Textbox_bproduct_price.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textbox_bproduct_price.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bproduct_price.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Textbox_bproduct_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bproduct_price.Location = new System.Drawing.Point(501, 11);
            this.Textbox_bproduct_price.LookAndFeel.SkinName = "VS2010";
            this.Textbox_bproduct_price.Name = "Textbox_bproduct_price";
            this.Textbox_bproduct_price.Size = new System.Drawing.Size(6, 12);
            this.Textbox_bproduct_price.TabIndex = 105;
            this.Textbox_bproduct_price.Text = "0";
            // 
            // Textbox_bsupply_price
            // 
            this.Textbox_bsupply_price.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textbox_bsupply_price.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bsupply_price.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Textbox_bsupply_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bsupply_price.Location = new System.Drawing.Point(87, 11);
            this.Textbox_bsupply_price.LookAndFeel.SkinName = "VS2010";
            this.Textbox_bsupply_price.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Textbox_bsupply_price.Name = "Textbox_bsupply_price";
            this.Textbox_bsupply_price.Size = new System.Drawing.Size(6, 12);
            this.Textbox_bsupply_price.TabIndex = 2;
            this.Textbox_bsupply_price.Text = "0";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(24, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "공급가액 :";
            // 
            // label13
            // 
            this.label13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label13.Location = new System.Drawing.Point(437, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 12);
            this.label13.TabIndex = 10;
            this.label13.Text = "합계금액 :";
            // 
            // Button_savego
            // 
            this.Button_savego.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_savego.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_savego.Appearance.Options.UseFont = true;
            this.Button_savego.Location = new System.Drawing.Point(416, 553);
            this.Button_savego.Name = "Button_savego";
            this.Button_savego.Size = new System.Drawing.Size(82, 25);
            this.Button_savego.TabIndex = 18;
            this.Button_savego.Text = "저장후추가";
            this.Button_savego.Click += new System.EventHandler(this.Button_savego_Click);
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel15.Appearance.Options.UseBackColor = true;
            this.panel15.Controls.Add(this.dateTimePicker1);
            this.panel15.Controls.Add(this.label2);
            this.panel15.Controls.Add(this.label5);
            this.panel15.Controls.Add(this.Combobox_bamount);
            this.panel15.Controls.Add(this.label40);
            this.panel15.Controls.Add(this.Textbox_baamount);
            this.panel15.Location = new System.Drawing.Point(5, 25);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(653, 40);
            this.panel15.TabIndex = 170;
            // 
            // label47
            // 
            this.label47.Appearance.Font = new System.Drawing.Font("굴림", 5F);
            this.label47.Location = new System.Drawing.Point(11, 10);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(6, 7);
            this.label47.TabIndex = 191;
            this.label47.Text = "■";
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label21.Location = new System.Drawing.Point(20, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 12);
            this.label21.TabIndex = 190;
            this.label21.Text = "기본정보";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Controls.Add(this.Textbox_fax);
            this.panel2.Controls.Add(this.labelControl6);
            this.panel2.Controls.Add(this.webBrowser);
            this.panel2.Controls.Add(this.Textbox_email);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Controls.Add(this.Button_zipsearch);
            this.panel2.Controls.Add(this.Textbox_office);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.Textbox_add1);
            this.panel2.Controls.Add(this.Textbox_tel);
            this.panel2.Controls.Add(this.Label_tel);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Textbox_option2);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.Textbox_option1);
            this.panel2.Controls.Add(this.Button_1_search);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.Textbox_name);
            this.panel2.Controls.Add(this.Textbox_number);
            this.panel2.Controls.Add(this.Textbox_add2);
            this.panel2.Location = new System.Drawing.Point(5, 90);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(653, 139);
            this.panel2.TabIndex = 170;
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(612, 119);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(41, 20);
            this.webBrowser.TabIndex = 37;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // Textbox_email
            // 
            this.Textbox_email.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Textbox_email.Location = new System.Drawing.Point(92, 110);
            this.Textbox_email.Name = "Textbox_email";
            this.Textbox_email.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_email.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_email.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_email.Properties.Appearance.Options.UseFont = true;
            this.Textbox_email.Properties.MaxLength = 30;
            this.Textbox_email.Size = new System.Drawing.Size(212, 18);
            this.Textbox_email.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(42, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 12);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "E-MAIL:";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 5F);
            this.label1.Location = new System.Drawing.Point(11, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(6, 7);
            this.label1.TabIndex = 194;
            this.label1.Text = "■";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Location = new System.Drawing.Point(20, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 193;
            this.label3.Text = "공급받는자";
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("굴림", 5F);
            this.label8.Location = new System.Drawing.Point(11, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(6, 7);
            this.label8.TabIndex = 196;
            this.label8.Text = "■";
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label10.Location = new System.Drawing.Point(21, 241);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 12);
            this.label10.TabIndex = 195;
            this.label10.Text = "상품추가";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Appearance.Options.UseBackColor = true;
            this.panel5.Controls.Add(this.spinTotalNrightPrice);
            this.panel5.Controls.Add(this.spinRightPrice);
            this.panel5.Controls.Add(this.spinNrightPrice);
            this.panel5.Controls.Add(this.labelControl3);
            this.panel5.Controls.Add(this.labelControl4);
            this.panel5.Controls.Add(this.labelControl5);
            this.panel5.Controls.Add(this.labelControl1);
            this.panel5.Controls.Add(this.Textbox_amount);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.Textbox_bsupply_price);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.Textbox_bproduct_price);
            this.panel5.Location = new System.Drawing.Point(5, 467);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(653, 60);
            this.panel5.TabIndex = 170;
            // 
            // spinTotalNrightPrice
            // 
            this.spinTotalNrightPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTotalNrightPrice.Location = new System.Drawing.Point(499, 33);
            this.spinTotalNrightPrice.Name = "spinTotalNrightPrice";
            this.spinTotalNrightPrice.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spinTotalNrightPrice.Properties.Appearance.Options.UseFont = true;
            this.spinTotalNrightPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTotalNrightPrice.Properties.DisplayFormat.FormatString = "n0";
            this.spinTotalNrightPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTotalNrightPrice.Size = new System.Drawing.Size(124, 18);
            this.spinTotalNrightPrice.TabIndex = 113;
            // 
            // spinRightPrice
            // 
            this.spinRightPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRightPrice.Location = new System.Drawing.Point(279, 33);
            this.spinRightPrice.Name = "spinRightPrice";
            this.spinRightPrice.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spinRightPrice.Properties.Appearance.Options.UseFont = true;
            this.spinRightPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRightPrice.Properties.DisplayFormat.FormatString = "n0";
            this.spinRightPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinRightPrice.Size = new System.Drawing.Size(116, 18);
            this.spinRightPrice.TabIndex = 112;
            this.spinRightPrice.EditValueChanged += new System.EventHandler(this.spinNrightPrice_EditValueChanged);
            // 
            // spinNrightPrice
            // 
            this.spinNrightPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinNrightPrice.Location = new System.Drawing.Point(87, 33);
            this.spinNrightPrice.Name = "spinNrightPrice";
            this.spinNrightPrice.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spinNrightPrice.Properties.Appearance.Options.UseFont = true;
            this.spinNrightPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinNrightPrice.Properties.DisplayFormat.FormatString = "n0";
            this.spinNrightPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinNrightPrice.Size = new System.Drawing.Size(121, 18);
            this.spinNrightPrice.TabIndex = 111;
            this.spinNrightPrice.EditValueChanged += new System.EventHandler(this.spinNrightPrice_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(229, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 12);
            this.labelControl3.TabIndex = 110;
            this.labelControl3.Text = "입금액 :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(12, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 12);
            this.labelControl4.TabIndex = 108;
            this.labelControl4.Text = "전미수잔액 :";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(425, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 12);
            this.labelControl5.TabIndex = 109;
            this.labelControl5.Text = "총미수잔액 :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(241, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 12);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "세액 :";
            // 
            // Textbox_amount
            // 
            this.Textbox_amount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Textbox_amount.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_amount.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Textbox_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_amount.Location = new System.Drawing.Point(281, 11);
            this.Textbox_amount.LookAndFeel.SkinName = "VS2010";
            this.Textbox_amount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Textbox_amount.Name = "Textbox_amount";
            this.Textbox_amount.Size = new System.Drawing.Size(6, 12);
            this.Textbox_amount.TabIndex = 107;
            this.Textbox_amount.Text = "0";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.Appearance.Font = new System.Drawing.Font("굴림", 5F);
            this.label11.Location = new System.Drawing.Point(11, 453);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(6, 7);
            this.label11.TabIndex = 199;
            this.label11.Text = "■";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label12.Location = new System.Drawing.Point(21, 451);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 12);
            this.label12.TabIndex = 198;
            this.label12.Text = "금액정보";
            // 
            // Label_product
            // 
            this.Label_product.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_product.Location = new System.Drawing.Point(76, 241);
            this.Label_product.Name = "Label_product";
            this.Label_product.Size = new System.Drawing.Size(48, 12);
            this.Label_product.TabIndex = 211;
            this.Label_product.Text = "( 0 품목)";
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(144, 107);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
            this.Panel_wait.TabIndex = 212;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // Link_print2
            // 
            this.Link_print2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_print2.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Link_print2.Appearance.Options.UseFont = true;
            this.Link_print2.Location = new System.Drawing.Point(500, 4);
            this.Link_print2.Name = "Link_print2";
            this.Link_print2.Size = new System.Drawing.Size(77, 20);
            this.Link_print2.TabIndex = 214;
            this.Link_print2.Text = "전장출력";
            this.Link_print2.Click += new System.EventHandler(this.Link_print2_Click);
            // 
            // Link_print1
            // 
            this.Link_print1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_print1.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Link_print1.Appearance.Options.UseFont = true;
            this.Link_print1.Location = new System.Drawing.Point(418, 4);
            this.Link_print1.Name = "Link_print1";
            this.Link_print1.Size = new System.Drawing.Size(76, 20);
            this.Link_print1.TabIndex = 213;
            this.Link_print1.Text = "출력하기";
            this.Link_print1.Click += new System.EventHandler(this.Link_print_Click);
            // 
            // Link_memo
            // 
            this.Link_memo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Link_memo.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Link_memo.Appearance.Options.UseFont = true;
            this.Link_memo.Location = new System.Drawing.Point(583, 4);
            this.Link_memo.Name = "Link_memo";
            this.Link_memo.Size = new System.Drawing.Size(75, 20);
            this.Link_memo.TabIndex = 215;
            this.Link_memo.Text = "메모사항";
            this.Link_memo.Click += new System.EventHandler(this.Link_memo_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(623, 235);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(35, 20);
            this.simpleButton2.TabIndex = 218;
            this.simpleButton2.Text = "삭제";
            this.simpleButton2.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(583, 235);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(35, 20);
            this.simpleButton3.TabIndex = 217;
            this.simpleButton3.Text = "수정";
            this.simpleButton3.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(543, 235);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(35, 20);
            this.simpleButton4.TabIndex = 216;
            this.simpleButton4.Text = "추가";
            this.simpleButton4.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // gridMain
            // 
            this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMain.ContextMenuStrip = this.Contexmenu_product;
            this.gridMain.Font = new System.Drawing.Font("굴림", 9F);
            this.gridMain.Location = new System.Drawing.Point(5, 261);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(655, 182);
            this.gridMain.TabIndex = 219;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            this.gridMain.DoubleClick += new System.EventHandler(this.Link_fix_Click);
            // 
            // Contexmenu_product
            // 
            this.Contexmenu_product.Font = new System.Drawing.Font("굴림", 9F);
            this.Contexmenu_product.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.새로운상품추가ToolStripMenuItem,
            this.선택된상품변경ToolStripMenuItem,
            this.선택된상품삭제ToolStripMenuItem});
            this.Contexmenu_product.Name = "Contexmenu_product";
            this.Contexmenu_product.Size = new System.Drawing.Size(163, 70);
            // 
            // 새로운상품추가ToolStripMenuItem
            // 
            this.새로운상품추가ToolStripMenuItem.Name = "새로운상품추가ToolStripMenuItem";
            this.새로운상품추가ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.새로운상품추가ToolStripMenuItem.Text = "새로운 상품 추가";
            this.새로운상품추가ToolStripMenuItem.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // 선택된상품변경ToolStripMenuItem
            // 
            this.선택된상품변경ToolStripMenuItem.Name = "선택된상품변경ToolStripMenuItem";
            this.선택된상품변경ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.선택된상품변경ToolStripMenuItem.Text = "선택된 상품 변경";
            this.선택된상품변경ToolStripMenuItem.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // 선택된상품삭제ToolStripMenuItem
            // 
            this.선택된상품삭제ToolStripMenuItem.Name = "선택된상품삭제ToolStripMenuItem";
            this.선택된상품삭제ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.선택된상품삭제ToolStripMenuItem.Text = "선택된 상품 삭제";
            this.선택된상품삭제ToolStripMenuItem.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnUser,
            this.columnTrade,
            this.columnMemo,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.columnPnum,
            this.gColumnMemo});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gviewMain.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gviewMain.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gviewMain.OptionsMenu.ShowSplitItem = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
            // 
            // columnNumber
            // 
            this.columnNumber.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnNumber.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnNumber.AppearanceCell.Options.UseFont = true;
            this.columnNumber.AppearanceCell.Options.UseForeColor = true;
            this.columnNumber.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnNumber.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnNumber.AppearanceHeader.Options.UseFont = true;
            this.columnNumber.AppearanceHeader.Options.UseForeColor = true;
            this.columnNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.columnNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnNumber.Caption = "번호";
            this.columnNumber.FieldName = "num";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowEdit = false;
            this.columnNumber.OptionsColumn.AllowFocus = false;
            this.columnNumber.OptionsFilter.AllowAutoFilter = false;
            this.columnNumber.OptionsFilter.AllowFilter = false;
            this.columnNumber.Visible = true;
            this.columnNumber.VisibleIndex = 0;
            this.columnNumber.Width = 43;
            // 
            // columnUser
            // 
            this.columnUser.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnUser.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnUser.AppearanceCell.Options.UseFont = true;
            this.columnUser.AppearanceCell.Options.UseForeColor = true;
            this.columnUser.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnUser.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnUser.AppearanceHeader.Options.UseFont = true;
            this.columnUser.AppearanceHeader.Options.UseForeColor = true;
            this.columnUser.AppearanceHeader.Options.UseTextOptions = true;
            this.columnUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnUser.Caption = "상품명";
            this.columnUser.FieldName = "pname";
            this.columnUser.Name = "columnUser";
            this.columnUser.OptionsColumn.AllowEdit = false;
            this.columnUser.OptionsColumn.AllowFocus = false;
            this.columnUser.OptionsFilter.AllowAutoFilter = false;
            this.columnUser.OptionsFilter.AllowFilter = false;
            this.columnUser.Visible = true;
            this.columnUser.VisibleIndex = 1;
            this.columnUser.Width = 79;
            // 
            // columnTrade
            // 
            this.columnTrade.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnTrade.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnTrade.AppearanceCell.Options.UseFont = true;
            this.columnTrade.AppearanceCell.Options.UseForeColor = true;
            this.columnTrade.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnTrade.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnTrade.AppearanceHeader.Options.UseFont = true;
            this.columnTrade.AppearanceHeader.Options.UseForeColor = true;
            this.columnTrade.AppearanceHeader.Options.UseTextOptions = true;
            this.columnTrade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnTrade.Caption = "규격";
            this.columnTrade.FieldName = "pstandard";
            this.columnTrade.Name = "columnTrade";
            this.columnTrade.OptionsColumn.AllowEdit = false;
            this.columnTrade.OptionsColumn.AllowFocus = false;
            this.columnTrade.OptionsFilter.AllowAutoFilter = false;
            this.columnTrade.OptionsFilter.AllowFilter = false;
            this.columnTrade.Visible = true;
            this.columnTrade.VisibleIndex = 2;
            this.columnTrade.Width = 79;
            // 
            // columnMemo
            // 
            this.columnMemo.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnMemo.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnMemo.AppearanceCell.Options.UseFont = true;
            this.columnMemo.AppearanceCell.Options.UseForeColor = true;
            this.columnMemo.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnMemo.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnMemo.AppearanceHeader.Options.UseFont = true;
            this.columnMemo.AppearanceHeader.Options.UseForeColor = true;
            this.columnMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.columnMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnMemo.Caption = "단위";
            this.columnMemo.FieldName = "punit";
            this.columnMemo.Name = "columnMemo";
            this.columnMemo.OptionsColumn.AllowEdit = false;
            this.columnMemo.OptionsColumn.AllowFocus = false;
            this.columnMemo.OptionsFilter.AllowAutoFilter = false;
            this.columnMemo.OptionsFilter.AllowFilter = false;
            this.columnMemo.Visible = true;
            this.columnMemo.VisibleIndex = 3;
            this.columnMemo.Width = 39;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "수량";
            this.gridColumn1.FieldName = "unit";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 55;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "단가";
            this.gridColumn2.FieldName = "stock_price";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 63;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "공급가액";
            this.gridColumn3.FieldName = "supply_price";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 79;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "부가세액";
            this.gridColumn4.FieldName = "tax_price";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            this.gridColumn4.Width = 63;
            // 
            // columnPnum
            // 
            this.columnPnum.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.columnPnum.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnPnum.AppearanceCell.Options.UseFont = true;
            this.columnPnum.AppearanceCell.Options.UseForeColor = true;
            this.columnPnum.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columnPnum.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columnPnum.AppearanceHeader.Options.UseFont = true;
            this.columnPnum.AppearanceHeader.Options.UseForeColor = true;
            this.columnPnum.Caption = "pnum";
            this.columnPnum.FieldName = "pnum";
            this.columnPnum.Name = "columnPnum";
            // 
            // gColumnMemo
            // 
            this.gColumnMemo.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gColumnMemo.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gColumnMemo.AppearanceCell.Options.UseFont = true;
            this.gColumnMemo.AppearanceCell.Options.UseForeColor = true;
            this.gColumnMemo.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gColumnMemo.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gColumnMemo.AppearanceHeader.Options.UseFont = true;
            this.gColumnMemo.AppearanceHeader.Options.UseForeColor = true;
            this.gColumnMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.gColumnMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gColumnMemo.Caption = "메모";
            this.gColumnMemo.FieldName = "memo";
            this.gColumnMemo.Name = "gColumnMemo";
            this.gColumnMemo.OptionsColumn.AllowEdit = false;
            this.gColumnMemo.OptionsColumn.AllowFocus = false;
            this.gColumnMemo.Visible = true;
            this.gColumnMemo.VisibleIndex = 8;
            // 
            // Textbox_fax
            // 
            this.Textbox_fax.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_fax.Location = new System.Drawing.Point(434, 110);
            this.Textbox_fax.Name = "Textbox_fax";
            this.Textbox_fax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_fax.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_fax.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_fax.Properties.Appearance.Options.UseFont = true;
            this.Textbox_fax.Properties.MaxLength = 20;
            this.Textbox_fax.Size = new System.Drawing.Size(189, 18);
            this.Textbox_fax.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new System.Drawing.Point(376, 113);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 12);
            this.labelControl6.TabIndex = 41;
            this.labelControl6.Text = "팩스번호:";
            // 
            // INPUTTAX
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(665, 590);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.Link_memo);
            this.Controls.Add(this.Link_print2);
            this.Controls.Add(this.Link_print1);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.Label_product);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.Button_savego);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.gridMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTTAX";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "세금계산서 작성";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTTAX_Closing);
            this.Load += new System.EventHandler(this.INPUTTAX_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTTAX_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_add1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_option1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_add2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_office.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel15)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalNrightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNrightPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.Contexmenu_product.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_fax.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_bamount;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label40;
        private DevExpress.XtraEditors.TextEdit Textbox_baamount;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.SimpleButton Button_1_search;
        private DevExpress.XtraEditors.LabelControl label18;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton Button_zipsearch;
        private DevExpress.XtraEditors.TextEdit Textbox_add2;
        private DevExpress.XtraEditors.TextEdit Textbox_add1;
        private DevExpress.XtraEditors.LabelControl Textbox_bproduct_price;
        private DevExpress.XtraEditors.LabelControl Textbox_bsupply_price;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label13;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevExpress.XtraEditors.TextEdit Textbox_office;
        private DevExpress.XtraEditors.TextEdit Textbox_number;
        private DevExpress.XtraEditors.TextEdit Textbox_option2;
        private DevExpress.XtraEditors.TextEdit Textbox_option1;
        private DevExpress.XtraEditors.TextEdit Textbox_name;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private DevExpress.XtraEditors.LabelControl Label_tel;
        private DevExpress.XtraEditors.TextEdit Textbox_tel;
        private DevExpress.XtraEditors.SimpleButton Button_savego;
        private System.Windows.Forms.ListBox Listbox_office;
        private DevExpress.XtraEditors.PanelControl panel15;
        private DevExpress.XtraEditors.LabelControl label47;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.PanelControl panel5;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl Label_product;
        private System.Windows.Forms.ImageList i2;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl Textbox_amount;
        private DevExpress.XtraEditors.SimpleButton Link_print2;
        private DevExpress.XtraEditors.SimpleButton Link_print1;
        private DevExpress.XtraEditors.SimpleButton Link_memo;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraGrid.Columns.GridColumn columnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn columnUser;
        private DevExpress.XtraGrid.Columns.GridColumn columnTrade;
        private DevExpress.XtraGrid.Columns.GridColumn columnMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn columnPnum;
        private System.Windows.Forms.ContextMenuStrip Contexmenu_product;
        private System.Windows.Forms.ToolStripMenuItem 새로운상품추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 선택된상품변경ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 선택된상품삭제ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit Textbox_email;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinTotalNrightPrice;
        private DevExpress.XtraEditors.SpinEdit spinRightPrice;
        private DevExpress.XtraEditors.SpinEdit spinNrightPrice;
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraGrid.Columns.GridColumn gColumnMemo;
        private DevExpress.XtraEditors.TextEdit Textbox_fax;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
