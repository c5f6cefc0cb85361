using System.ComponentModel;

namespace selvalin
{
    partial class INPUTCONFIG
    {
        private void InitializeComponentPart2()
        {
            // 
            // Combobox_basic_stock
            // 
            this.Combobox_basic_stock.Properties.Appearance.Options.UseForeColor = true;
            this.Combobox_basic_stock.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_basic_stock.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_basic_stock.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combobox_basic_stock.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combobox_basic_stock.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combobox_basic_stock.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combobox_basic_stock.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combobox_basic_stock.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combobox_basic_stock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combobox_basic_stock.Properties.Items.AddRange(new object[] {
            "선입선출법",
            "총평균법"});
            this.Combobox_basic_stock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combobox_basic_stock.Size = new System.Drawing.Size(208, 18);
            this.Combobox_basic_stock.TabIndex = 1;
            this.Combobox_basic_stock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combobox_basic_stock_KeyPress);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(54, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "원가 계산 방법:";
            // 
            // groupBox2
            // 
            this.groupBox2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox2.Appearance.Options.UseForeColor = true;
            this.groupBox2.Controls.Add(this.Button_backup);
            this.groupBox2.Controls.Add(this.Button_file);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.Textbox_basic_backup);
            this.groupBox2.Location = new System.Drawing.Point(8, 424);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 86);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "자료 백업";
            this.groupBox2.Visible = false;
            // 
            // Button_backup
            // 
            this.Button_backup.Location = new System.Drawing.Point(280, 51);
            this.Button_backup.Name = "Button_backup";
            this.Button_backup.Size = new System.Drawing.Size(48, 25);
            this.Button_backup.TabIndex = 8;
            this.Button_backup.Text = "백업";
            this.Button_backup.Click += new System.EventHandler(this.Button_backup_Click);
            this.Button_backup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_backup_KeyPress);
            // 
            // Button_file
            // 
            this.Button_file.Location = new System.Drawing.Point(228, 51);
            this.Button_file.Name = "Button_file";
            this.Button_file.Size = new System.Drawing.Size(48, 25);
            this.Button_file.TabIndex = 7;
            this.Button_file.Text = "검색";
            this.Button_file.Click += new System.EventHandler(this.Button_file_Click);
            this.Button_file.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_file_KeyPress);
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(12, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "경로:";
            // 
            // Textbox_basic_backup
            // 
            this.Textbox_basic_backup.Location = new System.Drawing.Point(52, 24);
            this.Textbox_basic_backup.Name = "Textbox_basic_backup";
            this.Textbox_basic_backup.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_basic_backup.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_basic_backup.Properties.MaxLength = 80;
            this.Textbox_basic_backup.Properties.ReadOnly = true;
            this.Textbox_basic_backup.Size = new System.Drawing.Size(276, 20);
            this.Textbox_basic_backup.TabIndex = 6;
            // 
            // Combo_tax
            // 
            this.Combo_tax.Location = new System.Drawing.Point(217, 333);
            this.Combo_tax.Name = "Combo_tax";
            this.Combo_tax.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tax.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tax.Properties.Appearance.Options.UseFont = true;
            this.Combo_tax.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_tax.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tax.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tax.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_tax.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_tax.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tax.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tax.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_tax.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_tax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_tax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_tax.Size = new System.Drawing.Size(121, 18);
            this.Combo_tax.TabIndex = 12;
            this.Combo_tax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_tax_KeyPress);
            // 
            // label35
            // 
            this.label35.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label35.Location = new System.Drawing.Point(31, 336);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(180, 12);
            this.label35.TabIndex = 10;
            this.label35.Text = "매출매입처리시 기본 부가세처리:";
            // 
            // groupBox3
            // 
            this.groupBox3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox3.Appearance.Options.UseFont = true;
            this.groupBox3.Appearance.Options.UseForeColor = true;
            this.groupBox3.Controls.Add(this.Textbox_basic_db);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.Button_db);
            this.groupBox3.Location = new System.Drawing.Point(13, 81);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(440, 56);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "사업장 선택";
            this.groupBox3.Visible = false;
            // 
            // Textbox_basic_db
            // 
            this.Textbox_basic_db.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_basic_db.Location = new System.Drawing.Point(52, 24);
            this.Textbox_basic_db.Name = "Textbox_basic_db";
            this.Textbox_basic_db.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_basic_db.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_basic_db.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_basic_db.Properties.Appearance.Options.UseFont = true;
            this.Textbox_basic_db.Properties.MaxLength = 80;
            this.Textbox_basic_db.Properties.ReadOnly = true;
            this.Textbox_basic_db.Size = new System.Drawing.Size(248, 18);
            this.Textbox_basic_db.TabIndex = 7;
            this.Textbox_basic_db.TextChanged += new System.EventHandler(this.Textbox_basic_db_TextChanged);
            this.Textbox_basic_db.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_basic_db_KeyPress);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(18, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "경로:";
            // 
            // Button_db
            // 
            this.Button_db.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_db.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_db.Appearance.Options.UseFont = true;
            this.Button_db.Appearance.Options.UseForeColor = true;
            this.Button_db.Location = new System.Drawing.Point(304, 22);
            this.Button_db.Name = "Button_db";
            this.Button_db.Size = new System.Drawing.Size(48, 25);
            this.Button_db.TabIndex = 8;
            this.Button_db.Text = "검색";
            this.Button_db.Click += new System.EventHandler(this.Button_db_Click);
            this.Button_db.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_db_KeyPress);
            // 
            // Page_Office
            // 
            this.Page_Office.Controls.Add(this.groupBox8);
            this.Page_Office.Controls.Add(this.groupBox9);
            this.Page_Office.Controls.Add(this.groupBox10);
            this.Page_Office.Name = "Page_Office";
            this.Page_Office.Size = new System.Drawing.Size(590, 474);
            this.Page_Office.Text = "사업장 설정";
            // 
            // groupBox8
            // 
            this.groupBox8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox8.Appearance.Options.UseFont = true;
            this.groupBox8.Appearance.Options.UseForeColor = true;
            this.groupBox8.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox8.AppearanceCaption.Options.UseFont = true;
            this.groupBox8.Controls.Add(this.labelControl29);
            this.groupBox8.Controls.Add(this.labelControl30);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.Textbox_office_web_id);
            this.groupBox8.Location = new System.Drawing.Point(18, 356);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(558, 100);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.Text = "전자세금계산서 정보";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl29.Location = new System.Drawing.Point(82, 62);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(446, 25);
            this.labelControl29.TabIndex = 15;
            this.labelControl29.Text = "아이디를 입력하셔야 전자세금계산서 발행 및 문자전송 기능이 사용가능 합니다.";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl30.Location = new System.Drawing.Point(72, 50);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(346, 12);
            this.labelControl30.TabIndex = 14;
            this.labelControl30.Text = "* 홈페이지에서 사용하시는 로그인 아이디를 입력하시면 됩니다.";
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(14, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "웹아이디:";
            // 
            // Textbox_office_web_id
            // 
            this.Textbox_office_web_id.Location = new System.Drawing.Point(72, 26);
            this.Textbox_office_web_id.Name = "Textbox_office_web_id";
            this.Textbox_office_web_id.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.Textbox_office_web_id.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_web_id.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_office_web_id.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_web_id.Properties.MaxLength = 20;
            this.Textbox_office_web_id.Size = new System.Drawing.Size(148, 18);
            this.Textbox_office_web_id.TabIndex = 11;
            this.Textbox_office_web_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_web_id_KeyPress);
            // 
            // groupBox9
            // 
            this.groupBox9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox9.Appearance.Options.UseFont = true;
            this.groupBox9.Appearance.Options.UseForeColor = true;
            this.groupBox9.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox9.AppearanceCaption.Options.UseFont = true;
            this.groupBox9.Controls.Add(this.labelControl2);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.Textbox_office_item);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.Textbox_office_number);
            this.groupBox9.Controls.Add(this.Textbox_office_part);
            this.groupBox9.Controls.Add(this.Textbox_office_name);
            this.groupBox9.Controls.Add(this.Textbox_office_names);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Location = new System.Drawing.Point(18, 9);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(558, 162);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.Text = "사업장 기본정보";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(15, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 12);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "등록번호:";
            // 
            // label25
            // 
            this.label25.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label25.Location = new System.Drawing.Point(40, 127);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 12);
            this.label25.TabIndex = 4;
            this.label25.Text = "종목:";
            // 
            // Textbox_office_item
            // 
            this.Textbox_office_item.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_item.Location = new System.Drawing.Point(74, 126);
            this.Textbox_office_item.Name = "Textbox_office_item";
            this.Textbox_office_item.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_item.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_item.Properties.MaxLength = 20;
            this.Textbox_office_item.Size = new System.Drawing.Size(312, 18);
            this.Textbox_office_item.TabIndex = 4;
            this.Textbox_office_item.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_item_KeyPress);
            // 
            // label23
            // 
            this.label23.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label23.Location = new System.Drawing.Point(22, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 12);
            this.label23.TabIndex = 2;
            this.label23.Text = " 사업자";
            // 
            // label17
            // 
            this.label17.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.Location = new System.Drawing.Point(40, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "상호:";
            // 
            // label24
            // 
            this.label24.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label24.Location = new System.Drawing.Point(40, 102);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(28, 12);
            this.label24.TabIndex = 3;
            this.label24.Text = "업태:";
            // 
            // Textbox_office_number
            // 
            this.Textbox_office_number.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_number.Location = new System.Drawing.Point(74, 49);
            this.Textbox_office_number.Name = "Textbox_office_number";
            this.Textbox_office_number.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_number.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_number.Properties.MaxLength = 15;
            this.Textbox_office_number.Size = new System.Drawing.Size(312, 18);
            this.Textbox_office_number.TabIndex = 1;
            this.Textbox_office_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_number_KeyPress);
            // 
            // Textbox_office_part
            // 
            this.Textbox_office_part.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_part.Location = new System.Drawing.Point(74, 101);
            this.Textbox_office_part.Name = "Textbox_office_part";
            this.Textbox_office_part.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_part.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_part.Properties.MaxLength = 20;
            this.Textbox_office_part.Size = new System.Drawing.Size(312, 18);
            this.Textbox_office_part.TabIndex = 3;
            this.Textbox_office_part.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_part_KeyPress);
            // 
            // Textbox_office_name
            // 
            this.Textbox_office_name.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_name.Location = new System.Drawing.Point(74, 75);
            this.Textbox_office_name.Name = "Textbox_office_name";
            this.Textbox_office_name.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_name.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_name.Properties.MaxLength = 10;
            this.Textbox_office_name.Size = new System.Drawing.Size(312, 18);
            this.Textbox_office_name.TabIndex = 2;
            this.Textbox_office_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_name_KeyPress);
            // 
            // Textbox_office_names
            // 
            this.Textbox_office_names.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_names.Location = new System.Drawing.Point(74, 24);
            this.Textbox_office_names.Name = "Textbox_office_names";
            this.Textbox_office_names.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_names.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_names.Properties.MaxLength = 30;
            this.Textbox_office_names.Size = new System.Drawing.Size(312, 18);
            this.Textbox_office_names.TabIndex = 0;
            this.Textbox_office_names.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_names_KeyPress);
            // 
            // label22
            // 
            this.label22.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label22.Location = new System.Drawing.Point(16, 76);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "대표자명:";
            // 
            // groupBox10
            // 
            this.groupBox10.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox10.Appearance.Options.UseFont = true;
            this.groupBox10.Appearance.Options.UseForeColor = true;
            this.groupBox10.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox10.AppearanceCaption.Options.UseFont = true;
            this.groupBox10.Controls.Add(this.webBrowser);
            this.groupBox10.Controls.Add(this.Textbox_office_zipcode);
            this.groupBox10.Controls.Add(this.Button_office_search);
            this.groupBox10.Controls.Add(this.Textbox_office_fax);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.Textbox_office_tel);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.Textbox_office_address2);
            this.groupBox10.Controls.Add(this.Textbox_office_address1);
            this.groupBox10.Controls.Add(this.label26);
            this.groupBox10.Controls.Add(this.Textbox_office_mail);
            this.groupBox10.Controls.Add(this.label8);
            this.groupBox10.Location = new System.Drawing.Point(18, 180);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(558, 163);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.Text = "연락처";
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(399, 143);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(41, 20);
            this.webBrowser.TabIndex = 34;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // Textbox_office_zipcode
            // 
            this.Textbox_office_zipcode.Location = new System.Drawing.Point(74, 101);
            this.Textbox_office_zipcode.Name = "Textbox_office_zipcode";
            this.Textbox_office_zipcode.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_zipcode.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_zipcode.Size = new System.Drawing.Size(52, 18);
            this.Textbox_office_zipcode.TabIndex = 33;
            // 
            // Button_office_search
            // 
            this.Button_office_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_office_search.Appearance.Options.UseFont = true;
            this.Button_office_search.ImageIndex = 0;
            this.Button_office_search.Location = new System.Drawing.Point(358, 99);
            this.Button_office_search.Name = "Button_office_search";
            this.Button_office_search.Size = new System.Drawing.Size(24, 24);
            this.Button_office_search.TabIndex = 9;
            this.Button_office_search.Text = "...";
            this.Button_office_search.Click += new System.EventHandler(this.Button_office_search_Click);
            this.Button_office_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Button_office_search_KeyPress);
            // 
            // Textbox_office_fax
            // 
            this.Textbox_office_fax.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_fax.Location = new System.Drawing.Point(74, 49);
            this.Textbox_office_fax.Name = "Textbox_office_fax";
            this.Textbox_office_fax.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_fax.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_fax.Properties.MaxLength = 20;
            this.Textbox_office_fax.Size = new System.Drawing.Size(160, 18);
            this.Textbox_office_fax.TabIndex = 6;
            this.Textbox_office_fax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_fax_KeyPress_1);
            // 
            // label12
            // 
            this.label12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label12.Location = new System.Drawing.Point(40, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 12);
            this.label12.TabIndex = 20;
            this.label12.Text = "팩스:";
            // 
            // Textbox_office_tel
            // 
            this.Textbox_office_tel.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_tel.Location = new System.Drawing.Point(74, 24);
            this.Textbox_office_tel.Name = "Textbox_office_tel";
            this.Textbox_office_tel.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_tel.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_tel.Properties.MaxLength = 20;
            this.Textbox_office_tel.Size = new System.Drawing.Size(160, 18);
            this.Textbox_office_tel.TabIndex = 5;
            this.Textbox_office_tel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_tel_KeyPress_1);
            // 
            // label27
            // 
            this.label27.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label27.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label27.Location = new System.Drawing.Point(16, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(52, 12);
            this.label27.TabIndex = 18;
            this.label27.Text = "전화번호:";
            // 
            // Textbox_office_address2
            // 
            this.Textbox_office_address2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_address2.Location = new System.Drawing.Point(74, 126);
            this.Textbox_office_address2.Name = "Textbox_office_address2";
            this.Textbox_office_address2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_address2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_address2.Properties.MaxLength = 40;
            this.Textbox_office_address2.Size = new System.Drawing.Size(308, 18);
            this.Textbox_office_address2.TabIndex = 10;
            this.Textbox_office_address2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_address2_KeyPress);
            // 
            // Textbox_office_address1
            // 
            this.Textbox_office_address1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_office_address1.Location = new System.Drawing.Point(130, 101);
            this.Textbox_office_address1.Name = "Textbox_office_address1";
            this.Textbox_office_address1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_office_address1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_address1.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_office_address1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_address1.Size = new System.Drawing.Size(224, 18);
            this.Textbox_office_address1.TabIndex = 8;
            this.Textbox_office_address1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_address1_KeyPress);
            this.Textbox_office_address1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_office_address1_KeyUp);
            // 
            // label26
            // 
            this.label26.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label26.Location = new System.Drawing.Point(40, 102);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(28, 12);
            this.label26.TabIndex = 5;
            this.label26.Text = "주소:";
            // 
            // Textbox_office_mail
            // 
            this.Textbox_office_mail.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_office_mail.Location = new System.Drawing.Point(74, 75);
            this.Textbox_office_mail.Name = "Textbox_office_mail";
            this.Textbox_office_mail.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_office_mail.Properties.Appearance.Options.UseFont = true;
            this.Textbox_office_mail.Properties.MaxLength = 40;
            this.Textbox_office_mail.Size = new System.Drawing.Size(308, 18);
            this.Textbox_office_mail.TabIndex = 7;
            this.Textbox_office_mail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_office_mail_KeyPress);
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.Location = new System.Drawing.Point(26, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "E-MAIL:";
            // 
            // Page_tran
            // 
            this.Page_tran.Controls.Add(this.label14);
            this.Page_tran.Controls.Add(this.Combo_tform);
            this.Page_tran.Controls.Add(this.label13);
            this.Page_tran.Controls.Add(this.groupBox15);
            this.Page_tran.Controls.Add(this.groupBox14);
            this.Page_tran.Name = "Page_tran";
            this.Page_tran.Size = new System.Drawing.Size(590, 474);
            this.Page_tran.Text = "양식지";
            // 
            // label14
            // 
            this.label14.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label14.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(48, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(382, 12);
            this.label14.TabIndex = 8;
            this.label14.Text = "* 양식지 종류를 변경하시면 그에 맞게 여백설정을 다시 하셔야 합니다.";
            // 
            // Combo_tform
            // 
            this.Combo_tform.Location = new System.Drawing.Point(128, 13);
            this.Combo_tform.Name = "Combo_tform";
            this.Combo_tform.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tform.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tform.Properties.Appearance.Options.UseFont = true;
            this.Combo_tform.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_tform.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tform.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tform.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_tform.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_tform.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tform.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tform.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_tform.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_tform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.Combo_tform.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_tform.Size = new System.Drawing.Size(256, 18);
            this.Combo_tform.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label13.Location = new System.Drawing.Point(50, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "양식지 종류 :";
            // 
            // groupBox15
            // 
            this.groupBox15.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox15.Appearance.Options.UseFont = true;
            this.groupBox15.Appearance.Options.UseForeColor = true;
            this.groupBox15.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox15.AppearanceCaption.Options.UseFont = true;
            this.groupBox15.Controls.Add(this.Combo_taxitem);
            this.groupBox15.Controls.Add(this.label42);
            this.groupBox15.Controls.Add(this.Listview_tax);
            this.groupBox15.Location = new System.Drawing.Point(18, 277);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(558, 137);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.Text = "세금계산서";
            // 
            // Combo_taxitem
            // 
            this.Combo_taxitem.Location = new System.Drawing.Point(172, 103);
            this.Combo_taxitem.Name = "Combo_taxitem";
            this.Combo_taxitem.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_taxitem.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_taxitem.Properties.Appearance.Options.UseFont = true;
            this.Combo_taxitem.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_taxitem.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_taxitem.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_taxitem.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_taxitem.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_taxitem.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_taxitem.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_taxitem.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_taxitem.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_taxitem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_taxitem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_taxitem.Size = new System.Drawing.Size(372, 18);
            this.Combo_taxitem.TabIndex = 5;
            this.Combo_taxitem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_taxitem_KeyPress);
            // 
            // label42
            // 
            this.label42.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label42.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(16, 105);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(148, 12);
            this.label42.TabIndex = 2;
            this.label42.Text = "전표에서 발행시 항목 작성:";
            // 
            // Listview_tax
            // 
            this.Listview_tax.CheckBoxes = true;
            this.Listview_tax.Font = new System.Drawing.Font("굴림", 9F);
            this.Listview_tax.FullRowSelect = true;
            this.Listview_tax.GridLines = true;
            this.Listview_tax.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Listview_tax.HideSelection = false;
            this.Listview_tax.HoverSelection = true;
            this.Listview_tax.Location = new System.Drawing.Point(12, 17);
            this.Listview_tax.MultiSelect = false;
            this.Listview_tax.Name = "Listview_tax";
            this.Listview_tax.Size = new System.Drawing.Size(532, 77);
            this.Listview_tax.TabIndex = 4;
            this.Listview_tax.UseCompatibleStateImageBehavior = false;
            this.Listview_tax.View = System.Windows.Forms.View.Details;
            this.Listview_tax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listview_tax_KeyPress);
            // 
            // groupBox14
            // 
            this.groupBox14.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox14.Appearance.Options.UseFont = true;
            this.groupBox14.Appearance.Options.UseForeColor = true;
            this.groupBox14.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox14.AppearanceCaption.Options.UseFont = true;
            this.groupBox14.Controls.Add(this.Text_tmemo);
            this.groupBox14.Controls.Add(this.Combo_tresult);
            this.groupBox14.Controls.Add(this.Listview_tran);
            this.groupBox14.Controls.Add(this.Check_tmemo);
            this.groupBox14.Controls.Add(this.label41);
            this.groupBox14.Location = new System.Drawing.Point(18, 67);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(558, 197);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.Text = "거래명세서";
            // 
            // Text_tmemo
            // 
            this.Text_tmemo.Location = new System.Drawing.Point(116, 163);
            this.Text_tmemo.Name = "Text_tmemo";
            this.Text_tmemo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Text_tmemo.Properties.Appearance.Options.UseFont = true;
            this.Text_tmemo.Properties.MaxLength = 50;
            this.Text_tmemo.Size = new System.Drawing.Size(428, 18);
            this.Text_tmemo.TabIndex = 3;
            this.Text_tmemo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text_tmemo_KeyPress);
            // 
            // Combo_tresult
            // 
            this.Combo_tresult.Location = new System.Drawing.Point(108, 133);
            this.Combo_tresult.Name = "Combo_tresult";
            this.Combo_tresult.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tresult.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tresult.Properties.Appearance.Options.UseFont = true;
            this.Combo_tresult.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_tresult.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tresult.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tresult.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_tresult.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_tresult.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_tresult.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_tresult.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_tresult.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_tresult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_tresult.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_tresult.Size = new System.Drawing.Size(436, 18);
            this.Combo_tresult.TabIndex = 1;
            this.Combo_tresult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_tresult_KeyPress);
            // 
            // Listview_tran
            // 
            this.Listview_tran.CheckBoxes = true;
            this.Listview_tran.Font = new System.Drawing.Font("굴림", 9F);
            this.Listview_tran.FullRowSelect = true;
            this.Listview_tran.GridLines = true;
            this.Listview_tran.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Listview_tran.HideSelection = false;
            this.Listview_tran.HoverSelection = true;
            this.Listview_tran.Location = new System.Drawing.Point(12, 26);
            this.Listview_tran.MultiSelect = false;
            this.Listview_tran.Name = "Listview_tran";
            this.Listview_tran.Size = new System.Drawing.Size(532, 98);
            this.Listview_tran.TabIndex = 0;
            this.Listview_tran.UseCompatibleStateImageBehavior = false;
            this.Listview_tran.View = System.Windows.Forms.View.Details;
            this.Listview_tran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listview_tran_KeyPress);
            // 
            // Check_tmemo
            // 
            this.Check_tmemo.Font = new System.Drawing.Font("굴림", 9F);
            this.Check_tmemo.ForeColor = System.Drawing.Color.Black;
            this.Check_tmemo.Location = new System.Drawing.Point(16, 163);
            this.Check_tmemo.Name = "Check_tmemo";
            this.Check_tmemo.Size = new System.Drawing.Size(104, 21);
            this.Check_tmemo.TabIndex = 2;
            this.Check_tmemo.Text = "자동메모사용:";
            this.Check_tmemo.CheckedChanged += new System.EventHandler(this.Check_tmemo_CheckedChanged);
            this.Check_tmemo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_tmemo_KeyPress);
            // 
            // label41
            // 
            this.label41.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label41.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(16, 135);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(84, 12);
            this.label41.TabIndex = 1;
            this.label41.Text = "합계 표시 방법:";
            // 
            // Page_barcode
            // 
            this.Page_barcode.Controls.Add(this.groupControl9);
        }
    }
}
