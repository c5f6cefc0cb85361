namespace selvalin
{
    partial class FORMTAX
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            Tab_main = new DevExpress.XtraTab.XtraTabControl();
            Tab_setup = new DevExpress.XtraTab.XtraTabPage();
            groupRewrite = new System.Windows.Forms.GroupBox();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            Combo_tax_cause = new DevExpress.XtraEditors.ComboBoxEdit();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label2 = new DevExpress.XtraEditors.LabelControl();
            Textbox_number = new DevExpress.XtraEditors.TextEdit();
            Datetime_pdate = new DevExpress.XtraEditors.DateEdit();
            label1 = new DevExpress.XtraEditors.LabelControl();
            groupBox2 = new System.Windows.Forms.GroupBox();
            Radio_write_type_2 = new System.Windows.Forms.RadioButton();
            Radio_write_type_1 = new System.Windows.Forms.RadioButton();
            groupBox3 = new System.Windows.Forms.GroupBox();
            Radio_pay_type_2 = new System.Windows.Forms.RadioButton();
            Radio_pay_type_1 = new System.Windows.Forms.RadioButton();
            Tab_orner = new DevExpress.XtraTab.XtraTabPage();
            Listbox_office = new System.Windows.Forms.ListBox();
            Button_search_office = new DevExpress.XtraEditors.SimpleButton();
            label10 = new DevExpress.XtraEditors.LabelControl();
            groupBox4 = new System.Windows.Forms.GroupBox();
            Textbox_ooption2 = new DevExpress.XtraEditors.TextEdit();
            Textbox_ooption1 = new DevExpress.XtraEditors.TextEdit();
            Textbox_address2 = new DevExpress.XtraEditors.TextEdit();
            Textbox_address1 = new DevExpress.XtraEditors.TextEdit();
            Textbox_oname = new DevExpress.XtraEditors.TextEdit();
            Textbox_onames = new DevExpress.XtraEditors.TextEdit();
            Textbox_oserial = new DevExpress.XtraEditors.TextEdit();
            label9 = new DevExpress.XtraEditors.LabelControl();
            label8 = new DevExpress.XtraEditors.LabelControl();
            label7 = new DevExpress.XtraEditors.LabelControl();
            label6 = new DevExpress.XtraEditors.LabelControl();
            label5 = new DevExpress.XtraEditors.LabelControl();
            label3 = new DevExpress.XtraEditors.LabelControl();
            label4 = new DevExpress.XtraEditors.LabelControl();
            Textbox_office = new DevExpress.XtraEditors.TextEdit();
            Tab_tran = new DevExpress.XtraTab.XtraTabPage();
            Link_renew = new System.Windows.Forms.LinkLabel();
            Link_all_deselect = new System.Windows.Forms.LinkLabel();
            Link_all_select = new System.Windows.Forms.LinkLabel();
            Checklist = new System.Windows.Forms.CheckedListBox();
            label15 = new DevExpress.XtraEditors.LabelControl();
            groupBox5 = new System.Windows.Forms.GroupBox();
            label14 = new DevExpress.XtraEditors.LabelControl();
            label13 = new DevExpress.XtraEditors.LabelControl();
            Combo_search_option2 = new DevExpress.XtraEditors.ComboBoxEdit();
            Combo_search_option1 = new DevExpress.XtraEditors.ComboBoxEdit();
            Datetime_search_date2 = new DevExpress.XtraEditors.DateEdit();
            Datetime_search_date1 = new DevExpress.XtraEditors.DateEdit();
            label12 = new DevExpress.XtraEditors.LabelControl();
            label11 = new DevExpress.XtraEditors.LabelControl();
            Tab_detail = new DevExpress.XtraTab.XtraTabPage();
            Textbox_memo = new DevExpress.XtraEditors.MemoEdit();
            Datagrid = new MyDataGrid();
            Check_automoney = new System.Windows.Forms.CheckBox();
            label25 = new DevExpress.XtraEditors.LabelControl();
            groupBox6 = new System.Windows.Forms.GroupBox();
            Label_price = new DevExpress.XtraEditors.LabelControl();
            Label_tax = new DevExpress.XtraEditors.LabelControl();
            label22 = new DevExpress.XtraEditors.LabelControl();
            label21 = new DevExpress.XtraEditors.LabelControl();
            Label_supply = new DevExpress.XtraEditors.LabelControl();
            label19 = new DevExpress.XtraEditors.LabelControl();
            label18 = new DevExpress.XtraEditors.LabelControl();
            Panel_header = new DevExpress.XtraEditors.PanelControl();
            groupBox7 = new System.Windows.Forms.GroupBox();
            Panel_1 = new DevExpress.XtraEditors.PanelControl();
            label40 = new DevExpress.XtraEditors.LabelControl();
            Combo_tax_option = new DevExpress.XtraEditors.ComboBoxEdit();
            Textbox_tax = new DevExpress.XtraEditors.TextEdit();
            label17 = new DevExpress.XtraEditors.LabelControl();
            Panel_2 = new DevExpress.XtraEditors.PanelControl();
            Combo_detail_type = new DevExpress.XtraEditors.ComboBoxEdit();
            label16 = new DevExpress.XtraEditors.LabelControl();
            checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            Button_save = new DevExpress.XtraEditors.SimpleButton();
            Button_savego = new DevExpress.XtraEditors.SimpleButton();
            Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(Tab_main)).BeginInit();
            Tab_main.SuspendLayout();
            Tab_setup.SuspendLayout();
            groupRewrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Combo_tax_cause.Properties)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_pdate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_pdate.Properties)).BeginInit();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            Tab_orner.SuspendLayout();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_ooption2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_ooption1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_address2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_address1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_oname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_onames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_oserial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_office.Properties)).BeginInit();
            Tab_tran.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Combo_search_option2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Combo_search_option1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_search_date2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_search_date2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_search_date1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_search_date1.Properties)).BeginInit();
            Tab_detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Datagrid)).BeginInit();
            groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Panel_header)).BeginInit();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Panel_1)).BeginInit();
            Panel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Combo_tax_option.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_tax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Panel_2)).BeginInit();
            Panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Combo_detail_type.Properties)).BeginInit();
            SuspendLayout();
            // 
            // Tab_main
            // 
            Tab_main.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Tab_main.Appearance.Options.UseFont = true;
            Tab_main.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            Tab_main.AppearancePage.Header.Options.UseFont = true;
            Tab_main.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            Tab_main.AppearancePage.HeaderActive.Options.UseFont = true;
            Tab_main.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("굴림", 9F);
            Tab_main.AppearancePage.HeaderDisabled.Options.UseFont = true;
            Tab_main.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("굴림", 9F);
            Tab_main.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            Tab_main.AppearancePage.PageClient.Font = new System.Drawing.Font("굴림", 9F);
            Tab_main.AppearancePage.PageClient.Options.UseFont = true;
            Tab_main.Location = new System.Drawing.Point(8, 9);
            Tab_main.Name = "Tab_main";
            Tab_main.SelectedTabPage = Tab_setup;
            Tab_main.Size = new System.Drawing.Size(440, 351);
            Tab_main.TabIndex = 0;
            Tab_main.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { Tab_setup, Tab_orner, Tab_tran, Tab_detail });
            Tab_main.SelectedPageChanged += Tab_main_SelectedIndexChanged;
            Tab_main.Enter += Tab_main_Enter;
            // 
            // Tab_setup
            // 
            Tab_setup.Controls.Add(groupRewrite);
            Tab_setup.Controls.Add(groupBox1);
            Tab_setup.Controls.Add(groupBox2);
            Tab_setup.Controls.Add(groupBox3);
            Tab_setup.Name = "Tab_setup";
            Tab_setup.Size = new System.Drawing.Size(438, 319);
            Tab_setup.Text = "세금계산서설정";
            // 
            // groupRewrite
            // 
            groupRewrite.Controls.Add(labelControl1);
            groupRewrite.Controls.Add(Combo_tax_cause);
            groupRewrite.Enabled = false;
            groupRewrite.Location = new System.Drawing.Point(12, 191);
            groupRewrite.Name = "groupRewrite";
            groupRewrite.Size = new System.Drawing.Size(404, 52);
            groupRewrite.TabIndex = 2;
            groupRewrite.TabStop = false;
            groupRewrite.Text = "수정세금계산서";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            labelControl1.Location = new System.Drawing.Point(8, 24);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 12);
            labelControl1.TabIndex = 22;
            labelControl1.Text = "수정사유";
            // 
            // Combo_tax_cause
            // 
            Combo_tax_cause.Location = new System.Drawing.Point(64, 21);
            Combo_tax_cause.Name = "Combo_tax_cause";
            Combo_tax_cause.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Combo_tax_cause.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_tax_cause.Properties.Appearance.Options.UseFont = true;
            Combo_tax_cause.Properties.Appearance.Options.UseForeColor = true;
            Combo_tax_cause.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            Combo_tax_cause.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_tax_cause.Properties.AppearanceDropDown.Options.UseFont = true;
            Combo_tax_cause.Properties.AppearanceDropDown.Options.UseForeColor = true;
            Combo_tax_cause.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            Combo_tax_cause.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_tax_cause.Properties.AppearanceFocused.Options.UseFont = true;
            Combo_tax_cause.Properties.AppearanceFocused.Options.UseForeColor = true;
            Combo_tax_cause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Combo_tax_cause.Properties.Items.AddRange(new object[] { "수정사유를 선택해주십시요.", "기재사항의 작오,정정", "공급가액 변동", "환입", "계약의 해제", "내국신용장 사후 개설", "착오에 의한 이중발행" });
            Combo_tax_cause.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Combo_tax_cause.Size = new System.Drawing.Size(196, 18);
            Combo_tax_cause.TabIndex = 21;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(Textbox_number);
            groupBox1.Controls.Add(Datetime_pdate);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new System.Drawing.Point(12, 17);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(404, 47);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // label2
            // 
            label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label2.Location = new System.Drawing.Point(220, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 12);
            label2.TabIndex = 3;
            label2.Text = "일련번호";
            // 
            // Textbox_number
            // 
            Textbox_number.Location = new System.Drawing.Point(272, 17);
            Textbox_number.Name = "Textbox_number";
            Textbox_number.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_number.Properties.Appearance.Options.UseFont = true;
            Textbox_number.Properties.MaxLength = 12;
            Textbox_number.Size = new System.Drawing.Size(100, 18);
            Textbox_number.TabIndex = 1;
            Textbox_number.TextChanged += form_exit_false;
            // 
            // Datetime_pdate
            // 
            Datetime_pdate.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            Datetime_pdate.Location = new System.Drawing.Point(64, 17);
            Datetime_pdate.Name = "Datetime_pdate";
            Datetime_pdate.Properties.AllowMouseWheel = false;
            Datetime_pdate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Datetime_pdate.Properties.Appearance.Options.UseFont = true;
            Datetime_pdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            Datetime_pdate.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_pdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_pdate.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_pdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_pdate.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            Datetime_pdate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            Datetime_pdate.Size = new System.Drawing.Size(140, 18);
            Datetime_pdate.TabIndex = 0;
            Datetime_pdate.EditValueChanged += Datetime_pdate_ValueChanged;
            // 
            // label1
            // 
            label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label1.Location = new System.Drawing.Point(8, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 12);
            label1.TabIndex = 2;
            label1.Text = "발행일자";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(Radio_write_type_2);
            groupBox2.Controls.Add(Radio_write_type_1);
            groupBox2.Location = new System.Drawing.Point(12, 73);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(404, 47);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "작성 방법";
            // 
            // Radio_write_type_2
            // 
            Radio_write_type_2.Checked = true;
            Radio_write_type_2.Font = new System.Drawing.Font("굴림", 9F);
            Radio_write_type_2.Location = new System.Drawing.Point(220, 17);
            Radio_write_type_2.Name = "Radio_write_type_2";
            Radio_write_type_2.Size = new System.Drawing.Size(148, 26);
            Radio_write_type_2.TabIndex = 3;
            Radio_write_type_2.TabStop = true;
            Radio_write_type_2.Text = "거래를 선택하여 작성";
            Radio_write_type_2.CheckedChanged += Radio_write_type_2_CheckedChanged;
            // 
            // Radio_write_type_1
            // 
            Radio_write_type_1.Font = new System.Drawing.Font("굴림", 9F);
            Radio_write_type_1.Location = new System.Drawing.Point(8, 17);
            Radio_write_type_1.Name = "Radio_write_type_1";
            Radio_write_type_1.Size = new System.Drawing.Size(144, 26);
            Radio_write_type_1.TabIndex = 2;
            Radio_write_type_1.Text = "직접 입력하여 작성";
            Radio_write_type_1.CheckedChanged += Radio_write_type_1_CheckedChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(Radio_pay_type_2);
            groupBox3.Controls.Add(Radio_pay_type_1);
            groupBox3.Location = new System.Drawing.Point(12, 129);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(404, 47);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "대금결제";
            // 
            // Radio_pay_type_2
            // 
            Radio_pay_type_2.Checked = true;
            Radio_pay_type_2.Font = new System.Drawing.Font("굴림", 9F);
            Radio_pay_type_2.Location = new System.Drawing.Point(220, 17);
            Radio_pay_type_2.Name = "Radio_pay_type_2";
            Radio_pay_type_2.Size = new System.Drawing.Size(120, 26);
            Radio_pay_type_2.TabIndex = 5;
            Radio_pay_type_2.TabStop = true;
            Radio_pay_type_2.Text = "해당 금액을 청구";
            Radio_pay_type_2.CheckedChanged += form_exit_false;
            // 
            // Radio_pay_type_1
            // 
            Radio_pay_type_1.Font = new System.Drawing.Font("굴림", 9F);
            Radio_pay_type_1.Location = new System.Drawing.Point(8, 17);
            Radio_pay_type_1.Name = "Radio_pay_type_1";
            Radio_pay_type_1.Size = new System.Drawing.Size(160, 26);
            Radio_pay_type_1.TabIndex = 4;
            Radio_pay_type_1.Text = "해당 금액을 영수";
            Radio_pay_type_1.CheckedChanged += form_exit_false;
            // 
            // Tab_orner
            // 
            Tab_orner.Controls.Add(Listbox_office);
            Tab_orner.Controls.Add(Button_search_office);
            Tab_orner.Controls.Add(label10);
            Tab_orner.Controls.Add(groupBox4);
            Tab_orner.Controls.Add(Textbox_office);
            Tab_orner.Name = "Tab_orner";
            Tab_orner.Size = new System.Drawing.Size(434, 324);
            Tab_orner.Text = "공급받는자";
            // 
            // Listbox_office
            // 
            Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Listbox_office.Font = new System.Drawing.Font("굴림", 9F);
            Listbox_office.ItemHeight = 12;
            Listbox_office.Location = new System.Drawing.Point(140, 30);
            Listbox_office.Name = "Listbox_office";
            Listbox_office.Size = new System.Drawing.Size(244, 62);
            Listbox_office.TabIndex = 134;
            Listbox_office.Visible = false;
            Listbox_office.SelectedValueChanged += Listbox_office_SelectedValueChanged;
            Listbox_office.KeyUp += Listbox_office_KeyUp;
            Listbox_office.Leave += Listbox_office_Leave;
            Listbox_office.MouseUp += Listbox_office_MouseUp;
            // 
            // Button_search_office
            // 
            Button_search_office.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_search_office.Appearance.Options.UseFont = true;
            Button_search_office.Location = new System.Drawing.Point(388, 13);
            Button_search_office.Name = "Button_search_office";
            Button_search_office.Size = new System.Drawing.Size(24, 23);
            Button_search_office.TabIndex = 6;
            Button_search_office.Text = "...";
            Button_search_office.Click += Button_search_office_Click;
            // 
            // label10
            // 
            label10.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label10.Location = new System.Drawing.Point(12, 17);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(112, 12);
            label10.TabIndex = 5;
            label10.Text = "거래처를 선택하세요";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(Textbox_ooption2);
            groupBox4.Controls.Add(Textbox_ooption1);
            groupBox4.Controls.Add(Textbox_address2);
            groupBox4.Controls.Add(Textbox_address1);
            groupBox4.Controls.Add(Textbox_oname);
            groupBox4.Controls.Add(Textbox_onames);
            groupBox4.Controls.Add(Textbox_oserial);
            groupBox4.Controls.Add(label9);
            groupBox4.Controls.Add(label8);
            groupBox4.Controls.Add(label7);
            groupBox4.Controls.Add(label6);
            groupBox4.Controls.Add(label5);
            groupBox4.Controls.Add(label3);
            groupBox4.Controls.Add(label4);
            groupBox4.Location = new System.Drawing.Point(12, 43);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(408, 244);
            groupBox4.TabIndex = 1;
            groupBox4.TabStop = false;
            // 
            // Textbox_ooption2
            // 
            Textbox_ooption2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_ooption2.Location = new System.Drawing.Point(128, 206);
            Textbox_ooption2.Name = "Textbox_ooption2";
            Textbox_ooption2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_ooption2.Properties.Appearance.Options.UseFont = true;
            Textbox_ooption2.Properties.MaxLength = 20;
            Textbox_ooption2.Size = new System.Drawing.Size(272, 18);
            Textbox_ooption2.TabIndex = 13;
            Textbox_ooption2.TextChanged += form_exit_false;
            // 
            // Textbox_ooption1
            // 
            Textbox_ooption1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_ooption1.Location = new System.Drawing.Point(128, 176);
            Textbox_ooption1.Name = "Textbox_ooption1";
            Textbox_ooption1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_ooption1.Properties.Appearance.Options.UseFont = true;
            Textbox_ooption1.Properties.MaxLength = 20;
            Textbox_ooption1.Size = new System.Drawing.Size(272, 18);
            Textbox_ooption1.TabIndex = 12;
            Textbox_ooption1.TextChanged += form_exit_false;
            // 
            // Textbox_address2
            // 
            Textbox_address2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_address2.Location = new System.Drawing.Point(128, 146);
            Textbox_address2.Name = "Textbox_address2";
            Textbox_address2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_address2.Properties.Appearance.Options.UseFont = true;
            Textbox_address2.Properties.MaxLength = 50;
            Textbox_address2.Size = new System.Drawing.Size(272, 18);
            Textbox_address2.TabIndex = 11;
            Textbox_address2.TextChanged += form_exit_false;
            // 
            // Textbox_address1
            // 
            Textbox_address1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_address1.Location = new System.Drawing.Point(128, 116);
            Textbox_address1.Name = "Textbox_address1";
            Textbox_address1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_address1.Properties.Appearance.Options.UseFont = true;
            Textbox_address1.Properties.MaxLength = 60;
            Textbox_address1.Size = new System.Drawing.Size(272, 18);
            Textbox_address1.TabIndex = 10;
            Textbox_address1.TextChanged += form_exit_false;
            // 
            // Textbox_oname
            // 
            Textbox_oname.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_oname.Location = new System.Drawing.Point(128, 86);
            Textbox_oname.Name = "Textbox_oname";
            Textbox_oname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_oname.Properties.Appearance.Options.UseFont = true;
            Textbox_oname.Properties.MaxLength = 20;
            Textbox_oname.Size = new System.Drawing.Size(272, 18);
            Textbox_oname.TabIndex = 9;
            Textbox_oname.TextChanged += form_exit_false;
            // 
            // Textbox_onames
            // 
            Textbox_onames.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_onames.Location = new System.Drawing.Point(128, 56);
            Textbox_onames.Name = "Textbox_onames";
            Textbox_onames.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_onames.Properties.Appearance.Options.UseFont = true;
            Textbox_onames.Properties.MaxLength = 30;
            Textbox_onames.Size = new System.Drawing.Size(272, 18);
            Textbox_onames.TabIndex = 8;
            Textbox_onames.TextChanged += form_exit_false;
            // 
            // Textbox_oserial
            // 
            Textbox_oserial.CausesValidation = false;
            Textbox_oserial.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_oserial.Location = new System.Drawing.Point(128, 26);
            Textbox_oserial.Name = "Textbox_oserial";
            Textbox_oserial.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_oserial.Properties.Appearance.Options.UseFont = true;
            Textbox_oserial.Properties.MaxLength = 15;
            Textbox_oserial.Size = new System.Drawing.Size(272, 18);
            Textbox_oserial.TabIndex = 7;
            Textbox_oserial.TextChanged += form_exit_false;
            // 
            // label9
            // 
            label9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label9.Location = new System.Drawing.Point(20, 150);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(66, 12);
            label9.TabIndex = 9;
            label9.Text = "사업자주소2";
            // 
            // label8
            // 
            label8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label8.Location = new System.Drawing.Point(20, 210);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(24, 12);
            label8.TabIndex = 8;
            label8.Text = "종목";
            // 
            // label7
            // 
            label7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label7.Location = new System.Drawing.Point(20, 180);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(24, 12);
            label7.TabIndex = 7;
            label7.Text = "업태";
            // 
            // label6
            // 
            label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label6.Location = new System.Drawing.Point(20, 60);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(82, 12);
            label6.TabIndex = 6;
            label6.Text = "상호(사업장명)";
            // 
            // label5
            // 
            label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label5.Location = new System.Drawing.Point(20, 120);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(66, 12);
            label5.TabIndex = 5;
            label5.Text = "사업자주소1";
            // 
            // label3
            // 
            label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label3.Location = new System.Drawing.Point(20, 90);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(82, 12);
            label3.TabIndex = 4;
            label3.Text = "성명(대표자명)";
            // 
            // label4
            // 
            label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label4.Location = new System.Drawing.Point(20, 30);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 12);
            label4.TabIndex = 4;
            label4.Text = "사업자등록번호";
            // 
            // Textbox_office
            // 
            Textbox_office.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            Textbox_office.Location = new System.Drawing.Point(140, 13);
            Textbox_office.Name = "Textbox_office";
            Textbox_office.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_office.Properties.Appearance.Options.UseFont = true;
            Textbox_office.Size = new System.Drawing.Size(244, 18);
            Textbox_office.TabIndex = 6;
            Textbox_office.KeyUp += Textbox_office_KeyUp;
            Textbox_office.Leave += Textbox_office_Leave;
            // 
            // Tab_tran
            // 
            Tab_tran.Controls.Add(Link_renew);
            Tab_tran.Controls.Add(Link_all_deselect);
            Tab_tran.Controls.Add(Link_all_select);
            Tab_tran.Controls.Add(Checklist);
            Tab_tran.Controls.Add(label15);
            Tab_tran.Controls.Add(groupBox5);
            Tab_tran.Name = "Tab_tran";
            Tab_tran.Size = new System.Drawing.Size(434, 324);
            Tab_tran.Text = "거래선택";
            // 
            // Link_renew
            // 
            Link_renew.ActiveLinkColor = System.Drawing.Color.Black;
            Link_renew.Font = new System.Drawing.Font("굴림", 9F);
            Link_renew.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            Link_renew.LinkColor = System.Drawing.Color.Black;
            Link_renew.Location = new System.Drawing.Point(364, 116);
            Link_renew.Name = "Link_renew";
            Link_renew.Size = new System.Drawing.Size(56, 13);
            Link_renew.TabIndex = 145;
            Link_renew.TabStop = true;
            Link_renew.Text = "새로고침";
            Link_renew.VisitedLinkColor = System.Drawing.Color.Black;
            Link_renew.LinkClicked += Link_renew_LinkClicked;
            // 
            // Link_all_deselect
            // 
            Link_all_deselect.ActiveLinkColor = System.Drawing.Color.Black;
            Link_all_deselect.Font = new System.Drawing.Font("굴림", 9F);
            Link_all_deselect.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            Link_all_deselect.LinkColor = System.Drawing.Color.Black;
            Link_all_deselect.Location = new System.Drawing.Point(304, 116);
            Link_all_deselect.Name = "Link_all_deselect";
            Link_all_deselect.Size = new System.Drawing.Size(56, 13);
            Link_all_deselect.TabIndex = 144;
            Link_all_deselect.TabStop = true;
            Link_all_deselect.Text = "모두해제";
            Link_all_deselect.VisitedLinkColor = System.Drawing.Color.Black;
            Link_all_deselect.LinkClicked += Link_all_deselect_LinkClicked;
            // 
            // Link_all_select
            // 
            Link_all_select.ActiveLinkColor = System.Drawing.Color.Black;
            Link_all_select.Font = new System.Drawing.Font("굴림", 9F);
            Link_all_select.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            Link_all_select.LinkColor = System.Drawing.Color.Black;
            Link_all_select.Location = new System.Drawing.Point(244, 116);
            Link_all_select.Name = "Link_all_select";
            Link_all_select.Size = new System.Drawing.Size(56, 13);
            Link_all_select.TabIndex = 143;
            Link_all_select.TabStop = true;
            Link_all_select.Text = "모두선택";
            Link_all_select.VisitedLinkColor = System.Drawing.Color.Black;
            Link_all_select.LinkClicked += Link_all_select_LinkClicked;
            // 
            // Checklist
            // 
            Checklist.Font = new System.Drawing.Font("굴림", 9F);
            Checklist.Location = new System.Drawing.Point(12, 133);
            Checklist.Name = "Checklist";
            Checklist.Size = new System.Drawing.Size(408, 148);
            Checklist.TabIndex = 18;
            // 
            // label15
            // 
            label15.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label15.Location = new System.Drawing.Point(20, 116);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(64, 12);
            label15.TabIndex = 7;
            label15.Text = "검색된 거래";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(label14);
            groupBox5.Controls.Add(label13);
            groupBox5.Controls.Add(Combo_search_option2);
            groupBox5.Controls.Add(Combo_search_option1);
            groupBox5.Controls.Add(Datetime_search_date2);
            groupBox5.Controls.Add(Datetime_search_date1);
            groupBox5.Controls.Add(label12);
            groupBox5.Controls.Add(label11);
            groupBox5.Font = new System.Drawing.Font("굴림", 9F);
            groupBox5.Location = new System.Drawing.Point(8, 13);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(412, 73);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            groupBox5.Text = "검색조건";
            // 
            // label14
            // 
            label14.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label14.Location = new System.Drawing.Point(250, 46);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(9, 12);
            label14.TabIndex = 12;
            label14.Text = "~";
            // 
            // label13
            // 
            label13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label13.Location = new System.Drawing.Point(250, 20);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(9, 12);
            label13.TabIndex = 11;
            label13.Text = "~";
            // 
            // Combo_search_option2
            // 
            Combo_search_option2.Location = new System.Drawing.Point(264, 43);
            Combo_search_option2.Name = "Combo_search_option2";
            Combo_search_option2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Combo_search_option2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_search_option2.Properties.Appearance.Options.UseFont = true;
            Combo_search_option2.Properties.Appearance.Options.UseForeColor = true;
            Combo_search_option2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            Combo_search_option2.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_search_option2.Properties.AppearanceDropDown.Options.UseFont = true;
            Combo_search_option2.Properties.AppearanceDropDown.Options.UseForeColor = true;
            Combo_search_option2.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            Combo_search_option2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_search_option2.Properties.AppearanceFocused.Options.UseFont = true;
            Combo_search_option2.Properties.AppearanceFocused.Options.UseForeColor = true;
            Combo_search_option2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Combo_search_option2.Properties.Items.AddRange(new object[] { "부가세 별도", "부가세 포함", "면세율 포함", "영세율 포함", "부가세 없음" });
            Combo_search_option2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Combo_search_option2.Size = new System.Drawing.Size(140, 18);
            Combo_search_option2.TabIndex = 17;
            Combo_search_option2.SelectedIndexChanged += Combo_search_option2_indexchange;
            // 
            // Combo_search_option1
            // 
            Combo_search_option1.Location = new System.Drawing.Point(104, 43);
            Combo_search_option1.Name = "Combo_search_option1";
            Combo_search_option1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Combo_search_option1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_search_option1.Properties.Appearance.Options.UseFont = true;
            Combo_search_option1.Properties.Appearance.Options.UseForeColor = true;
            Combo_search_option1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            Combo_search_option1.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_search_option1.Properties.AppearanceDropDown.Options.UseFont = true;
            Combo_search_option1.Properties.AppearanceDropDown.Options.UseForeColor = true;
            Combo_search_option1.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            Combo_search_option1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_search_option1.Properties.AppearanceFocused.Options.UseFont = true;
            Combo_search_option1.Properties.AppearanceFocused.Options.UseForeColor = true;
            Combo_search_option1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Combo_search_option1.Properties.Items.AddRange(new object[] { "부가세 별도", "부가세 포함", "면세율 포함", "영세율 포함", "부가세 없음" });
            Combo_search_option1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Combo_search_option1.Size = new System.Drawing.Size(140, 18);
            Combo_search_option1.TabIndex = 16;
            Combo_search_option1.SelectedIndexChanged += Combo_search_option1_indexchange;
            // 
            // Datetime_search_date2
            // 
            Datetime_search_date2.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            Datetime_search_date2.Location = new System.Drawing.Point(264, 17);
            Datetime_search_date2.Name = "Datetime_search_date2";
            Datetime_search_date2.Properties.AllowMouseWheel = false;
            Datetime_search_date2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Datetime_search_date2.Properties.Appearance.Options.UseFont = true;
            Datetime_search_date2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            Datetime_search_date2.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_search_date2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_search_date2.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_search_date2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_search_date2.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            Datetime_search_date2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            Datetime_search_date2.Size = new System.Drawing.Size(140, 18);
            Datetime_search_date2.TabIndex = 15;
            Datetime_search_date2.EditValueChanged += Datetime_search_date1_ValueChanged;
            // 
            // Datetime_search_date1
            // 
            Datetime_search_date1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            Datetime_search_date1.Location = new System.Drawing.Point(104, 17);
            Datetime_search_date1.Name = "Datetime_search_date1";
            Datetime_search_date1.Properties.AllowMouseWheel = false;
            Datetime_search_date1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Datetime_search_date1.Properties.Appearance.Options.UseFont = true;
            Datetime_search_date1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            Datetime_search_date1.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_search_date1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_search_date1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            Datetime_search_date1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Datetime_search_date1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            Datetime_search_date1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            Datetime_search_date1.Size = new System.Drawing.Size(140, 18);
            Datetime_search_date1.TabIndex = 14;
            Datetime_search_date1.EditValueChanged += Datetime_search_date1_ValueChanged;
            // 
            // label12
            // 
            label12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label12.Location = new System.Drawing.Point(16, 21);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(72, 12);
            label12.TabIndex = 6;
            label12.Text = "거래발생기간";
            // 
            // label11
            // 
            label11.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label11.Location = new System.Drawing.Point(16, 47);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(60, 12);
            label11.TabIndex = 5;
            label11.Text = "부가세종류";
            // 
            // Tab_detail
            // 
            Tab_detail.Controls.Add(Textbox_memo);
            Tab_detail.Controls.Add(Datagrid);
            Tab_detail.Controls.Add(Check_automoney);
            Tab_detail.Controls.Add(label25);
            Tab_detail.Controls.Add(groupBox6);
            Tab_detail.Controls.Add(label18);
            Tab_detail.Controls.Add(Panel_header);
            Tab_detail.Controls.Add(groupBox7);
            Tab_detail.Name = "Tab_detail";
            Tab_detail.Size = new System.Drawing.Size(434, 324);
            Tab_detail.Text = "내용작성";
            // 
            // Textbox_memo
            // 
            Textbox_memo.Location = new System.Drawing.Point(8, 257);
            Textbox_memo.Name = "Textbox_memo";
            Textbox_memo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_memo.Properties.Appearance.Options.UseFont = true;
            Textbox_memo.Size = new System.Drawing.Size(416, 43);
            Textbox_memo.TabIndex = 25;
            // 
            // Datagrid
            // 
            Datagrid.AllowNavigation = false;
            Datagrid.AllowSorting = false;
            Datagrid.BackColor = System.Drawing.Color.White;
            Datagrid.BackgroundColor = System.Drawing.Color.White;
            Datagrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Datagrid.CaptionVisible = false;
            Datagrid.CausesValidation = false;
            Datagrid.ColumnHeadersVisible = false;
            Datagrid.DataMember = "";
            Datagrid.FlatMode = true;
            Datagrid.Font = new System.Drawing.Font("굴림", 9F);
            Datagrid.GridLineColor = System.Drawing.Color.Silver;
            Datagrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            Datagrid.Location = new System.Drawing.Point(8, 111);
            Datagrid.Name = "Datagrid";
            Datagrid.ParentRowsVisible = false;
            Datagrid.RowHeadersVisible = false;
            Datagrid.Size = new System.Drawing.Size(410, 78);
            Datagrid.TabIndex = 22;
            Datagrid.CurrentCellChanged += Datagrid_CurrentCellChanged;
            Datagrid.Paint += Datagrid_Paint;
            Datagrid.KeyPress += Datagrid_KeyPress;
            // 
            // Check_automoney
            // 
            Check_automoney.Font = new System.Drawing.Font("굴림", 9F);
            Check_automoney.Location = new System.Drawing.Point(236, 69);
            Check_automoney.Name = "Check_automoney";
            Check_automoney.Size = new System.Drawing.Size(188, 21);
            Check_automoney.TabIndex = 24;
            Check_automoney.Text = "공급가액/세액 자동계산 사용";
            Check_automoney.CheckedChanged += Check_automoney_CheckedChanged;
            // 
            // label25
            // 
            label25.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label25.Location = new System.Drawing.Point(8, 236);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(232, 12);
            label25.TabIndex = 17;
            label25.Text = "세금계산서상에 표시할 비고를 입력하세요.";
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(Label_price);
            groupBox6.Controls.Add(Label_tax);
            groupBox6.Controls.Add(label22);
            groupBox6.Controls.Add(label21);
            groupBox6.Controls.Add(Label_supply);
            groupBox6.Controls.Add(label19);
            groupBox6.Font = new System.Drawing.Font("굴림", 9F);
            groupBox6.Location = new System.Drawing.Point(8, 189);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(412, 34);
            groupBox6.TabIndex = 15;
            groupBox6.TabStop = false;
            // 
            // Label_price
            // 
            Label_price.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Label_price.Location = new System.Drawing.Point(324, 15);
            Label_price.Name = "Label_price";
            Label_price.Size = new System.Drawing.Size(0, 12);
            Label_price.TabIndex = 13;
            // 
            // Label_tax
            // 
            Label_tax.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Label_tax.Location = new System.Drawing.Point(188, 15);
            Label_tax.Name = "Label_tax";
            Label_tax.Size = new System.Drawing.Size(0, 12);
            Label_tax.TabIndex = 12;
            // 
            // label22
            // 
            label22.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label22.Location = new System.Drawing.Point(268, 15);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(52, 12);
            label22.TabIndex = 11;
            label22.Text = "합계금액:";
            // 
            // label21
            // 
            label21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label21.Location = new System.Drawing.Point(152, 15);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(28, 12);
            label21.TabIndex = 10;
            label21.Text = "세액:";
            // 
            // Label_supply
            // 
            Label_supply.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Label_supply.Location = new System.Drawing.Point(64, 15);
            Label_supply.Name = "Label_supply";
            Label_supply.Size = new System.Drawing.Size(0, 12);
            Label_supply.TabIndex = 9;
            // 
            // label19
            // 
            label19.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label19.Location = new System.Drawing.Point(4, 15);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(52, 12);
            label19.TabIndex = 8;
            label19.Text = "공급가액:";
            // 
            // label18
            // 
            label18.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label18.Location = new System.Drawing.Point(8, 73);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(112, 12);
            label18.TabIndex = 14;
            label18.Text = "세금계산서 세부항목";
            // 
            // Panel_header
            // 
            Panel_header.Location = new System.Drawing.Point(8, 90);
            Panel_header.Name = "Panel_header";
            Panel_header.Size = new System.Drawing.Size(410, 21);
            Panel_header.TabIndex = 2;
            Panel_header.Paint += Panel_header_Paint;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(Panel_1);
            groupBox7.Controls.Add(Panel_2);
            groupBox7.Font = new System.Drawing.Font("굴림", 9F);
            groupBox7.Location = new System.Drawing.Point(8, 13);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(412, 51);
            groupBox7.TabIndex = 16;
            groupBox7.TabStop = false;
            groupBox7.Text = "세부조건";
            // 
            // Panel_1
            // 
            Panel_1.Controls.Add(label40);
            Panel_1.Controls.Add(Combo_tax_option);
            Panel_1.Controls.Add(Textbox_tax);
            Panel_1.Controls.Add(label17);
            Panel_1.Location = new System.Drawing.Point(8, 17);
            Panel_1.Name = "Panel_1";
            Panel_1.Size = new System.Drawing.Size(392, 30);
            Panel_1.TabIndex = 22;
            // 
            // label40
            // 
            label40.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label40.Location = new System.Drawing.Point(273, 12);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(10, 12);
            label40.TabIndex = 13;
            label40.Text = "%";
            // 
            // Combo_tax_option
            // 
            Combo_tax_option.Location = new System.Drawing.Point(120, 7);
            Combo_tax_option.Name = "Combo_tax_option";
            Combo_tax_option.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Combo_tax_option.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_tax_option.Properties.Appearance.Options.UseFont = true;
            Combo_tax_option.Properties.Appearance.Options.UseForeColor = true;
            Combo_tax_option.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            Combo_tax_option.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_tax_option.Properties.AppearanceDropDown.Options.UseFont = true;
            Combo_tax_option.Properties.AppearanceDropDown.Options.UseForeColor = true;
            Combo_tax_option.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            Combo_tax_option.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_tax_option.Properties.AppearanceFocused.Options.UseFont = true;
            Combo_tax_option.Properties.AppearanceFocused.Options.UseForeColor = true;
            Combo_tax_option.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Combo_tax_option.Properties.Items.AddRange(new object[] { "부가세 별도", "부가세 포함", "면세율 적용", "영세율 적용", "부가세 없음" });
            Combo_tax_option.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Combo_tax_option.Size = new System.Drawing.Size(112, 18);
            Combo_tax_option.TabIndex = 20;
            Combo_tax_option.SelectedIndexChanged += Combo_tax_option_SelectedIndexChanged;
            // 
            // Textbox_tax
            // 
            Textbox_tax.EditValue = "10";
            Textbox_tax.Location = new System.Drawing.Point(236, 7);
            Textbox_tax.Name = "Textbox_tax";
            Textbox_tax.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Textbox_tax.Properties.Appearance.Options.UseFont = true;
            Textbox_tax.Properties.MaxLength = 4;
            Textbox_tax.Size = new System.Drawing.Size(36, 18);
            Textbox_tax.TabIndex = 21;
            Textbox_tax.TextChanged += form_exit_false;
            // 
            // label17
            // 
            label17.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label17.Location = new System.Drawing.Point(26, 11);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(88, 12);
            label17.TabIndex = 7;
            label17.Text = "부가세 계산방법";
            // 
            // Panel_2
            // 
            Panel_2.Controls.Add(Combo_detail_type);
            Panel_2.Controls.Add(label16);
            Panel_2.Location = new System.Drawing.Point(8, 17);
            Panel_2.Name = "Panel_2";
            Panel_2.Size = new System.Drawing.Size(392, 30);
            Panel_2.TabIndex = 23;
            // 
            // Combo_detail_type
            // 
            Combo_detail_type.Location = new System.Drawing.Point(120, 6);
            Combo_detail_type.Name = "Combo_detail_type";
            Combo_detail_type.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Combo_detail_type.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_detail_type.Properties.Appearance.Options.UseFont = true;
            Combo_detail_type.Properties.Appearance.Options.UseForeColor = true;
            Combo_detail_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            Combo_detail_type.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_detail_type.Properties.AppearanceDropDown.Options.UseFont = true;
            Combo_detail_type.Properties.AppearanceDropDown.Options.UseForeColor = true;
            Combo_detail_type.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            Combo_detail_type.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            Combo_detail_type.Properties.AppearanceFocused.Options.UseFont = true;
            Combo_detail_type.Properties.AppearanceFocused.Options.UseForeColor = true;
            Combo_detail_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus) });
            Combo_detail_type.Properties.Items.AddRange(new object[] { "한 항목으로 표시", "별도의 항목으로 표시" });
            Combo_detail_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Combo_detail_type.Size = new System.Drawing.Size(216, 18);
            Combo_detail_type.TabIndex = 19;
            Combo_detail_type.SelectedIndexChanged += Combo_detail_type_SelectedIndexChanged;
            // 
            // label16
            // 
            label16.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            label16.Location = new System.Drawing.Point(14, 9);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(100, 12);
            label16.TabIndex = 6;
            label16.Text = "세부항목 작성방법";
            // 
            // checkedListBox1
            // 
            checkedListBox1.Location = new System.Drawing.Point(0, 0);
            checkedListBox1.Name = "checkedListBox1";
            checkedListBox1.Size = new System.Drawing.Size(120, 84);
            checkedListBox1.TabIndex = 0;
            // 
            // dataGridTableStyle1
            // 
            dataGridTableStyle1.DataGrid = null;
            dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTextBoxColumn1
            // 
            dataGridTextBoxColumn1.Format = "";
            dataGridTextBoxColumn1.FormatInfo = null;
            dataGridTextBoxColumn1.Width = -1;
            // 
            // dataGridTextBoxColumn2
            // 
            dataGridTextBoxColumn2.Format = "";
            dataGridTextBoxColumn2.FormatInfo = null;
            dataGridTextBoxColumn2.Width = -1;
            // 
            // dataGridTextBoxColumn3
            // 
            dataGridTextBoxColumn3.Format = "";
            dataGridTextBoxColumn3.FormatInfo = null;
            dataGridTextBoxColumn3.Width = -1;
            // 
            // dataGridTextBoxColumn4
            // 
            dataGridTextBoxColumn4.Format = "";
            dataGridTextBoxColumn4.FormatInfo = null;
            dataGridTextBoxColumn4.Width = -1;
            // 
            // dataGridTextBoxColumn5
            // 
            dataGridTextBoxColumn5.Format = "";
            dataGridTextBoxColumn5.FormatInfo = null;
            dataGridTextBoxColumn5.Width = -1;
            // 
            // dataGridTextBoxColumn6
            // 
            dataGridTextBoxColumn6.Format = "";
            dataGridTextBoxColumn6.FormatInfo = null;
            dataGridTextBoxColumn6.Width = -1;
            // 
            // dataGridTextBoxColumn7
            // 
            dataGridTextBoxColumn7.Format = "";
            dataGridTextBoxColumn7.FormatInfo = null;
            dataGridTextBoxColumn7.Width = -1;
            // 
            // Button_save
            // 
            Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_save.Appearance.Options.UseFont = true;
            Button_save.Location = new System.Drawing.Point(160, 366);
            Button_save.Name = "Button_save";
            Button_save.Size = new System.Drawing.Size(92, 25);
            Button_save.TabIndex = 1;
            Button_save.Text = "저장(&S)";
            Button_save.Click += Button_save_Click;
            // 
            // Button_savego
            // 
            Button_savego.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_savego.Appearance.Options.UseFont = true;
            Button_savego.Location = new System.Drawing.Point(256, 366);
            Button_savego.Name = "Button_savego";
            Button_savego.Size = new System.Drawing.Size(96, 25);
            Button_savego.TabIndex = 2;
            Button_savego.Text = "저장후추가(&N)";
            Button_savego.Click += Button_savego_Click;
            // 
            // Button_cancel
            // 
            Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Button_cancel.Appearance.Options.UseFont = true;
            Button_cancel.Location = new System.Drawing.Point(356, 366);
            Button_cancel.Name = "Button_cancel";
            Button_cancel.Size = new System.Drawing.Size(92, 25);
            Button_cancel.TabIndex = 3;
            Button_cancel.Text = "취소(&ESC)";
            Button_cancel.Click += Button_cancel_Click;
            // 
            // FORMTAX
            // 
            Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(456, 403);
            Controls.Add(Tab_main);
            Controls.Add(Button_save);
            Controls.Add(Button_cancel);
            Controls.Add(Button_savego);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            LookAndFeel.SkinName = "VS2010";
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "FORMTAX";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "세금계산서 발행";
            FormClosing += FORMTAX_Closing;
            KeyDown += FORMTAX_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(Tab_main)).EndInit();
            Tab_main.ResumeLayout(false);
            Tab_setup.ResumeLayout(false);
            groupRewrite.ResumeLayout(false);
            groupRewrite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Combo_tax_cause.Properties)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_pdate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_pdate.Properties)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            Tab_orner.ResumeLayout(false);
            Tab_orner.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_ooption2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_ooption1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_address2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_address1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_oname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_onames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_oserial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_office.Properties)).EndInit();
            Tab_tran.ResumeLayout(false);
            Tab_tran.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Combo_search_option2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Combo_search_option1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_search_date2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_search_date2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_search_date1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datetime_search_date1.Properties)).EndInit();
            Tab_detail.ResumeLayout(false);
            Tab_detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Textbox_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Datagrid)).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Panel_header)).EndInit();
            groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Panel_1)).EndInit();
            Panel_1.ResumeLayout(false);
            Panel_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Combo_tax_option.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Textbox_tax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Panel_2)).EndInit();
            Panel_2.ResumeLayout(false);
            Panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Combo_detail_type.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraTab.XtraTabControl Tab_main;
        private DevExpress.XtraTab.XtraTabPage Tab_setup;
        private DevExpress.XtraTab.XtraTabPage Tab_orner;
        private DevExpress.XtraTab.XtraTabPage Tab_tran;
        private DevExpress.XtraTab.XtraTabPage Tab_detail;
        private DevExpress.XtraEditors.TextEdit Textbox_number;
        private DevExpress.XtraEditors.DateEdit Datetime_pdate;
        private DevExpress.XtraEditors.SimpleButton Button_search_office;
        private DevExpress.XtraEditors.TextEdit Textbox_address1;
        private DevExpress.XtraEditors.TextEdit Textbox_oname;
        private DevExpress.XtraEditors.TextEdit Textbox_onames;
        private DevExpress.XtraEditors.TextEdit Textbox_oserial;
        private DevExpress.XtraEditors.TextEdit Textbox_ooption2;
        private DevExpress.XtraEditors.TextEdit Textbox_ooption1;
        private DevExpress.XtraEditors.TextEdit Textbox_address2;
        private DevExpress.XtraEditors.DateEdit Datetime_search_date1;
        private System.Windows.Forms.LinkLabel Link_renew;
        private System.Windows.Forms.LinkLabel Link_all_deselect;
        private System.Windows.Forms.LinkLabel Link_all_select;
        private DevExpress.XtraEditors.ComboBoxEdit Combo_search_option2;
        private DevExpress.XtraEditors.ComboBoxEdit Combo_search_option1;
        private DevExpress.XtraEditors.DateEdit Datetime_search_date2;
        private System.Windows.Forms.CheckedListBox Checklist;
        private DevExpress.XtraEditors.ComboBoxEdit Combo_tax_option;
        private DevExpress.XtraEditors.TextEdit Textbox_tax;
        private DevExpress.XtraEditors.ComboBoxEdit Combo_detail_type;
        private DevExpress.XtraEditors.LabelControl Label_price;
        private DevExpress.XtraEditors.LabelControl Label_tax;
        private DevExpress.XtraEditors.LabelControl Label_supply;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_savego;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private System.Windows.Forms.RadioButton Radio_write_type_2;
        private System.Windows.Forms.RadioButton Radio_write_type_1;
        private System.Windows.Forms.RadioButton Radio_pay_type_2;
        private System.Windows.Forms.RadioButton Radio_pay_type_1;
        private System.Windows.Forms.ListBox Listbox_office;
        private DevExpress.XtraEditors.TextEdit Textbox_office;
        private DevExpress.XtraEditors.PanelControl Panel_1;
        private DevExpress.XtraEditors.PanelControl Panel_2;
        private System.Windows.Forms.CheckBox Check_automoney;
        private DevExpress.XtraEditors.MemoEdit Textbox_memo;
        private System.Windows.Forms.GroupBox groupRewrite;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit Combo_tax_cause;
        private MyDataGrid Datagrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private DevExpress.XtraEditors.PanelControl Panel_header;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label10;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.LabelControl label15;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label40;
        private DevExpress.XtraEditors.LabelControl label18;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label22;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevExpress.XtraEditors.LabelControl label25;
    }
}
