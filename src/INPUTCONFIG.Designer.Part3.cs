/*
 * Lays out barcode, print and miscellaneous settings pages, attaching editor key and click
 * handlers.
 */
namespace selvalin
{
    public partial class INPUTCONFIG : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            // Page_barcode
            // 
            this.Page_barcode.Controls.Add(this.groupBox13);
            this.Page_barcode.Controls.Add(this.groupBox12);
            this.Page_barcode.Name = "Page_barcode";
            this.Page_barcode.Size = new System.Drawing.Size(590, 474);
            this.Page_barcode.Text = "바코드";
            // 
            // groupControl9
            // 
            this.groupControl9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupControl9.Appearance.Options.UseFont = true;
            this.groupControl9.Appearance.Options.UseForeColor = true;
            this.groupControl9.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl9.AppearanceCaption.Options.UseFont = true;
            this.groupControl9.Controls.Add(this.Checkbox_barcode_use);
            this.groupControl9.Location = new System.Drawing.Point(19, 334);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(557, 51);
            this.groupControl9.TabIndex = 16;
            this.groupControl9.Text = "바코드 기능";
            // 
            // Checkbox_barcode_use
            // 
            this.Checkbox_barcode_use.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_barcode_use.Location = new System.Drawing.Point(36, 20);
            this.Checkbox_barcode_use.Name = "Checkbox_barcode_use";
            this.Checkbox_barcode_use.Size = new System.Drawing.Size(170, 22);
            this.Checkbox_barcode_use.TabIndex = 9;
            this.Checkbox_barcode_use.Text = "바코드 기능 사용하지 않기";
            // 
            // groupBox13
            // 
            this.groupBox13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox13.Appearance.Options.UseFont = true;
            this.groupBox13.Appearance.Options.UseForeColor = true;
            this.groupBox13.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox13.AppearanceCaption.Options.UseFont = true;
            this.groupBox13.Controls.Add(this.Combo_baddproduct);
            this.groupBox13.Controls.Add(this.label46);
            this.groupBox13.Controls.Add(this.Text_boffice);
            this.groupBox13.Controls.Add(this.Combo_bselect);
            this.groupBox13.Controls.Add(this.label37);
            this.groupBox13.Controls.Add(this.label38);
            this.groupBox13.Controls.Add(this.Combo_bunit2);
            this.groupBox13.Controls.Add(this.label39);
            this.groupBox13.Controls.Add(this.Combo_bunit1);
            this.groupBox13.Controls.Add(this.label40);
            this.groupBox13.Controls.Add(this.Btn_boffice);
            this.groupBox13.Location = new System.Drawing.Point(18, 171);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(558, 155);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.Text = "매입";
            // 
            // Combo_baddproduct
            // 
            this.Combo_baddproduct.Location = new System.Drawing.Point(300, 121);
            this.Combo_baddproduct.Name = "Combo_baddproduct";
            this.Combo_baddproduct.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_baddproduct.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_baddproduct.Properties.Appearance.Options.UseFont = true;
            this.Combo_baddproduct.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_baddproduct.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_baddproduct.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_baddproduct.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_baddproduct.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_baddproduct.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_baddproduct.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_baddproduct.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_baddproduct.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_baddproduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_baddproduct.Properties.Items.AddRange(new object[] {
            "기존항목의 수량 추가",
            "새로운 항목 추가",
            "상품 입력창 표시"});
            this.Combo_baddproduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_baddproduct.Size = new System.Drawing.Size(243, 18);
            this.Combo_baddproduct.TabIndex = 11;
            this.Combo_baddproduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_baddproduct_KeyPress);
            // 
            // label46
            // 
            this.label46.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label46.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(12, 124);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(232, 12);
            this.label46.TabIndex = 12;
            this.label46.Text = "매입전표에서 상품 바코드 입력시 처리방법";
            // 
            // Text_boffice
            // 
            this.Text_boffice.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Text_boffice.Location = new System.Drawing.Point(300, 69);
            this.Text_boffice.Name = "Text_boffice";
            this.Text_boffice.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Text_boffice.Properties.Appearance.Options.UseFont = true;
            this.Text_boffice.Size = new System.Drawing.Size(217, 18);
            this.Text_boffice.TabIndex = 8;
            this.Text_boffice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text_boffice_KeyPress);
            // 
            // Combo_bselect
            // 
            this.Combo_bselect.Location = new System.Drawing.Point(300, 96);
            this.Combo_bselect.Name = "Combo_bselect";
            this.Combo_bselect.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bselect.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bselect.Properties.Appearance.Options.UseFont = true;
            this.Combo_bselect.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_bselect.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bselect.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bselect.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_bselect.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_bselect.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bselect.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bselect.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_bselect.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_bselect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_bselect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_bselect.Size = new System.Drawing.Size(243, 18);
            this.Combo_bselect.TabIndex = 10;
            this.Combo_bselect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_bselect_KeyPress);
            // 
            // label37
            // 
            this.label37.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label37.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(12, 99);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(232, 12);
            this.label37.TabIndex = 5;
            this.label37.Text = "매입전표에서 다음 바코드 입력란 자동선택";
            // 
            // label38
            // 
            this.label38.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label38.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(12, 72);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(172, 12);
            this.label38.TabIndex = 4;
            this.label38.Text = "바코드 입력시 자동 매입처 선택";
            // 
            // Combo_bunit2
            // 
            this.Combo_bunit2.Location = new System.Drawing.Point(300, 43);
            this.Combo_bunit2.Name = "Combo_bunit2";
            this.Combo_bunit2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bunit2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bunit2.Properties.Appearance.Options.UseFont = true;
            this.Combo_bunit2.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_bunit2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bunit2.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bunit2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_bunit2.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_bunit2.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bunit2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bunit2.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_bunit2.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_bunit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_bunit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_bunit2.Size = new System.Drawing.Size(243, 18);
            this.Combo_bunit2.TabIndex = 7;
            this.Combo_bunit2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_bunit2_KeyPress);
            // 
            // label39
            // 
            this.label39.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label39.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(12, 46);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(270, 12);
            this.label39.TabIndex = 2;
            this.label39.Text = "바코드 입력시 다음 단가 우선적용(거래처 입력시)";
            // 
            // Combo_bunit1
            // 
            this.Combo_bunit1.Location = new System.Drawing.Point(300, 17);
            this.Combo_bunit1.Name = "Combo_bunit1";
            this.Combo_bunit1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bunit1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bunit1.Properties.Appearance.Options.UseFont = true;
            this.Combo_bunit1.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_bunit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bunit1.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bunit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_bunit1.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_bunit1.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_bunit1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_bunit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_bunit1.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_bunit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_bunit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_bunit1.Size = new System.Drawing.Size(243, 18);
            this.Combo_bunit1.TabIndex = 6;
            this.Combo_bunit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_bunit1_KeyPress);
            // 
            // label40
            // 
            this.label40.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label40.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(12, 20);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(282, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "바코드 입력시 다음 단가 우선적용(거래처 미입력시)";
            // 
            // Btn_boffice
            // 
            this.Btn_boffice.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_boffice.Appearance.Options.UseFont = true;
            this.Btn_boffice.Location = new System.Drawing.Point(523, 67);
            this.Btn_boffice.Name = "Btn_boffice";
            this.Btn_boffice.Size = new System.Drawing.Size(20, 23);
            this.Btn_boffice.TabIndex = 9;
            this.Btn_boffice.Text = "...";
            this.Btn_boffice.Click += new System.EventHandler(this.Btn_boffice_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox12.Appearance.Options.UseFont = true;
            this.groupBox12.Appearance.Options.UseForeColor = true;
            this.groupBox12.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox12.AppearanceCaption.Options.UseFont = true;
            this.groupBox12.Controls.Add(this.Combo_saddproduct);
            this.groupBox12.Controls.Add(this.label44);
            this.groupBox12.Controls.Add(this.Text_soffice);
            this.groupBox12.Controls.Add(this.Combo_sselect);
            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Controls.Add(this.Combo_sunit2);
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.Combo_sunit1);
            this.groupBox12.Controls.Add(this.label30);
            this.groupBox12.Controls.Add(this.Btn_soffice);
            this.groupBox12.Location = new System.Drawing.Point(18, 9);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(558, 154);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.Text = "매출";
            // 
            // Combo_saddproduct
            // 
            this.Combo_saddproduct.Location = new System.Drawing.Point(300, 120);
            this.Combo_saddproduct.Name = "Combo_saddproduct";
            this.Combo_saddproduct.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_saddproduct.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_saddproduct.Properties.Appearance.Options.UseFont = true;
            this.Combo_saddproduct.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_saddproduct.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_saddproduct.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_saddproduct.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_saddproduct.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_saddproduct.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_saddproduct.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_saddproduct.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_saddproduct.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_saddproduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_saddproduct.Properties.Items.AddRange(new object[] {
            "기존항목의 수량 추가",
            "새로운 항목 추가",
            "상품 입력창 표시"});
            this.Combo_saddproduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_saddproduct.Size = new System.Drawing.Size(243, 18);
            this.Combo_saddproduct.TabIndex = 5;
            this.Combo_saddproduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Check_saddproduct_KeyPress);
            // 
            // label44
            // 
            this.label44.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label44.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(12, 123);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(232, 12);
            this.label44.TabIndex = 12;
            this.label44.Text = "매출전표에서 상품 바코드 입력시 처리방법";
            // 
            // Text_soffice
            // 
            this.Text_soffice.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Text_soffice.Location = new System.Drawing.Point(300, 69);
            this.Text_soffice.Name = "Text_soffice";
            this.Text_soffice.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Text_soffice.Properties.Appearance.Options.UseFont = true;
            this.Text_soffice.Size = new System.Drawing.Size(217, 18);
            this.Text_soffice.TabIndex = 2;
            this.Text_soffice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text_soffice_KeyPress);
            // 
            // Combo_sselect
            // 
            this.Combo_sselect.Location = new System.Drawing.Point(300, 95);
            this.Combo_sselect.Name = "Combo_sselect";
            this.Combo_sselect.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sselect.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sselect.Properties.Appearance.Options.UseFont = true;
            this.Combo_sselect.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_sselect.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sselect.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sselect.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_sselect.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_sselect.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sselect.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sselect.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_sselect.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_sselect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_sselect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_sselect.Size = new System.Drawing.Size(243, 18);
            this.Combo_sselect.TabIndex = 4;
            this.Combo_sselect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_sselect_KeyPress);
            // 
            // label34
            // 
            this.label34.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label34.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(12, 98);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(232, 12);
            this.label34.TabIndex = 5;
            this.label34.Text = "매출전표에서 다음 바코드 입력란 자동선택";
            // 
            // label33
            // 
            this.label33.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(12, 72);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(172, 12);
            this.label33.TabIndex = 4;
            this.label33.Text = "바코드 입력시 자동 매출처 선택";
            // 
            // Combo_sunit2
            // 
            this.Combo_sunit2.Location = new System.Drawing.Point(300, 43);
            this.Combo_sunit2.Name = "Combo_sunit2";
            this.Combo_sunit2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sunit2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sunit2.Properties.Appearance.Options.UseFont = true;
            this.Combo_sunit2.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_sunit2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sunit2.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sunit2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_sunit2.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_sunit2.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sunit2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sunit2.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_sunit2.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_sunit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_sunit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_sunit2.Size = new System.Drawing.Size(243, 18);
            this.Combo_sunit2.TabIndex = 1;
            this.Combo_sunit2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_sunit2_KeyPress);
            // 
            // label32
            // 
            this.label32.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(12, 46);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(270, 12);
            this.label32.TabIndex = 2;
            this.label32.Text = "바코드 입력시 다음 단가 우선적용(거래처 입력시)";
            // 
            // Combo_sunit1
            // 
            this.Combo_sunit1.Location = new System.Drawing.Point(300, 17);
            this.Combo_sunit1.Name = "Combo_sunit1";
            this.Combo_sunit1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sunit1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sunit1.Properties.Appearance.Options.UseFont = true;
            this.Combo_sunit1.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_sunit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sunit1.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sunit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_sunit1.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_sunit1.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.Combo_sunit1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Combo_sunit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_sunit1.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_sunit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo_sunit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo_sunit1.Size = new System.Drawing.Size(243, 18);
            this.Combo_sunit1.TabIndex = 0;
            this.Combo_sunit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Combo_sunit1_KeyPress);
            // 
            // label30
            // 
            this.label30.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label30.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(12, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(282, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "바코드 입력시 다음 단가 우선적용(거래처 미입력시)";
            // 
            // Btn_soffice
            // 
            this.Btn_soffice.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_soffice.Appearance.Options.UseFont = true;
            this.Btn_soffice.Location = new System.Drawing.Point(523, 67);
            this.Btn_soffice.Name = "Btn_soffice";
            this.Btn_soffice.Size = new System.Drawing.Size(20, 23);
            this.Btn_soffice.TabIndex = 3;
            this.Btn_soffice.Text = "...";
            this.Btn_soffice.Click += new System.EventHandler(this.Btn_soffice_Click);
            // 
            // Page_print
            // 
            this.Page_print.Controls.Add(this.groupControl2);
            this.Page_print.Controls.Add(this.groupBox5);
            this.Page_print.Controls.Add(this.groupBox6);
            this.Page_print.Name = "Page_print";
            this.Page_print.Size = new System.Drawing.Size(590, 474);
            this.Page_print.Text = "프린트설정";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.Appearance.Options.UseForeColor = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.simpleButton1);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.Picture_stamp);
            this.groupControl2.Controls.Add(this.button1);
            this.groupControl2.Location = new System.Drawing.Point(16, 16);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(564, 69);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "인감 이미지(출력용)";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(182, 23);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(111, 24);
            this.simpleButton1.TabIndex = 16;
            this.simpleButton1.Text = "인감 이미지 삭제";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl5.Location = new System.Drawing.Point(65, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(234, 12);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "* 이미지는 50X50 Pixel 크기로 나타납니다.";
            // 
            // Picture_stamp
            // 
            this.Picture_stamp.BackColor = System.Drawing.Color.White;
            this.Picture_stamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Picture_stamp.Location = new System.Drawing.Point(5, 14);
            this.Picture_stamp.Name = "Picture_stamp";
            this.Picture_stamp.Size = new System.Drawing.Size(53, 53);
            this.Picture_stamp.TabIndex = 0;
            this.Picture_stamp.TabStop = false;
            // 
            // button1
            // 
            this.button1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(65, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 24);
            this.button1.TabIndex = 15;
            this.button1.Text = "인감 이미지 등록";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox5.Appearance.Options.UseFont = true;
            this.groupBox5.Appearance.Options.UseForeColor = true;
            this.groupBox5.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox5.AppearanceCaption.Options.UseFont = true;
            this.groupBox5.Controls.Add(this.Checkbox_print_preview);
            this.groupBox5.Controls.Add(this.Checkbox_print_color);
            this.groupBox5.Controls.Add(this.Checkbox_print_vertical);
            this.groupBox5.Location = new System.Drawing.Point(16, 100);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(564, 81);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.Text = "기타설정";
            // 
            // Checkbox_print_preview
            // 
            this.Checkbox_print_preview.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_print_preview.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_print_preview.Location = new System.Drawing.Point(36, 26);
            this.Checkbox_print_preview.Name = "Checkbox_print_preview";
            this.Checkbox_print_preview.Size = new System.Drawing.Size(304, 21);
            this.Checkbox_print_preview.TabIndex = 11;
            this.Checkbox_print_preview.Text = "미리보기 사용 (거래명세서, 세금계산서 제외)";
            this.Checkbox_print_preview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_print_preview_KeyPress_1);
            // 
            // Checkbox_print_color
            // 
            this.Checkbox_print_color.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_print_color.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_print_color.Location = new System.Drawing.Point(36, 51);
            this.Checkbox_print_color.Name = "Checkbox_print_color";
            this.Checkbox_print_color.Size = new System.Drawing.Size(304, 22);
            this.Checkbox_print_color.TabIndex = 13;
            this.Checkbox_print_color.Text = "컬러인쇄 기능 사용";
            this.Checkbox_print_color.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_print_color_KeyPress);
            // 
            // Checkbox_print_vertical
            // 
            this.Checkbox_print_vertical.Location = new System.Drawing.Point(260, 85);
            this.Checkbox_print_vertical.Name = "Checkbox_print_vertical";
            this.Checkbox_print_vertical.Size = new System.Drawing.Size(304, 22);
            this.Checkbox_print_vertical.TabIndex = 10;
            this.Checkbox_print_vertical.Text = "가로방향으로 인쇄 (거래명세서, 세금계산서 제외)";
            this.Checkbox_print_vertical.Visible = false;
            this.Checkbox_print_vertical.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_print_vertical_KeyPress);
            // 
            // groupBox6
            // 
            this.groupBox6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox6.Appearance.Options.UseFont = true;
            this.groupBox6.Appearance.Options.UseForeColor = true;
            this.groupBox6.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox6.AppearanceCaption.Options.UseFont = true;
            this.groupBox6.Controls.Add(this.Textbox_print_1);
            this.groupBox6.Controls.Add(this.Textbox_print_4);
            this.groupBox6.Controls.Add(this.Textbox_print_5);
            this.groupBox6.Controls.Add(this.Textbox_print_2);
            this.groupBox6.Controls.Add(this.Textbox_print_3);
            this.groupBox6.Location = new System.Drawing.Point(16, 199);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(564, 51);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "결제란 출력 내용(일계표, 일계표_상세, 기간별통계분석, 종합손익현황)";
            // 
            // Textbox_print_1
            // 
            this.Textbox_print_1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_print_1.Location = new System.Drawing.Point(20, 21);
            this.Textbox_print_1.Name = "Textbox_print_1";
            this.Textbox_print_1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_print_1.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_1.Properties.MaxLength = 7;
            this.Textbox_print_1.Size = new System.Drawing.Size(76, 18);
            this.Textbox_print_1.TabIndex = 1;
            this.Textbox_print_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_print_1_KeyPress);
            // 
            // Textbox_print_4
            // 
            this.Textbox_print_4.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_print_4.Location = new System.Drawing.Point(260, 21);
            this.Textbox_print_4.Name = "Textbox_print_4";
            this.Textbox_print_4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_print_4.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_4.Properties.MaxLength = 7;
            this.Textbox_print_4.Size = new System.Drawing.Size(76, 18);
            this.Textbox_print_4.TabIndex = 4;
            this.Textbox_print_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_print_4_KeyPress);
            // 
            // Textbox_print_5
            // 
            this.Textbox_print_5.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_print_5.Location = new System.Drawing.Point(340, 21);
            this.Textbox_print_5.Name = "Textbox_print_5";
            this.Textbox_print_5.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_print_5.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_5.Properties.MaxLength = 7;
            this.Textbox_print_5.Size = new System.Drawing.Size(76, 18);
            this.Textbox_print_5.TabIndex = 5;
            // 
            // Textbox_print_2
            // 
            this.Textbox_print_2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_print_2.Location = new System.Drawing.Point(100, 21);
            this.Textbox_print_2.Name = "Textbox_print_2";
            this.Textbox_print_2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_print_2.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_2.Properties.MaxLength = 7;
            this.Textbox_print_2.Size = new System.Drawing.Size(76, 18);
            this.Textbox_print_2.TabIndex = 2;
            this.Textbox_print_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_print_2_KeyPress);
            // 
            // Textbox_print_3
            // 
            this.Textbox_print_3.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_print_3.Location = new System.Drawing.Point(180, 21);
            this.Textbox_print_3.Name = "Textbox_print_3";
            this.Textbox_print_3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_print_3.Properties.Appearance.Options.UseFont = true;
            this.Textbox_print_3.Properties.MaxLength = 7;
            this.Textbox_print_3.Size = new System.Drawing.Size(76, 18);
            this.Textbox_print_3.TabIndex = 3;
            this.Textbox_print_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_print_3_KeyPress);
            // 
            // Page_etc
            // 
            this.Page_etc.Controls.Add(this.groupControlEtc_3);
            this.Page_etc.Controls.Add(this.Checkbox_secu_on);
            this.Page_etc.Controls.Add(this.groupBox7);
            this.Page_etc.Controls.Add(this.groupControl3);
            this.Page_etc.Controls.Add(this.groupControl4);
            this.Page_etc.Name = "Page_etc";
            this.Page_etc.Size = new System.Drawing.Size(590, 474);
            this.Page_etc.Text = "기타";
            // 
            // groupControlEtc_3
            // 
            this.groupControlEtc_3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControlEtc_3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupControlEtc_3.Appearance.Options.UseFont = true;
            this.groupControlEtc_3.Appearance.Options.UseForeColor = true;
            this.groupControlEtc_3.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControlEtc_3.AppearanceCaption.Options.UseFont = true;
            this.groupControlEtc_3.Controls.Add(this.Checkbox_auto_cash);
            this.groupControlEtc_3.Controls.Add(this.Checkbox_billalert);
            this.groupControlEtc_3.Controls.Add(this.Checkbox_show_stock);
            this.groupControlEtc_3.Controls.Add(this.Checkbox_auto_card_amount);
            this.groupControlEtc_3.Controls.Add(this.Checkbox_business_sum_visible);
            this.groupControlEtc_3.Location = new System.Drawing.Point(15, 155);
            this.groupControlEtc_3.Name = "groupControlEtc_3";
            this.groupControlEtc_3.Size = new System.Drawing.Size(564, 127);
            this.groupControlEtc_3.TabIndex = 18;
            this.groupControlEtc_3.Text = "기타설정";
            // 
            // Checkbox_auto_cash
            // 
            this.Checkbox_auto_cash.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_auto_cash.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_auto_cash.Location = new System.Drawing.Point(17, 22);
            this.Checkbox_auto_cash.Name = "Checkbox_auto_cash";
            this.Checkbox_auto_cash.Size = new System.Drawing.Size(304, 22);
            this.Checkbox_auto_cash.TabIndex = 1;
            this.Checkbox_auto_cash.Text = "전표저장시 자동으로 현금결제 처리";
            this.Checkbox_auto_cash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_auto_cash_KeyPress);
            // 
            // Checkbox_billalert
            // 
            this.Checkbox_billalert.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_billalert.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_billalert.Location = new System.Drawing.Point(17, 42);
            this.Checkbox_billalert.Name = "Checkbox_billalert";
            this.Checkbox_billalert.Size = new System.Drawing.Size(188, 22);
            this.Checkbox_billalert.TabIndex = 2;
            this.Checkbox_billalert.Text = "어음 알림기능";
            this.Checkbox_billalert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_billalert_KeyPress);
            // 
            // Checkbox_show_stock
            // 
            this.Checkbox_show_stock.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_show_stock.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_show_stock.Location = new System.Drawing.Point(17, 62);
            this.Checkbox_show_stock.Name = "Checkbox_show_stock";
            this.Checkbox_show_stock.Size = new System.Drawing.Size(188, 22);
            this.Checkbox_show_stock.TabIndex = 3;
            this.Checkbox_show_stock.Text = "상품추가시 원가표시 안함";
            // 
            // Checkbox_auto_card_amount
            // 
            this.Checkbox_auto_card_amount.Checked = true;
            this.Checkbox_auto_card_amount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_auto_card_amount.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_auto_card_amount.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_auto_card_amount.Location = new System.Drawing.Point(17, 82);
            this.Checkbox_auto_card_amount.Name = "Checkbox_auto_card_amount";
            this.Checkbox_auto_card_amount.Size = new System.Drawing.Size(264, 22);
            this.Checkbox_auto_card_amount.TabIndex = 4;
            this.Checkbox_auto_card_amount.Text = "카드결제 입력시 자동으로 카드수수료 입력";
            // 
            // Checkbox_business_sum_visible
            // 
            this.Checkbox_business_sum_visible.Checked = true;
            this.Checkbox_business_sum_visible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_business_sum_visible.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_business_sum_visible.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_business_sum_visible.Location = new System.Drawing.Point(17, 102);
            this.Checkbox_business_sum_visible.Name = "Checkbox_business_sum_visible";
            this.Checkbox_business_sum_visible.Size = new System.Drawing.Size(300, 22);
            this.Checkbox_business_sum_visible.TabIndex = 7;
            this.Checkbox_business_sum_visible.Text = "일계표/일계표_상세 보고서에 누적영업현황 표시";
            // 
            // Checkbox_secu_on
            // 
            this.Checkbox_secu_on.Checked = true;
            this.Checkbox_secu_on.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_secu_on.ForeColor = System.Drawing.Color.Black;
            this.Checkbox_secu_on.Location = new System.Drawing.Point(15, 298);
            this.Checkbox_secu_on.Name = "Checkbox_secu_on";
            this.Checkbox_secu_on.Size = new System.Drawing.Size(352, 26);
            this.Checkbox_secu_on.TabIndex = 0;
            this.Checkbox_secu_on.Text = "사용자확인/권한설정 사용";
            this.Checkbox_secu_on.Visible = false;
            this.Checkbox_secu_on.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_secu_on_KeyPress);
            // 
            // groupBox7
            // 
            this.groupBox7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox7.Appearance.Options.UseFont = true;
            this.groupBox7.Appearance.Options.UseForeColor = true;
            this.groupBox7.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox7.AppearanceCaption.Options.UseFont = true;
            this.groupBox7.Controls.Add(this.Textbox_secu_pass);
            this.groupBox7.Controls.Add(this.Textbox_secu_id);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Location = new System.Drawing.Point(15, 325);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(564, 86);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.Text = "관리자 로그인 정보";
            // 
            // Textbox_secu_pass
            // 
            this.Textbox_secu_pass.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_secu_pass.Location = new System.Drawing.Point(106, 49);
            this.Textbox_secu_pass.Name = "Textbox_secu_pass";
            this.Textbox_secu_pass.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_secu_pass.Properties.Appearance.Options.UseFont = true;
            this.Textbox_secu_pass.Properties.MaxLength = 12;
            this.Textbox_secu_pass.Properties.PasswordChar = '*';
            this.Textbox_secu_pass.Size = new System.Drawing.Size(252, 18);
            this.Textbox_secu_pass.TabIndex = 3;
            this.Textbox_secu_pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_secu_pass_KeyPress);
            // 
            // Textbox_secu_id
            // 
            this.Textbox_secu_id.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_secu_id.Location = new System.Drawing.Point(106, 21);
            this.Textbox_secu_id.Name = "Textbox_secu_id";
            this.Textbox_secu_id.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_secu_id.Properties.Appearance.Options.UseFont = true;
            this.Textbox_secu_id.Properties.MaxLength = 12;
            this.Textbox_secu_id.Size = new System.Drawing.Size(252, 18);
            this.Textbox_secu_id.TabIndex = 2;
        }
    }
}
