namespace selvalin
{
    partial class INPUTAMOUNT
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.Main_tab = new DevExpress.XtraTab.XtraTabControl();
            this.Page4 = new DevExpress.XtraTab.XtraTabPage();
            this.Link_relation_card = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new DevExpress.XtraEditors.GroupControl();
            this.List_card = new System.Windows.Forms.ListBox();
            this.Textbox_card_tax = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_price = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_month = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_number = new DevExpress.XtraEditors.TextEdit();
            this.Datetime_card = new DevExpress.XtraEditors.DateEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.Button_card_kind = new DevExpress.XtraEditors.SimpleButton();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_card_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Textbox_card_person = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_card_name = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Page1 = new DevExpress.XtraTab.XtraTabPage();
            this.Link_relation_cash = new System.Windows.Forms.LinkLabel();
            this.groupBox4 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_cash_price = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_cash_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Label_remaincash = new DevExpress.XtraEditors.LabelControl();
            this.Button_cashcancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cashok = new DevExpress.XtraEditors.SimpleButton();
            this.Page2 = new DevExpress.XtraTab.XtraTabPage();
            this.Listbox_bank2 = new System.Windows.Forms.ListBox();
            this.Listbox_bank1 = new System.Windows.Forms.ListBox();
            this.Link_relation_bank = new System.Windows.Forms.LinkLabel();
            this.Button_bankcancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_bankok = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.Label_banknum = new DevExpress.XtraEditors.LabelControl();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.Label_bankname = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.Label_remainbank = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bank_etc = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_bank_price = new DevExpress.XtraEditors.TextEdit();
            this. label7 = new DevExpress.XtraEditors.LabelControl();
            this.Combobox_bank_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.Button_bank_outnumber = new DevExpress.XtraEditors.SimpleButton();
            this.Button_bank_innumber = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_bank_outnumber = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_bank_innumber = new DevExpress.XtraEditors.TextEdit();
            this.Page3 = new DevExpress.XtraTab.XtraTabPage();
            this.Listbox_bill = new System.Windows.Forms.ListBox();
            this.Link_relation_bill = new System.Windows.Forms.LinkLabel();
            this.groupBox5 = new DevExpress.XtraEditors.GroupControl();
            this.Textbox_bill_price = new DevExpress.XtraEditors.TextEdit();
            this.Combobox_bill_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_bill_number = new DevExpress.XtraEditors.TextEdit();
            this.Datetime_bill = new DevExpress.XtraEditors.DateEdit();
            this.Button_bill_number = new DevExpress.XtraEditors.SimpleButton();
            this.Button_billcancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_billok = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Menu_cash = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.Menu_bank = new System.Windows.Forms.ContextMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.Menu_bill = new System.Windows.Forms.ContextMenu();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.Menu_card = new System.Windows.Forms.ContextMenu();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.Label_caption = new DevExpress.XtraEditors.LabelControl();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.Context_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.Main_tab)).BeginInit();
            this.Main_tab.SuspendLayout();
            this.Page4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_tax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_card.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_card.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_card_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_person.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_name.Properties)).BeginInit();
            this.Page1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cash_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_cash_type.Properties)).BeginInit();
            this.Page2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_etc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bank_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_outnumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_innumber.Properties)).BeginInit();
            this.Page3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bill_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bill_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bill_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_bill.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_bill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_tab
            // 
            this.Main_tab.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Main_tab.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Main_tab.Appearance.Options.UseFont = true;
            this.Main_tab.Appearance.Options.UseForeColor = true;
            this.Main_tab.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.Main_tab.AppearancePage.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Main_tab.AppearancePage.Header.Options.UseFont = true;
            this.Main_tab.AppearancePage.Header.Options.UseForeColor = true;
            this.Main_tab.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.Main_tab.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Main_tab.AppearancePage.HeaderActive.Options.UseFont = true;
            this.Main_tab.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.Main_tab.Font = new System.Drawing.Font("굴림", 9F);
            this.Main_tab.Location = new System.Drawing.Point(-1, -27);
            this.Main_tab.Name = "Main_tab";
            this.Main_tab.SelectedTabPage = this.Page4;
            this.Main_tab.Size = new System.Drawing.Size(304, 310);
            this.Main_tab.TabIndex = 0;
            this.Main_tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Page1,
            this.Page2,
            this.Page3,
            this.Page4});
            this.Main_tab.Enter += new System.EventHandler(this.Main_tab_Enter);
            // 
            // Page4
            // 
            this.Page4.Controls.Add(this.Link_relation_card);
            this.Page4.Controls.Add(this.groupBox6);
            this.Page4.Controls.Add(this.Button_input);
            this.Page4.Controls.Add(this.Button_cancel);
            this.Page4.Name = "Page4";
            this.Page4.Size = new System.Drawing.Size(302, 278);
            this.Page4.Text = "카드";
            // 
            // Link_relation_card
            // 
            this.Link_relation_card.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_relation_card.Location = new System.Drawing.Point(9, 238);
            this.Link_relation_card.Name = "Link_relation_card";
            this.Link_relation_card.Size = new System.Drawing.Size(72, 15);
            this.Link_relation_card.TabIndex = 23;
            this.Link_relation_card.TabStop = true;
            this.Link_relation_card.Text = "관련항목>>";
            this.Link_relation_card.Click += new System.EventHandler(this.Link_relation_card_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox6.Appearance.Options.UseFont = true;
            this.groupBox6.Appearance.Options.UseForeColor = true;
            this.groupBox6.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox6.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox6.AppearanceCaption.Options.UseFont = true;
            this.groupBox6.AppearanceCaption.Options.UseForeColor = true;
            this.groupBox6.Controls.Add(this.List_card);
            this.groupBox6.Controls.Add(this.Textbox_card_tax);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.Textbox_card_price);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.Textbox_card_month);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.Textbox_card_number);
            this.groupBox6.Controls.Add(this.Datetime_card);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.Button_card_kind);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.Combobox_card_type);
            this.groupBox6.Controls.Add(this.Textbox_card_person);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.Textbox_card_name);
            this.groupBox6.Location = new System.Drawing.Point(9, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(282, 204);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "결제정보";
            // 
            // List_card
            // 
            this.List_card.Font = new System.Drawing.Font("굴림", 9F);
            this.List_card.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.List_card.ItemHeight = 12;
            this.List_card.Location = new System.Drawing.Point(74, 59);
            this.List_card.Name = "List_card";
            this.List_card.Size = new System.Drawing.Size(130, 40);
            this.List_card.TabIndex = 22;
            this.List_card.SelectedValueChanged += new System.EventHandler(this.List_card_SelectedValueChanged);
            this.List_card.KeyUp += new System.Windows.Forms.KeyEventHandler(this.List_card_KeyUp);
            this.List_card.Leave += new System.EventHandler(this.List_card_Leave);
            this.List_card.MouseUp += new System.Windows.Forms.MouseEventHandler(this.List_card_MouseUp);
            // 
            // Textbox_card_tax
            // 
            this.Textbox_card_tax.EditValue = "0";
            this.Textbox_card_tax.Location = new System.Drawing.Point(74, 174);
            this.Textbox_card_tax.Name = "Textbox_card_tax";
            this.Textbox_card_tax.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_card_tax.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_tax.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_card_tax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_card_tax.Properties.MaxLength = 7;
            this.Textbox_card_tax.Size = new System.Drawing.Size(40, 18);
            this.Textbox_card_tax.TabIndex = 9;
            this.Textbox_card_tax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_tax_KeyPress);
            // 
            // label14
            // 
            this.label14.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label14.Location = new System.Drawing.Point(6, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "카드종류:";
            // 
            // Textbox_card_price
            // 
            this.Textbox_card_price.EditValue = "0";
            this.Textbox_card_price.Location = new System.Drawing.Point(74, 64);
            this.Textbox_card_price.Name = "Textbox_card_price";
            this.Textbox_card_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_card_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_card_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_card_price.Properties.MaxLength = 10;
            this.Textbox_card_price.Size = new System.Drawing.Size(130, 18);
            this.Textbox_card_price.TabIndex = 4;
            this.Textbox_card_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_price_KeyPress);
            // 
            // label23
            // 
            this.label23.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label23.Location = new System.Drawing.Point(117, 177);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(10, 12);
            this.label23.TabIndex = 21;
            this.label23.Text = "%";
            // 
            // label22
            // 
            this.label22.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label22.Location = new System.Drawing.Point(117, 155);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(24, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "개월";
            // 
            // Textbox_card_month
            // 
            this.Textbox_card_month.EditValue = "1";
            this.Textbox_card_month.Location = new System.Drawing.Point(74, 152);
            this.Textbox_card_month.Name = "Textbox_card_month";
            this.Textbox_card_month.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_card_month.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_month.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_card_month.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_card_month.Properties.MaxLength = 5;
            this.Textbox_card_month.Size = new System.Drawing.Size(40, 18);
            this.Textbox_card_month.TabIndex = 8;
            this.Textbox_card_month.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_month_KeyPress);
            // 
            // label20
            // 
            this.label20.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label20.Location = new System.Drawing.Point(6, 177);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 11;
            this.label20.Text = "수수료율:";
            // 
            // Textbox_card_number
            // 
            this.Textbox_card_number.Location = new System.Drawing.Point(74, 86);
            this.Textbox_card_number.Name = "Textbox_card_number";
            this.Textbox_card_number.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_card_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_number.Properties.MaxLength = 20;
            this.Textbox_card_number.Size = new System.Drawing.Size(130, 18);
            this.Textbox_card_number.TabIndex = 5;
            this.Textbox_card_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_number_KeyPress);
            // 
            // Datetime_card
            // 
            this.Datetime_card.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_card.Location = new System.Drawing.Point(74, 130);
            this.Datetime_card.Name = "Datetime_card";
            this.Datetime_card.Properties.AllowMouseWheel = false;
            this.Datetime_card.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Datetime_card.Properties.Appearance.Options.UseFont = true;
            this.Datetime_card.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.Datetime_card.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_card.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_card.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_card.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_card.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Datetime_card.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_card.Size = new System.Drawing.Size(130, 18);
            this.Datetime_card.TabIndex = 7;
            this.Datetime_card.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_card_KeyPress);
            this.Datetime_card.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datetime_card_KeyUp);
            // 
            // label19
            // 
            this.label19.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label19.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label19.Location = new System.Drawing.Point(6, 67);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 10;
            this.label19.Text = "금액:";
            // 
            // label18
            // 
            this.label18.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label18.Location = new System.Drawing.Point(6, 133);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 9;
            this.label18.Text = "결제일자:";
            // 
            // Button_card_kind
            // 
            this.Button_card_kind.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_card_kind.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_card_kind.Appearance.Options.UseFont = true;
            this.Button_card_kind.Appearance.Options.UseForeColor = true;
            this.Button_card_kind.Location = new System.Drawing.Point(209, 41);
            this.Button_card_kind.Name = "Button_card_kind";
            this.Button_card_kind.Size = new System.Drawing.Size(60, 20);
            this.Button_card_kind.TabIndex = 2;
            this.Button_card_kind.Text = "카드검색";
            this.Button_card_kind.Click += new System.EventHandler(this.Button_card_kind_Click);
            // 
            // label17
            // 
            this.label17.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label17.Location = new System.Drawing.Point(6, 111);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 8;
            this.label17.Text = "회원명:";
            // 
            // label16
            // 
            this.label16.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label16.Location = new System.Drawing.Point(6, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 7;
            this.label16.Text = "승인번호:";
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label15.Location = new System.Drawing.Point(6, 155);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "할부개월:";
            // 
            // Combobox_card_type
            // 
            this.Combobox_card_type.Location = new System.Drawing.Point(74, 20);
            this.Combobox_card_type.Name = "Combobox_card_type";
            this.Combobox_card_type.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_card_type.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_card_type.Properties.Appearance.Options.UseFont = true;
            this.Combobox_card_type.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_card_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_card_type.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_card_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_card_type.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_card_type.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_card_type.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_card_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_card_type.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_card_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_card_type.Properties.Items.AddRange(new object[] {
            "카드입금",
            "카드출금"});
            this.Combobox_card_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_card_type.Size = new System.Drawing.Size(130, 18);
            this.Combobox_card_type.TabIndex = 0;
            this.Combobox_card_type.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combobox_card_type_KeyUp);
            // 
            // Textbox_card_person
            // 
            this.Textbox_card_person.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_card_person.Location = new System.Drawing.Point(74, 108);
            this.Textbox_card_person.Name = "Textbox_card_person";
            this.Textbox_card_person.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_card_person.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_person.Properties.MaxLength = 10;
            this.Textbox_card_person.Size = new System.Drawing.Size(130, 18);
            this.Textbox_card_person.TabIndex = 6;
            this.Textbox_card_person.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_card_person_KeyPress);
            // 
            // label13
            // 
            this.label13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label13.Location = new System.Drawing.Point(6, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "구분:";
            // 
            // Textbox_card_name
            // 
            this.Textbox_card_name.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_card_name.Location = new System.Drawing.Point(74, 42);
            this.Textbox_card_name.Name = "Textbox_card_name";
            this.Textbox_card_name.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_card_name.Properties.Appearance.Options.UseFont = true;
            this.Textbox_card_name.Size = new System.Drawing.Size(130, 18);
            this.Textbox_card_name.TabIndex = 1;
            this.Textbox_card_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_card_name_KeyUp);
            this.Textbox_card_name.Leave += new System.EventHandler(this.Textbox_card_name_Leave);
            // 
            // Button_input
            // 
            this.Button_input.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(135, 228);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 25);
            this.Button_input.TabIndex = 2;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_cancel.Location = new System.Drawing.Point(216, 228);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 3;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Page1
            // 
            this.Page1.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.Page1.Appearance.PageClient.Options.UseBackColor = true;
            this.Page1.Controls.Add(this.Link_relation_cash);
            this.Page1.Controls.Add(this.groupBox4);
            this.Page1.Controls.Add(this.Button_cashcancel);
            this.Page1.Controls.Add(this.Button_cashok);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(302, 278);
            this.Page1.Text = "현금";
            // 
            // Link_relation_cash
            // 
            this.Link_relation_cash.Location = new System.Drawing.Point(9, 130);
            this.Link_relation_cash.Name = "Link_relation_cash";
            this.Link_relation_cash.Size = new System.Drawing.Size(72, 13);
            this.Link_relation_cash.TabIndex = 24;
            this.Link_relation_cash.TabStop = true;
            this.Link_relation_cash.Text = "관련항목>>";
            this.Link_relation_cash.Click += new System.EventHandler(this.Link_relation_cash_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox4.Appearance.Options.UseFont = true;
            this.groupBox4.Appearance.Options.UseForeColor = true;
            this.groupBox4.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox4.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox4.AppearanceCaption.Options.UseFont = true;
            this.groupBox4.AppearanceCaption.Options.UseForeColor = true;
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.Textbox_cash_price);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.Combobox_cash_type);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.Label_remaincash);
            this.groupBox4.Location = new System.Drawing.Point(9, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(282, 94);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "결제정보";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(6, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "현금보유:";
            // 
            // Textbox_cash_price
            // 
            this.Textbox_cash_price.EditValue = "0";
            this.Textbox_cash_price.Location = new System.Drawing.Point(105, 42);
            this.Textbox_cash_price.Name = "Textbox_cash_price";
            this.Textbox_cash_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_cash_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_cash_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_cash_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_cash_price.Properties.MaxLength = 10;
            this.Textbox_cash_price.Size = new System.Drawing.Size(130, 18);
            this.Textbox_cash_price.TabIndex = 1;
            this.Textbox_cash_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_cash_price_KeyPress);
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label4.Location = new System.Drawing.Point(6, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "금액:";
            // 
            // Combobox_cash_type
            // 
            this.Combobox_cash_type.Location = new System.Drawing.Point(105, 20);
            this.Combobox_cash_type.Name = "Combobox_cash_type";
            this.Combobox_cash_type.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_cash_type.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_cash_type.Properties.Appearance.Options.UseFont = true;
            this.Combobox_cash_type.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_cash_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_cash_type.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_cash_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_cash_type.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_cash_type.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_cash_type.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_cash_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_cash_type.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_cash_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_cash_type.Properties.Items.AddRange(new object[] {
            "현금입금",
            "현금출금"});
            this.Combobox_cash_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_cash_type.Size = new System.Drawing.Size(130, 18);
            this.Combobox_cash_type.TabIndex = 0;
            this.Combobox_cash_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_cash_type_KeyPress);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "구분:";
            // 
            // Label_remaincash
            // 
            this.Label_remaincash.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_remaincash.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_remaincash.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_remaincash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_remaincash.Location = new System.Drawing.Point(105, 64);
            this.Label_remaincash.Name = "Label_remaincash";
            this.Label_remaincash.Size = new System.Drawing.Size(127, 18);
            this.Label_remaincash.TabIndex = 5;
            this.Label_remaincash.Text = "0";
            // 
            // Button_cashcancel
            // 
            this.Button_cashcancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cashcancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cashcancel.Appearance.Options.UseFont = true;
            this.Button_cashcancel.Appearance.Options.UseForeColor = true;
            this.Button_cashcancel.Location = new System.Drawing.Point(216, 118);
            this.Button_cashcancel.Name = "Button_cashcancel";
            this.Button_cashcancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cashcancel.TabIndex = 7;
            this.Button_cashcancel.Text = "취 소";
            this.Button_cashcancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_cashok
            // 
            this.Button_cashok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cashok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cashok.Appearance.Options.UseFont = true;
            this.Button_cashok.Appearance.Options.UseForeColor = true;
            this.Button_cashok.Location = new System.Drawing.Point(135, 118);
            this.Button_cashok.Name = "Button_cashok";
            this.Button_cashok.Size = new System.Drawing.Size(75, 25);
            this.Button_cashok.TabIndex = 6;
            this.Button_cashok.Text = "저 장";
            this.Button_cashok.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Page2
            // 
            this.Page2.Controls.Add(this.Listbox_bank2);
            this.Page2.Controls.Add(this.Listbox_bank1);
            this.Page2.Controls.Add(this.Link_relation_bank);
            this.Page2.Controls.Add(this.Button_bankcancel);
            this.Page2.Controls.Add(this.Button_bankok);
            this.Page2.Controls.Add(this.groupBox2);
            this.Page2.Controls.Add(this.groupBox1);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(302, 278);
            this.Page2.Text = "계좌";
            // 
            // Listbox_bank2
            // 
            this.Listbox_bank2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_bank2.ItemHeight = 12;
            this.Listbox_bank2.Location = new System.Drawing.Point(83, 67);
            this.Listbox_bank2.Name = "Listbox_bank2";
            this.Listbox_bank2.Size = new System.Drawing.Size(195, 64);
            this.Listbox_bank2.TabIndex = 19;
            // 
            // Listbox_bank1
            // 
            this.Listbox_bank1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_bank1.ItemHeight = 12;
            this.Listbox_bank1.Location = new System.Drawing.Point(83, 89);
            this.Listbox_bank1.Name = "Listbox_bank1";
            this.Listbox_bank1.Size = new System.Drawing.Size(195, 64);
            this.Listbox_bank1.TabIndex = 18;
            // 
            // Link_relation_bank
            // 
            this.Link_relation_bank.Location = new System.Drawing.Point(9, 255);
            this.Link_relation_bank.Name = "Link_relation_bank";
            this.Link_relation_bank.Size = new System.Drawing.Size(72, 13);
            this.Link_relation_bank.TabIndex = 26;
            this.Link_relation_bank.TabStop = true;
            this.Link_relation_bank.Text = "관련항목>>";
            this.Link_relation_bank.Click += new System.EventHandler(this.Link_relation_bank_Click);
            // 
            // Button_bankcancel
            // 
            this.Button_bankcancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_bankcancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_bankcancel.Appearance.Options.UseFont = true;
            this.Button_bankcancel.Appearance.Options.UseForeColor = true;
            this.Button_bankcancel.Location = new System.Drawing.Point(216, 243);
            this.Button_bankcancel.Name = "Button_bankcancel";
            this.Button_bankcancel.Size = new System.Drawing.Size(75, 25);
            this.Button_bankcancel.TabIndex = 18;
            this.Button_bankcancel.Text = "취 소";
            this.Button_bankcancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_bankok
            // 
            this.Button_bankok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_bankok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_bankok.Appearance.Options.UseFont = true;
            this.Button_bankok.Appearance.Options.UseForeColor = true;
            this.Button_bankok.Location = new System.Drawing.Point(135, 243);
            this.Button_bankok.Name = "Button_bankok";
            this.Button_bankok.Size = new System.Drawing.Size(75, 25);
            this.Button_bankok.TabIndex = 17;
            this.Button_bankok.Text = "저 장";
            this.Button_bankok.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox2.Appearance.Options.UseFont = true;
            this.groupBox2.Appearance.Options.UseForeColor = true;
            this.groupBox2.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox2.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox2.AppearanceCaption.Options.UseFont = true;
            this.groupBox2.AppearanceCaption.Options.UseForeColor = true;
            this.groupBox2.Controls.Add(this.Label_banknum);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.Label_bankname);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.Label_remainbank);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(9, 154);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(282, 73);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.Text = "계좌정보";
            // 
            // Label_banknum
            // 
            this.Label_banknum.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_banknum.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_banknum.Location = new System.Drawing.Point(74, 36);
            this.Label_banknum.Name = "Label_banknum";
            this.Label_banknum.Size = new System.Drawing.Size(0, 12);
            this.Label_banknum.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label24.Location = new System.Drawing.Point(6, 36);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "계좌번호:";
            // 
            // Label_bankname
            // 
            this.Label_bankname.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_bankname.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_bankname.Location = new System.Drawing.Point(74, 20);
            this.Label_bankname.Name = "Label_bankname";
            this.Label_bankname.Size = new System.Drawing.Size(0, 12);
            this.Label_bankname.TabIndex = 15;
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label21.Location = new System.Drawing.Point(6, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 14;
            this.label21.Text = "계좌명:";
            // 
            // Label_remainbank
            // 
            this.Label_remainbank.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_remainbank.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_remainbank.Location = new System.Drawing.Point(74, 52);
            this.Label_remainbank.Name = "Label_remainbank";
            this.Label_remainbank.Size = new System.Drawing.Size(6, 12);
            this.Label_remainbank.TabIndex = 13;
            this.Label_remainbank.Text = "0";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label3.Location = new System.Drawing.Point(6, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "잔 액:";
            // 
            // groupBox1
            // 
            this.groupBox1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.Appearance.Options.UseFont = true;
            this.groupBox1.Appearance.Options.UseForeColor = true;
            this.groupBox1.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox1.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox1.AppearanceCaption.Options.UseFont = true;
            this.groupBox1.AppearanceCaption.Options.UseForeColor = true;
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.Textbox_bank_etc);
            this.groupBox1.Controls.Add(this.Textbox_bank_price);
            this.groupBox1.Controls.Add(this. label7);
            this.groupBox1.Controls.Add(this.Combobox_bank_type);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Button_bank_outnumber);
            this.groupBox1.Controls.Add(this.Button_bank_innumber);
            this.groupBox1.Controls.Add(this.Textbox_bank_outnumber);
            this.groupBox1.Controls.Add(this.Textbox_bank_innumber);
            this.groupBox1.Location = new System.Drawing.Point(9, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 138);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "결제정보";
            // 
            // label25
            // 
            this.label25.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label25.Location = new System.Drawing.Point(6, 111);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 7;
            this.label25.Text = "수수료:";
            // 
            // Textbox_bank_etc
            // 
            this.Textbox_bank_etc.EditValue = "0";
            this.Textbox_bank_etc.Location = new System.Drawing.Point(74, 108);
            this.Textbox_bank_etc.Name = "Textbox_bank_etc";
            this.Textbox_bank_etc.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bank_etc.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_etc.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bank_etc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bank_etc.Properties.MaxLength = 10;
            this.Textbox_bank_etc.Size = new System.Drawing.Size(130, 18);
            this.Textbox_bank_etc.TabIndex = 6;
            this.Textbox_bank_etc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_etc_KeyPress);
            // 
            // Textbox_bank_price
            // 
            this.Textbox_bank_price.EditValue = "0";
            this.Textbox_bank_price.Location = new System.Drawing.Point(74, 86);
            this.Textbox_bank_price.Name = "Textbox_bank_price";
            this.Textbox_bank_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bank_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bank_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bank_price.Properties.MaxLength = 10;
            this.Textbox_bank_price.Size = new System.Drawing.Size(130, 18);
            this.Textbox_bank_price.TabIndex = 5;
            this.Textbox_bank_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bank_price_KeyPress);
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label7.Location = new System.Drawing.Point(6, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "출금계좌:";
            // 
            // Combobox_bank_type
            // 
            this.Combobox_bank_type.Location = new System.Drawing.Point(74, 20);
            this.Combobox_bank_type.Name = "Combobox_bank_type";
            this.Combobox_bank_type.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bank_type.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bank_type.Properties.Appearance.Options.UseFont = true;
            this.Combobox_bank_type.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_bank_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bank_type.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bank_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_bank_type.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_bank_type.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bank_type.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bank_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_bank_type.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_bank_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_bank_type.Properties.Items.AddRange(new object[] {
            "자사 현금을 예입",
            "현금을 인출",
            "은행으로 수금",
            "은행으로 지급",
            "자사통장간 이체"});
            this.Combobox_bank_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_bank_type.Size = new System.Drawing.Size(130, 18);
            this.Combobox_bank_type.TabIndex = 0;
            this.Combobox_bank_type.SelectedIndexChanged += new System.EventHandler(this.Combobox_bank_type_SelectedIndexChanged);
            this.Combobox_bank_type.SelectedValueChanged += new System.EventHandler(this.Combobox_bank_type_SelectedIndexChanged);
            this.Combobox_bank_type.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combobox_bank_type_KeyUp);
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label8.Location = new System.Drawing.Point(6, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "금액:";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label6.Location = new System.Drawing.Point(6, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "입금계좌:";
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label5.Location = new System.Drawing.Point(6, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "구분:";
            // 
            // Button_bank_outnumber
            // 
            this.Button_bank_outnumber.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_bank_outnumber.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_bank_outnumber.Appearance.Options.UseFont = true;
            this.Button_bank_outnumber.Appearance.Options.UseForeColor = true;
            this.Button_bank_outnumber.Location = new System.Drawing.Point(209, 41);
            this.Button_bank_outnumber.Name = "Button_bank_outnumber";
            this.Button_bank_outnumber.Size = new System.Drawing.Size(60, 20);
            this.Button_bank_outnumber.TabIndex = 4;
            this.Button_bank_outnumber.Text = "계좌검색";
            this.Button_bank_outnumber.Click += new System.EventHandler(this.Button_bank_outnumber_Click);
            // 
            // Button_bank_innumber
            // 
            this.Button_bank_innumber.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_bank_innumber.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_bank_innumber.Appearance.Options.UseFont = true;
            this.Button_bank_innumber.Appearance.Options.UseForeColor = true;
            this.Button_bank_innumber.Location = new System.Drawing.Point(209, 63);
            this.Button_bank_innumber.Name = "Button_bank_innumber";
            this.Button_bank_innumber.Size = new System.Drawing.Size(60, 20);
            this.Button_bank_innumber.TabIndex = 2;
            this.Button_bank_innumber.Text = "계좌검색";
            this.Button_bank_innumber.Click += new System.EventHandler(this.Button_bank_innumber_Click);
            // 
            // Textbox_bank_outnumber
            // 
            this.Textbox_bank_outnumber.Location = new System.Drawing.Point(74, 42);
            this.Textbox_bank_outnumber.Name = "Textbox_bank_outnumber";
            this.Textbox_bank_outnumber.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bank_outnumber.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_outnumber.Properties.MaxLength = 20;
            this.Textbox_bank_outnumber.Size = new System.Drawing.Size(130, 18);
            this.Textbox_bank_outnumber.TabIndex = 3;
            this.Textbox_bank_outnumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_bank_outnumber_KeyUp);
            // 
            // Textbox_bank_innumber
            // 
            this.Textbox_bank_innumber.Location = new System.Drawing.Point(74, 64);
            this.Textbox_bank_innumber.Name = "Textbox_bank_innumber";
            this.Textbox_bank_innumber.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bank_innumber.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bank_innumber.Properties.MaxLength = 20;
            this.Textbox_bank_innumber.Size = new System.Drawing.Size(130, 18);
            this.Textbox_bank_innumber.TabIndex = 1;
            this.Textbox_bank_innumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_bank_innumber_KeyUp);
            // 
            // Page3
            // 
            this.Page3.Controls.Add(this.Listbox_bill);
            this.Page3.Controls.Add(this.Link_relation_bill);
            this.Page3.Controls.Add(this.groupBox5);
            this.Page3.Controls.Add(this.Button_billcancel);
            this.Page3.Controls.Add(this.Button_billok);
            this.Page3.Name = "Page3";
            this.Page3.Size = new System.Drawing.Size(302, 278);
            this.Page3.Text = "어음";
            // 
            // Listbox_bill
            // 
            this.Listbox_bill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_bill.ItemHeight = 12;
            this.Listbox_bill.Location = new System.Drawing.Point(83, 67);
            this.Listbox_bill.Name = "Listbox_bill";
            this.Listbox_bill.Size = new System.Drawing.Size(130, 64);
            this.Listbox_bill.TabIndex = 13;
            // 
            // Link_relation_bill
            // 
            this.Link_relation_bill.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_relation_bill.Location = new System.Drawing.Point(9, 152);
            this.Link_relation_bill.Name = "Link_relation_bill";
            this.Link_relation_bill.Size = new System.Drawing.Size(72, 13);
            this.Link_relation_bill.TabIndex = 25;
            this.Link_relation_bill.TabStop = true;
            this.Link_relation_bill.Text = "관련항목>>";
            this.Link_relation_bill.Click += new System.EventHandler(this.Link_relation_bill_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox5.Appearance.Options.UseFont = true;
            this.groupBox5.Appearance.Options.UseForeColor = true;
            this.groupBox5.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox5.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox5.AppearanceCaption.Options.UseFont = true;
            this.groupBox5.AppearanceCaption.Options.UseForeColor = true;
            this.groupBox5.Controls.Add(this.Textbox_bill_price);
            this.groupBox5.Controls.Add(this.Combobox_bill_type);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.Textbox_bill_number);
            this.groupBox5.Controls.Add(this.Datetime_bill);
            this.groupBox5.Controls.Add(this.Button_bill_number);
            this.groupBox5.Location = new System.Drawing.Point(9, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(282, 116);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.Text = "결제정보";
            // 
            // Textbox_bill_price
            // 
            this.Textbox_bill_price.EditValue = "0";
            this.Textbox_bill_price.Location = new System.Drawing.Point(74, 64);
            this.Textbox_bill_price.Name = "Textbox_bill_price";
            this.Textbox_bill_price.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bill_price.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bill_price.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_bill_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_bill_price.Properties.MaxLength = 10;
            this.Textbox_bill_price.Size = new System.Drawing.Size(130, 18);
            this.Textbox_bill_price.TabIndex = 3;
            this.Textbox_bill_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bill_price_KeyPress);
            // 
            // Combobox_bill_type
            // 
            this.Combobox_bill_type.Location = new System.Drawing.Point(74, 20);
            this.Combobox_bill_type.Name = "Combobox_bill_type";
            this.Combobox_bill_type.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bill_type.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bill_type.Properties.Appearance.Options.UseFont = true;
            this.Combobox_bill_type.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_bill_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bill_type.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bill_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_bill_type.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_bill_type.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_bill_type.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_bill_type.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_bill_type.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_bill_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_bill_type.Properties.Items.AddRange(new object[] {
            "어음수취",
            "어음발행",
            "어음양도"});
            this.Combobox_bill_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_bill_type.Size = new System.Drawing.Size(130, 18);
            this.Combobox_bill_type.TabIndex = 0;
            this.Combobox_bill_type.SelectedIndexChanged += new System.EventHandler(this.Combobox_bill_type_SelectedIndexChanged);
            this.Combobox_bill_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_bill_type_KeyPress);
            this.Combobox_bill_type.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combobox_bill_type_KeyUp);
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label9.Location = new System.Drawing.Point(6, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "구분:";
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label10.Location = new System.Drawing.Point(6, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "어음번호:";
            // 
            // label12
            // 
            this.label12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label12.Location = new System.Drawing.Point(6, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "만기일:";
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label11.Location = new System.Drawing.Point(6, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "금액:";
            // 
            // Textbox_bill_number
            // 
            this.Textbox_bill_number.Location = new System.Drawing.Point(74, 42);
            this.Textbox_bill_number.Name = "Textbox_bill_number";
            this.Textbox_bill_number.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_bill_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_bill_number.Properties.MaxLength = 20;
            this.Textbox_bill_number.Size = new System.Drawing.Size(130, 18);
            this.Textbox_bill_number.TabIndex = 1;
            this.Textbox_bill_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_bill_number_KeyPress);
            this.Textbox_bill_number.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_bill_number_KeyUp);
            // 
            // Datetime_bill
            // 
            this.Datetime_bill.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_bill.Location = new System.Drawing.Point(74, 86);
            this.Datetime_bill.Name = "Datetime_bill";
            this.Datetime_bill.Properties.AllowMouseWheel = false;
            this.Datetime_bill.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Datetime_bill.Properties.Appearance.Options.UseFont = true;
            this.Datetime_bill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_bill.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_bill.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_bill.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_bill.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_bill.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Datetime_bill.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_bill.Size = new System.Drawing.Size(130, 18);
            this.Datetime_bill.TabIndex = 4;
            this.Datetime_bill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_bill_KeyPress);
            this.Datetime_bill.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datetime_bill_KeyUp);
            // 
            // Button_bill_number
            // 
            this.Button_bill_number.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_bill_number.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_bill_number.Appearance.Options.UseFont = true;
            this.Button_bill_number.Appearance.Options.UseForeColor = true;
            this.Button_bill_number.Location = new System.Drawing.Point(209, 41);
            this.Button_bill_number.Name = "Button_bill_number";
            this.Button_bill_number.Size = new System.Drawing.Size(60, 20);
            this.Button_bill_number.TabIndex = 2;
            this.Button_bill_number.Text = "어음검색";
            this.Button_bill_number.Click += new System.EventHandler(this.Button_bill_number_Click);
            // 
            // Button_billcancel
            // 
            this.Button_billcancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_billcancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_billcancel.Appearance.Options.UseFont = true;
            this.Button_billcancel.Appearance.Options.UseForeColor = true;
            this.Button_billcancel.Location = new System.Drawing.Point(216, 140);
            this.Button_billcancel.Name = "Button_billcancel";
            this.Button_billcancel.Size = new System.Drawing.Size(75, 25);
            this.Button_billcancel.TabIndex = 12;
            this.Button_billcancel.Text = "취 소";
            this.Button_billcancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_billok
            // 
            this.Button_billok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_billok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_billok.Appearance.Options.UseFont = true;
            this.Button_billok.Appearance.Options.UseForeColor = true;
            this.Button_billok.Location = new System.Drawing.Point(135, 140);
            this.Button_billok.Name = "Button_billok";
            this.Button_billok.Size = new System.Drawing.Size(75, 25);
            this.Button_billok.TabIndex = 11;
            this.Button_billok.Text = "저 장";
            this.Button_billok.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabPage1.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.xtraTabPage1.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage1.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPage1.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabPage1.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.xtraTabPage1.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage1.Appearance.HeaderActive.Options.UseForeColor = true;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(298, 296);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // Menu_cash
            // 
            this.Menu_cash.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "현재 시재";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "현금 입출금 현황";
            // 
            // Menu_bank
            // 
            this.Menu_bank.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3,
            this.menuItem4,
            this.menuItem5,
            this.menuItem6});
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 0;
            this.menuItem3.Text = "계좌입출금명세서";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "계좌잔고";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 2;
            this.menuItem5.Text = "-";
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 3;
            this.menuItem6.Text = "인터넷 뱅킹 연결";
            // 
            // Menu_bill
            // 
            this.Menu_bill.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem7,
            this.menuItem11,
            this.menuItem8,
            this.menuItem9,
            this.menuItem10});
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 0;
            this.menuItem7.Text = "어음부가정보입력";
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 1;
            this.menuItem11.Text = "-";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 2;
            this.menuItem8.Text = "최근 받을어음 발생현황";
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 3;
            this.menuItem9.Text = "거래처별받을어음명세";
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 4;
            this.menuItem10.Text = "거래처별지급어음명세";
            // 
            // Menu_card
            // 
            this.Menu_card.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem12,
            this.menuItem13});
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 0;
            this.menuItem12.Text = "선택된 카드 매출명세서";
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 1;
            this.menuItem13.Text = "만기카드 입금명세서";
            // 
            // Label_caption
            // 
            this.Label_caption.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Label_caption.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_caption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_caption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_caption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.Label_caption.Location = new System.Drawing.Point(12, 13);
            this.Label_caption.Name = "Label_caption";
            this.Label_caption.Size = new System.Drawing.Size(33, 12);
            this.Label_caption.TabIndex = 1;
            this.Label_caption.Text = "label1";
            // 
            // groupBox3
            // 
            this.groupBox3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox3.Appearance.Options.UseFont = true;
            this.groupBox3.Appearance.Options.UseForeColor = true;
            this.groupBox3.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox3.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupBox3.AppearanceCaption.Options.UseFont = true;
            this.groupBox3.AppearanceCaption.Options.UseForeColor = true;
            this.groupBox3.Controls.Add(this.Label_caption);
            this.groupBox3.Location = new System.Drawing.Point(0, -9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 39);
            this.groupBox3.TabIndex = 4;
            // 
            // Context_relation
            // 
            this.Context_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem14,
            this.menuItem15,
            this.menuItem16,
            this.menuItem17});
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 0;
            this.menuItem14.Text = "최근 받을어음 발생현황";
            this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 1;
            this.menuItem15.Text = "제어음기일도래장";
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 2;
            this.menuItem16.Text = "업체별받을어음명세";
            this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 3;
            this.menuItem17.Text = "업체별지급어음명세";
            this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabPage2.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.xtraTabPage2.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage2.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPage2.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabPage2.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.xtraTabPage2.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage2.Appearance.HeaderActive.Options.UseForeColor = true;
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(298, 296);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // INPUTAMOUNT
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(299, 275);
            this.Controls.Add(this.Main_tab);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTAMOUNT";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUTAMOUNT";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.INPUTAMOUNT_Closed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTAMOUNT_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Main_tab)).EndInit();
            this.Main_tab.ResumeLayout(false);
            this.Page4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox6)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_tax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_card.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_card.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_card_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_person.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_card_name.Properties)).EndInit();
            this.Page1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cash_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_cash_type.Properties)).EndInit();
            this.Page2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_etc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bank_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_outnumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bank_innumber.Properties)).EndInit();
            this.Page3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox5)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bill_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combobox_bill_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_bill_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_bill.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_bill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl Main_tab;
        private DevExpress.XtraTab.XtraTabPage Page4;
        private System.Windows.Forms.LinkLabel Link_relation_card;
        private DevExpress.XtraEditors.GroupControl groupBox6;
        private System.Windows.Forms.ListBox List_card;
        private DevExpress.XtraEditors.TextEdit Textbox_card_tax;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.TextEdit Textbox_card_price;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.TextEdit Textbox_card_month;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.TextEdit Textbox_card_number;
        private DevExpress.XtraEditors.DateEdit Datetime_card;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.SimpleButton Button_card_kind;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_card_type;
        private DevExpress.XtraEditors.TextEdit Textbox_card_person;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.TextEdit Textbox_card_name;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraTab.XtraTabPage Page1;
        private System.Windows.Forms.LinkLabel Link_relation_cash;
        private DevExpress.XtraEditors.GroupControl groupBox4;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit Textbox_cash_price;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_cash_type;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl Label_remaincash;
        private DevExpress.XtraEditors.SimpleButton Button_cashcancel;
        private DevExpress.XtraEditors.SimpleButton Button_cashok;
        private DevExpress.XtraTab.XtraTabPage Page2;
        private System.Windows.Forms.ListBox Listbox_bank2;
        private System.Windows.Forms.ListBox Listbox_bank1;
        private System.Windows.Forms.LinkLabel Link_relation_bank;
        private DevExpress.XtraEditors.SimpleButton Button_bankcancel;
        private DevExpress.XtraEditors.SimpleButton Button_bankok;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.LabelControl Label_banknum;
        private DevExpress.XtraEditors.LabelControl label24;
        private DevExpress.XtraEditors.LabelControl Label_bankname;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl Label_remainbank;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label25;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_etc;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_price;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_bank_type;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SimpleButton Button_bank_outnumber;
        private DevExpress.XtraEditors.SimpleButton Button_bank_innumber;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_outnumber;
        private DevExpress.XtraEditors.TextEdit Textbox_bank_innumber;
        private DevExpress.XtraTab.XtraTabPage Page3;
        private System.Windows.Forms.ListBox Listbox_bill;
        private System.Windows.Forms.LinkLabel Link_relation_bill;
        private DevExpress.XtraEditors.GroupControl groupBox5;
        private DevExpress.XtraEditors.TextEdit Textbox_bill_price;
        private DevExpress.XtraEditors.ComboBoxEdit Combobox_bill_type;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.TextEdit Textbox_bill_number;
        private DevExpress.XtraEditors.DateEdit Datetime_bill;
        private DevExpress.XtraEditors.SimpleButton Button_bill_number;
        private DevExpress.XtraEditors.SimpleButton Button_billcancel;
        private DevExpress.XtraEditors.SimpleButton Button_billok;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.ContextMenu Menu_cash;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.ContextMenu Menu_bank;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.ContextMenu Menu_bill;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.ContextMenu Menu_card;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem menuItem13;
        private DevExpress.XtraEditors.LabelControl Label_caption;
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private System.Windows.Forms.ContextMenu Context_relation;
        private System.Windows.Forms.MenuItem menuItem14;
        private System.Windows.Forms.MenuItem menuItem15;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.MenuItem menuItem17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    }
}
