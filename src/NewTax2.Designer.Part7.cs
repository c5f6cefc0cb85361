namespace selvalin
{
	public partial class NewTax2 : DevExpress.XtraEditors.XtraForm
	{
		#region Member Variables

		#endregion Member Variables

		#region Component Designer generated code
		/// <summary>
		/// Designer에서 생성한 코드 Part#7
		/// 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponentPart7()
		{
            #region rgTaxType
            this.rgTaxType.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Control;
            this.rgTaxType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.rgTaxType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTaxType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgTaxType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                                                                                                              new DevExpress.XtraEditors.Controls.RadioGroupItem(1L, "부가세별도"),
                                                                                                              new DevExpress.XtraEditors.Controls.RadioGroupItem(2L, "부가세포함"),
                                                                                                              new DevExpress.XtraEditors.Controls.RadioGroupItem(3L, "면세"),
                                                                                                              new DevExpress.XtraEditors.Controls.RadioGroupItem(4L, "영세율") });
            this.rgTaxType.Size = new System.Drawing.Size(368, 26);
            this.rgTaxType.TabIndex = 0;
            this.rgTaxType.SelectedIndexChanged += new System.EventHandler(this.rgTaxType_SelectedIndexChanged);
            #endregion

            #region lbGrBillType_B
            this.lbGrBillType_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrBillType_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrBillType_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBillType_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBillType_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrBillType_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrBillType_B.Location = new System.Drawing.Point(0, 0);
            this.lbGrBillType_B.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbGrBillType_B.Name = "lbGrBillType_B";
            this.lbGrBillType_B.Size = new System.Drawing.Size(90, 28);
            this.lbGrBillType_B.TabIndex = 0;
            this.lbGrBillType_B.Text = "* 종류";
            this.lbGrBillType_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            #endregion

            #region pcGrTaxType_BR
            this.pcGrTaxType_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTaxType_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTaxType_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTaxType_BR.Controls.Add(this.radioWriteType);
            this.pcGrTaxType_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrTaxType_BR.Location = new System.Drawing.Point(550, 0);
            this.pcGrTaxType_BR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pcGrTaxType_BR.Name = "pcGrTaxType_BR";
            this.pcGrTaxType_BR.Size = new System.Drawing.Size(370, 28);
            this.pcGrTaxType_BR.TabIndex = 1;
            this.pcGrTaxType_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            #endregion

            #region radioWriteType
            this.radioWriteType.EditValue = 1L;
            this.radioWriteType.Location = new System.Drawing.Point(13, 5);
            this.radioWriteType.Name = "radioWriteType";
            this.radioWriteType.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.radioWriteType.Properties.Appearance.Options.UseFont = true;
            this.radioWriteType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioWriteType.Properties.Columns = 2;
            this.radioWriteType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioWriteType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1L, "직접입력하여 작성"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2L, "거래를선택하여 작성")});
            this.radioWriteType.Size = new System.Drawing.Size(345, 20);
            this.radioWriteType.TabIndex = 6;
            this.radioWriteType.EditValueChanged += new System.EventHandler(this.radioWriteType_EditValueChanged);
            #endregion

            //
            // rgOtype
            //
            this.rgOtype.EditValue = "1";
            this.rgOtype.Location = new System.Drawing.Point(540, 0);
            this.rgOtype.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rgOtype.Name = "rgOtype";
            this.rgOtype.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.rgOtype.Properties.Appearance.Options.UseFont = true;
            this.rgOtype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgOtype.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgOtype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1L, "사업자등록번호"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2L, "주민등록번호"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3L, "외국인번호")});
            this.rgOtype.Size = new System.Drawing.Size(350, 20);
            this.rgOtype.TabIndex = 1;
            this.rgOtype.Visible = false;

            #region xtraTabControl1
            this.xtraTabControl1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right);
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(15, 15);
            this.xtraTabControl1.LookAndFeel.SkinName = "VS2010";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabTax1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(960, 549);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabTax1});
            #endregion

            #region xtraTabTax1
            // 
            // xtraTabTax1
            // 
            this.xtraTabTax1.Appearance.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabTax1.Appearance.Header.Options.UseFont = true;
            this.xtraTabTax1.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabTax1.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabTax1.Appearance.HeaderDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabTax1.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabTax1.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabTax1.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabTax1.Appearance.PageClient.BackColor = System.Drawing.Color.Gray;
            this.xtraTabTax1.Appearance.PageClient.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabTax1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabTax1.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabTax1.Controls.Add(this.panelControl1);
            this.xtraTabTax1.Name = "xtraTabTax1";
            this.xtraTabTax1.Size = new System.Drawing.Size(958, 539);
            this.xtraTabTax1.Text = "세금계산서 - 일반";
            #endregion

            #region panelControl1

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtPreTaxNumber);
            this.panelControl1.Controls.Add(this.tlpFix);
            this.panelControl1.Controls.Add(this.rgOtype);
            this.panelControl1.Controls.Add(this.btnSearchSell);
            this.panelControl1.Controls.Add(this.tlp6);
            this.panelControl1.Controls.Add(this.tlp4);
            this.panelControl1.Controls.Add(this.tlp5);
            this.panelControl1.Controls.Add(this.tlp3);
            this.panelControl1.Controls.Add(this.tlp1);
            this.panelControl1.Controls.Add(this.tlp2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(958, 539);
            this.panelControl1.TabIndex = 5;
            #endregion

            #region txtPreTaxNumber
            this.txtPreTaxNumber.Location = new System.Drawing.Point(20, 3);
            this.txtPreTaxNumber.Name = "txtPreTaxNumber";
            this.txtPreTaxNumber.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtPreTaxNumber.Properties.Appearance.Options.UseFont = true;
            this.txtPreTaxNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPreTaxNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtPreTaxNumber.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPreTaxNumber.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtPreTaxNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.txtPreTaxNumber.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPreTaxNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPreTaxNumber.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtPreTaxNumber.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtPreTaxNumber.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPreTaxNumber.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txtPreTaxNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.txtPreTaxNumber.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPreTaxNumber.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPreTaxNumber.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtPreTaxNumber.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtPreTaxNumber.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPreTaxNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPreTaxNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.txtPreTaxNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPreTaxNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPreTaxNumber.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPreTaxNumber.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtPreTaxNumber.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPreTaxNumber.Properties.ReadOnly = true;
            this.txtPreTaxNumber.Size = new System.Drawing.Size(164, 18);
            this.txtPreTaxNumber.TabIndex = 0;
            this.txtPreTaxNumber.TabStop = false;
            this.txtPreTaxNumber.Visible = false;
            #endregion

            #region tlpFix
            this.tlpFix.ColumnCount = 2;
            this.tlpFix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpFix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tlpFix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFix.Controls.Add(this.plGrModify_BR, 1, 0);
            this.tlpFix.Controls.Add(this.lbGrModify_B, 0, 0);
            this.tlpFix.Location = new System.Drawing.Point(480, 22);
            this.tlpFix.Margin = new System.Windows.Forms.Padding(0);
            this.tlpFix.Name = "tlpFix";
            this.tlpFix.RowCount = 1;
            this.tlpFix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFix.Size = new System.Drawing.Size(460, 28);
            this.tlpFix.TabIndex = 2;
            this.tlpFix.Visible = false;
            #endregion

            #region plGrModify_BR
            this.plGrModify_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.plGrModify_BR.Appearance.Options.UseBackColor = true;
            this.plGrModify_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.plGrModify_BR.Controls.Add(this.cbeModify);
            this.plGrModify_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plGrModify_BR.Location = new System.Drawing.Point(90, 0);
            this.plGrModify_BR.Margin = new System.Windows.Forms.Padding(0);
            this.plGrModify_BR.Name = "plGrModify_BR";
            this.plGrModify_BR.Size = new System.Drawing.Size(370, 28);
            this.plGrModify_BR.TabIndex = 1;
            this.plGrModify_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            #endregion

            #region cbeModify
            this.cbeModify.Location = new System.Drawing.Point(10, 4);
            this.cbeModify.Name = "cbeModify";
            this.cbeModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeModify.Properties.NullText = "수정사유 선택";
            this.cbeModify.Size = new System.Drawing.Size(350, 20);
            this.cbeModify.TabIndex = 215;
            this.cbeModify.EditValueChanged += new System.EventHandler(this.cbeModify_EditValueChanged);
            #endregion

            #region lbGrModify_B
            this.lbGrModify_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrModify_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrModify_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrModify_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrModify_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrModify_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrModify_B.Location = new System.Drawing.Point(0, 0);
            this.lbGrModify_B.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbGrModify_B.Name = "lbGrModify_B";
            this.lbGrModify_B.Size = new System.Drawing.Size(90, 28);
            this.lbGrModify_B.TabIndex = 0;
            this.lbGrModify_B.Text = "수정사유";
            this.lbGrModify_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            #endregion

            #region btnSearchSell
            this.btnSearchSell.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnSearchSell.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearchSell.Appearance.Options.UseFont = true;
            this.btnSearchSell.Appearance.Options.UseForeColor = true;
            this.btnSearchSell.Enabled = false;
            this.btnSearchSell.Location = new System.Drawing.Point(24, 298);
            this.btnSearchSell.Name = "btnSearchSell";
            this.btnSearchSell.Size = new System.Drawing.Size(84, 20);
            this.btnSearchSell.TabIndex = 5;
            this.btnSearchSell.TabStop = false;
            this.btnSearchSell.Text = "거래선택";
            this.btnSearchSell.Click += new System.EventHandler(this.simpleButton1_Click);
            #endregion

            #region Button_save
            this.Button_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(768, 574);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(100, 25);
            this.Button_save.TabIndex = 8;
            this.Button_save.Text = "저장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            #endregion

            #region Button_cancel
            this.Button_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(874, 574);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(100, 25);
            this.Button_cancel.TabIndex = 10;
            this.Button_cancel.Text = "취소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            #endregion

            #region Button_savego
            this.Button_savego.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Button_savego.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_savego.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_savego.Appearance.Options.UseFont = true;
            this.Button_savego.Appearance.Options.UseForeColor = true;
            this.Button_savego.Location = new System.Drawing.Point(662, 574);
            this.Button_savego.Name = "Button_savego";
            this.Button_savego.Size = new System.Drawing.Size(100, 25);
            this.Button_savego.TabIndex = 9;
            this.Button_savego.Text = "저장후추가";
            this.Button_savego.Click += new System.EventHandler(this.Button_savego_Click);
            #endregion

            #region btnClear
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClear.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.Location = new System.Drawing.Point(556, 574);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 25);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "초기화";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            #endregion

            // 
            // Check_automoney
            // 
            this.Check_automoney.BackColor = System.Drawing.Color.White;
            this.Check_automoney.Font = new System.Drawing.Font("굴림", 9F);
            this.Check_automoney.Location = new System.Drawing.Point(775, 343);
            this.Check_automoney.Name = "Check_automoney";
            this.Check_automoney.Size = new System.Drawing.Size(188, 18);
            this.Check_automoney.TabIndex = 25;
            this.Check_automoney.Text = "공급가액/세액 자동계산 사용";
            this.Check_automoney.UseVisualStyleBackColor = true;
            this.Check_automoney.CheckedChanged += new System.EventHandler(this.Check_automoney_CheckedChanged);

            #region btnResendMail
            this.btnResendMail.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnResendMail.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnResendMail.Appearance.Options.UseFont = true;
            this.btnResendMail.Appearance.Options.UseForeColor = true;
            this.btnResendMail.Location = new System.Drawing.Point(15, 574);
            this.btnResendMail.Name = "btnResendMail";
            this.btnResendMail.Size = new System.Drawing.Size(100, 25);
            this.btnResendMail.TabIndex = 26;
            this.btnResendMail.Text = "이메일 재전송";
            this.btnResendMail.Visible = false;
            this.btnResendMail.Click += new System.EventHandler(this.btnResendMail_Click);
            #endregion

            #region NewTax2
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(188)), ((System.Byte)(199)), ((System.Byte)(216)));
			this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(990, 611);
            this.Controls.Add(this.btnResendMail);
            this.Controls.Add(this.Check_automoney);
            this.Controls.Add(this.Button_save);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.Button_cancel);
			this.Controls.Add(this.Button_savego);
			this.Controls.Add(this.webBrowserRx);
			this.Controls.Add(this.webBrowserTx);
			this.Controls.Add(this.xtraTabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.LookAndFeel.SkinName = "VS2010";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1006, 650);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1006, 650);
			this.Name = "NewTax2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;		
			this.Text = " 세금계산서 발행";
			this.Load += new System.EventHandler(this.NewTax_Load);
            this.ResizeEnd += new System.EventHandler(this.NewTax_ResizeEnd);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewTax_KeyDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NewTax_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            this.tlp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcTxBizItem)).EndInit();
            this.pcTxBizItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTxBizItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTxRepName)).EndInit();
            this.pcTxRepName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTxRepName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTxRegNum)).EndInit();
            this.pcTxRegNum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTxRegNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTxCustName)).EndInit();
            this.pcTxCustName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTxCustName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTxEmail_B)).EndInit();
            this.pcTxEmail_B.ResumeLayout(false);
            this.pcTxEmail_B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxEmail2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxEmail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTxAddress)).EndInit();
            this.pcTxAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTxAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTxBizType)).EndInit();
            this.pcTxBizType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTxBizType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemSupplyAmt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemVatAmt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spQty1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMonth1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUnitPrice1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMonth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spQty2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUnitPrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemSupplyAmt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemVatAmt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMonth3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spQty3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUnitPrice3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemSupplyAmt3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemVatAmt3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMonth4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spQty4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spUnitPrice4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemSupplyAmt4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemVatAmt4.Properties)).EndInit();
            this.tlp3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcRxBizItem_R)).EndInit();
            this.pcRxBizItem_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRxBizItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRxRepName_R)).EndInit();
            this.pcRxRepName_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRxRepName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRxRegNum_R)).EndInit();
            this.pcRxRegNum_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRxRegNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRxCustName)).EndInit();
            this.pcRxCustName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRxCustName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRxEmail_BR)).EndInit();
            this.pcRxEmail_BR.ResumeLayout(false);
            this.pcRxEmail_BR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRxEmail2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRxEmail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRxAddress_R)).EndInit();
            this.pcRxAddress_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRxAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcRxBizType)).EndInit();
            this.pcRxBizType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRxBizType.Properties)).EndInit();
            this.tlp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrWriteDate)).EndInit();
            this.pcGrWriteDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtWriteDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWriteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTotalAmt)).EndInit();
            this.pcGrTotalAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spTotalAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrSupplyAmt)).EndInit();
            this.pcGrSupplyAmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spSupplyAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrVatAmt_R)).EndInit();
            this.pcGrVatAmt_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spVatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo_BR)).EndInit();
            this.pcGrMemo_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.tlp5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMonth1)).EndInit();
            this.pcGrMonth1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrDay1)).EndInit();
            this.pcGrDay1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrItem1)).EndInit();
            this.pcGrItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrQty1)).EndInit();
            this.pcGrQty1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrPrice1)).EndInit();
            this.pcGrPrice1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrSupplyAmt1)).EndInit();
            this.pcGrSupplyAmt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrVatAmt1_R)).EndInit();
            this.pcGrVatAmt1_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMonth2)).EndInit();
            this.pcGrMonth2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrDay2)).EndInit();
            this.pcGrDay2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spDay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrItem2)).EndInit();
            this.pcGrItem2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrQty2)).EndInit();
            this.pcGrQty2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrPrice2)).EndInit();
            this.pcGrPrice2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrSupplyAmt2)).EndInit();
            this.pcGrSupplyAmt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrVatAmt2_R)).EndInit();
            this.pcGrVatAmt2_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMonth3)).EndInit();
            this.pcGrMonth3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMonth4_B)).EndInit();
            this.pcGrMonth4_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrDay3)).EndInit();
            this.pcGrDay3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spDay3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrDay4_B)).EndInit();
            this.pcGrDay4_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spDay4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrItem3)).EndInit();
            this.pcGrItem3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrItem4_B)).EndInit();
            this.pcGrItem4_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrQty3)).EndInit();
            this.pcGrQty3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrQty_B)).EndInit();
            this.pcGrQty_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrPrice3)).EndInit();
            this.pcGrPrice3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrPrice4_B)).EndInit();
            this.pcGrPrice4_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrSupplyAmt3)).EndInit();
            this.pcGrSupplyAmt3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrSupplyAmt4_B)).EndInit();
            this.pcGrSupplyAmt4_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrVatAmt3_R)).EndInit();
            this.pcGrVatAmt3_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrVatAmt4_BR)).EndInit();
            this.pcGrVatAmt4_BR.ResumeLayout(false);
            this.tlp6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrCash_B)).EndInit();
            this.pcGrCash_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrcheck_B)).EndInit();
            this.pcGrcheck_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrReceivable_B)).EndInit();
            this.pcGrReceivable_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spReceivable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrBill_B)).EndInit();
            this.pcGrBill_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrReceivableType)).EndInit();
            this.pcGrReceivableType.ResumeLayout(false);
            this.pcGrReceivableType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgpay.Properties)).EndInit();
            this.tlp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTaxType_B)).EndInit();
            this.pcGrTaxType_B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTaxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTaxType_BR)).EndInit();
            this.pcGrTaxType_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioWriteType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabTax1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPreTaxNumber.Properties)).EndInit();
            this.tlpFix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plGrModify_BR)).EndInit();
            this.plGrModify_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeModify.Properties)).EndInit();
            this.ResumeLayout(false);
            #endregion
		}
		#endregion
	}
}
