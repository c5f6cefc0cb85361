/*
 * Sets fonts, alignment, formats, sizes, tab order and event handlers for a form's labels, panels
 * and item-row editors.
 */
namespace selvalin
{
	public partial class NewTax2 {
		/// <summary>
		/// Quantity, unit price, supply and VAT spinners all trigger spCalc_ValueChanged, but month
		/// spinners have no change handler.
		/// </summary>
		private void InitializeComponentPart2() {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxEmail1.Properties)).AppearanceReadOnly.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxEmail1.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxEmail1.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxEmail1.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((System.Windows.Forms.Control)(this.txtTxEmail1)).Size = new System.Drawing.Size(125, 18);
            ((System.Windows.Forms.Control)(this.txtTxEmail1)).TabIndex = 0;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcTxAddress)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcTxAddress)).Appearance.Options.UseBackColor = true;
            this.pcTxAddress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlp2.SetColumnSpan((System.Windows.Forms.Control)this.pcTxAddress, 3);
            ((System.Windows.Forms.Control)(this.pcTxAddress)).Controls.Add(this.btnTxAddressSearch);
            ((System.Windows.Forms.Control)(this.pcTxAddress)).Controls.Add(this.txtTxAddress);
            ((System.Windows.Forms.Control)(this.pcTxAddress)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.pcTxAddress)).Location = new System.Drawing.Point(90, 74);
            ((System.Windows.Forms.Control)(this.pcTxAddress)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.pcTxAddress)).Name = "pcTxAddress";
            ((System.Windows.Forms.Control)(this.pcTxAddress)).Size = new System.Drawing.Size(370, 28);
            ((System.Windows.Forms.Control)(this.pcTxAddress)).TabIndex = 10;
            ((System.Windows.Forms.Control)(this.pcTxAddress)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.btnTxAddressSearch)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.BaseStyleControl)(this.btnTxAddressSearch)).Appearance.ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.BaseStyleControl)(this.btnTxAddressSearch)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.BaseStyleControl)(this.btnTxAddressSearch)).Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)(this.btnTxAddressSearch)).Location = new System.Drawing.Point(304, 4);
            ((System.Windows.Forms.Control)(this.btnTxAddressSearch)).Name = "btnTxAddressSearch";
            ((System.Windows.Forms.Control)(this.btnTxAddressSearch)).Size = new System.Drawing.Size(56, 20);
            ((System.Windows.Forms.Control)(this.btnTxAddressSearch)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.btnTxAddressSearch)).TabStop = false;
            ((System.Windows.Forms.Control)(this.btnTxAddressSearch)).Text = "주소검색";
            ((System.Windows.Forms.Control)(this.btnTxAddressSearch)).Click += new System.EventHandler(this.btnTxAddressSearch_Click);
            ((DevExpress.XtraEditors.BaseEdit)(this.txtTxAddress)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.txtTxAddress)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.txtTxAddress)).Name = "txtTxAddress";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceDisabled.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceFocused.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceReadOnly.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxAddress.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((System.Windows.Forms.Control)(this.txtTxAddress)).Size = new System.Drawing.Size(288, 18);
            ((System.Windows.Forms.Control)(this.txtTxAddress)).TabIndex = 0;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizItem.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizItem.Appearance)).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizItem.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizItem.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizItem.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbTxBizItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)(this.lbTxBizItem)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.lbTxBizItem)).Location = new System.Drawing.Point(276, 102);
            ((System.Windows.Forms.Control)(this.lbTxBizItem)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lbTxBizItem)).Name = "lbTxBizItem";
            ((System.Windows.Forms.Control)(this.lbTxBizItem)).Size = new System.Drawing.Size(60, 28);
            ((System.Windows.Forms.Control)(this.lbTxBizItem)).TabIndex = 13;
            ((System.Windows.Forms.Control)(this.lbTxBizItem)).Text = "종목";
            ((System.Windows.Forms.Control)(this.lbTxBizItem)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcTxBizType)).Appearance.BackColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.pcTxBizType)).Appearance.Options.UseBackColor = true;
            this.pcTxBizType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)(this.pcTxBizType)).Controls.Add(this.txtTxBizType);
            ((System.Windows.Forms.Control)(this.pcTxBizType)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.pcTxBizType)).Location = new System.Drawing.Point(90, 102);
            ((System.Windows.Forms.Control)(this.pcTxBizType)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.pcTxBizType)).Name = "pcTxBizType";
            ((System.Windows.Forms.Control)(this.pcTxBizType)).Size = new System.Drawing.Size(186, 28);
            ((System.Windows.Forms.Control)(this.pcTxBizType)).TabIndex = 12;
            ((System.Windows.Forms.Control)(this.pcTxBizType)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.XtraEditors.BaseEdit)(this.txtTxBizType)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.txtTxBizType)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.txtTxBizType)).Name = "txtTxBizType";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceDisabled.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceFocused.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceReadOnly.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtTxBizType.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((System.Windows.Forms.Control)(this.txtTxBizType)).Size = new System.Drawing.Size(165, 18);
            ((System.Windows.Forms.Control)(this.txtTxBizType)).TabIndex = 0;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxEmail_B.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.Utils.AppearanceObject)(this.lbTxEmail_B.Appearance)).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxEmail_B.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxEmail_B.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxEmail_B.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbTxEmail_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)(this.lbTxEmail_B)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.lbTxEmail_B)).Location = new System.Drawing.Point(30, 130);
            ((System.Windows.Forms.Control)(this.lbTxEmail_B)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lbTxEmail_B)).Name = "lbTxEmail_B";
            ((System.Windows.Forms.Control)(this.lbTxEmail_B)).Size = new System.Drawing.Size(60, 46);
            ((System.Windows.Forms.Control)(this.lbTxEmail_B)).TabIndex = 15;
            ((System.Windows.Forms.Control)(this.lbTxEmail_B)).Text = "이메일";
            ((System.Windows.Forms.Control)(this.lbTxEmail_B)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRegNum.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRegNum.Appearance)).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRegNum.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRegNum.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRegNum.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbTxRegNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)(this.lbTxRegNum)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.lbTxRegNum)).Location = new System.Drawing.Point(30, 0);
            ((System.Windows.Forms.Control)(this.lbTxRegNum)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lbTxRegNum)).Name = "lbTxRegNum";
            ((System.Windows.Forms.Control)(this.lbTxRegNum)).Size = new System.Drawing.Size(60, 46);
            ((System.Windows.Forms.Control)(this.lbTxRegNum)).TabIndex = 1;
            ((System.Windows.Forms.Control)(this.lbTxRegNum)).Text = "  등록\r\n* 번호";
            ((System.Windows.Forms.Control)(this.lbTxRegNum)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizType.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizType.Appearance)).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizType.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizType.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxBizType.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbTxBizType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)(this.lbTxBizType)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.lbTxBizType)).Location = new System.Drawing.Point(30, 102);
            ((System.Windows.Forms.Control)(this.lbTxBizType)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lbTxBizType)).Name = "lbTxBizType";
            ((System.Windows.Forms.Control)(this.lbTxBizType)).Size = new System.Drawing.Size(60, 28);
            ((System.Windows.Forms.Control)(this.lbTxBizType)).TabIndex = 11;
            ((System.Windows.Forms.Control)(this.lbTxBizType)).Text = "업태";
            ((System.Windows.Forms.Control)(this.lbTxBizType)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.Utils.AppearanceObject)(this.lbTx_B.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            ((DevExpress.Utils.AppearanceObject)(this.lbTx_B.Appearance)).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbTx_B.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.lbTx_B.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbTx_B.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbTx_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((DevExpress.XtraEditors.BaseControl)(this.lbTx_B)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)(this.lbTx_B)).Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTx_B.LineColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)(this.lbTx_B)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.lbTx_B)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lbTx_B)).Name = "lbTx_B";
            this.tlp2.SetRowSpan((System.Windows.Forms.Control)this.lbTx_B, 5);
            ((System.Windows.Forms.Control)(this.lbTx_B)).Size = new System.Drawing.Size(30, 176);
            ((System.Windows.Forms.Control)(this.lbTx_B)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.lbTx_B)).Text = "공\r\n급\r\n자";
            ((System.Windows.Forms.Control)(this.lbTx_B)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRepName.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRepName.Appearance)).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRepName.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRepName.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxRepName.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbTxRepName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)(this.lbTxRepName)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.lbTxRepName)).Location = new System.Drawing.Point(276, 46);
            ((System.Windows.Forms.Control)(this.lbTxRepName)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lbTxRepName)).Name = "lbTxRepName";
            ((System.Windows.Forms.Control)(this.lbTxRepName)).Size = new System.Drawing.Size(60, 28);
            ((System.Windows.Forms.Control)(this.lbTxRepName)).TabIndex = 7;
            ((System.Windows.Forms.Control)(this.lbTxRepName)).Text = "* 성명";
            ((System.Windows.Forms.Control)(this.lbTxRepName)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxAddress.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.Utils.AppearanceObject)(this.lbTxAddress.Appearance)).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxAddress.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxAddress.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxAddress.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbTxAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)(this.lbTxAddress)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.lbTxAddress)).Location = new System.Drawing.Point(30, 74);
            ((System.Windows.Forms.Control)(this.lbTxAddress)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lbTxAddress)).Name = "lbTxAddress";
            ((System.Windows.Forms.Control)(this.lbTxAddress)).Size = new System.Drawing.Size(60, 28);
            ((System.Windows.Forms.Control)(this.lbTxAddress)).TabIndex = 9;
            ((System.Windows.Forms.Control)(this.lbTxAddress)).Text = "사업장";
            ((System.Windows.Forms.Control)(this.lbTxAddress)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxCustName.Appearance)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.Utils.AppearanceObject)(this.lbTxCustName.Appearance)).Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.Utils.AppearanceObject)(this.lbTxCustName.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxCustName.Appearance)).TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.Utils.AppearanceObject)(this.lbTxCustName.Appearance)).TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbTxCustName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)(this.lbTxCustName)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.lbTxCustName)).Location = new System.Drawing.Point(30, 46);
            ((System.Windows.Forms.Control)(this.lbTxCustName)).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)(this.lbTxCustName)).Name = "lbTxCustName";
            ((System.Windows.Forms.Control)(this.lbTxCustName)).Size = new System.Drawing.Size(60, 28);
            ((System.Windows.Forms.Control)(this.lbTxCustName)).TabIndex = 5;
            ((System.Windows.Forms.Control)(this.lbTxCustName)).Text = "* 상호";
            ((System.Windows.Forms.Control)(this.lbTxCustName)).Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem1)).EditValue = "12";
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem1)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.txtItem1)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.txtItem1)).Name = "txtItem1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem1.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtItem1.Properties.MaxLength = 60;
            ((System.Windows.Forms.Control)(this.txtItem1)).Size = new System.Drawing.Size(368, 18);
            ((System.Windows.Forms.Control)(this.txtItem1)).TabIndex = 0;
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt1)).EditValue = new decimal(new int[] {
                    1912277059,
                    287,
                    0,
                    0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt1)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt1)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt1)).Name = "spItemSupplyAmt1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).EditFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt1.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spItemSupplyAmt1.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemSupplyAmt1.Properties)).Mask.EditMask = "n0";
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt1)).Size = new System.Drawing.Size(110, 18);
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt1)).TabIndex = 0;
            this.spItemSupplyAmt1.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemVatAmt1)).EditValue = new decimal(new int[] {
                    -539222987,
                    2,
                    0,
                    0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemVatAmt1)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spItemVatAmt1)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spItemVatAmt1)).Name = "spItemVatAmt1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).EditFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemVatAmt1.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spItemVatAmt1.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemVatAmt1.Properties)).Mask.EditMask = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spItemVatAmt1.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spItemVatAmt1)).Size = new System.Drawing.Size(90, 18);
            ((System.Windows.Forms.Control)(this.spItemVatAmt1)).TabIndex = 0;
            this.spItemVatAmt1.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty1)).EditValue = new decimal(new int[] {
                    123456,
                    0,
                    0,
                    0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty1)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spQty1)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spQty1)).Name = "spQty1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty1.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spQty1.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty1.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty1.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spQty1)).Size = new System.Drawing.Size(50, 18);
            ((System.Windows.Forms.Control)(this.spQty1)).TabIndex = 0;
            this.spQty1.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth1)).EditValue = new decimal(new int[] {
                    12,
                    0,
                    0,
                    0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth1)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spMonth1)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spMonth1)).Name = "spMonth1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).DisplayFormat.FormatString = "{0:00}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).EditFormat.FormatString = "{0:00}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth1.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spMonth1.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth1.Properties)).Mask.EditMask = "{0:00}";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth1.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth1.Properties)).MaxLength = 2;
            this.spMonth1.Properties.MaxValue = new decimal(new int[] {
                    12,
                    0,
                    0,
                    0});
            ((System.Windows.Forms.Control)(this.spMonth1)).Size = new System.Drawing.Size(24, 18);
            ((System.Windows.Forms.Control)(this.spMonth1)).TabIndex = 0;
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice1)).EditValue = new decimal(new int[] {
                    1234567890,
                    0,
                    0,
                    131072});
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice1)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spUnitPrice1)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spUnitPrice1)).Name = "spUnitPrice1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).DisplayFormat.FormatString = "n2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice1.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spUnitPrice1.Properties)).Mask.EditMask = "n2";
            ((System.Windows.Forms.Control)(this.spUnitPrice1)).Size = new System.Drawing.Size(80, 18);
            ((System.Windows.Forms.Control)(this.spUnitPrice1)).TabIndex = 0;
            this.spUnitPrice1.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth2)).EditValue = new decimal(new int[] {
                    12,
                    0,
                    0,
                    0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spMonth2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spMonth2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spMonth2)).Name = "spMonth2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).DisplayFormat.FormatString = "{0:00}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).EditFormat.FormatString = "{0:00}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spMonth2.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spMonth2.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth2.Properties)).Mask.EditMask = "{0:00}";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth2.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spMonth2.Properties)).MaxLength = 2;
            this.spMonth2.Properties.MaxValue = new decimal(new int[] {
                    12,
                    0,
                    0,
                    0});
            ((System.Windows.Forms.Control)(this.spMonth2)).Size = new System.Drawing.Size(24, 18);
            ((System.Windows.Forms.Control)(this.spMonth2)).TabIndex = 0;
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem2)).EditValue = "12";
            ((DevExpress.XtraEditors.BaseEdit)(this.txtItem2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.txtItem2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.txtItem2)).Name = "txtItem2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.txtItem2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtItem2.Properties.MaxLength = 60;
            ((System.Windows.Forms.Control)(this.txtItem2)).Size = new System.Drawing.Size(368, 18);
            ((System.Windows.Forms.Control)(this.txtItem2)).TabIndex = 0;
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty2)).EditValue = new decimal(new int[] {
                    12,
                    0,
                    0,
                    0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spQty2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spQty2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spQty2)).Name = "spQty2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).DisplayFormat.FormatString = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spQty2.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spQty2.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty2.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spQty2.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.spQty2)).Size = new System.Drawing.Size(50, 18);
            ((System.Windows.Forms.Control)(this.spQty2)).TabIndex = 0;
            this.spQty2.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice2)).EditValue = new decimal(new int[] {
                    12,
                    0,
                    0,
                    0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spUnitPrice2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spUnitPrice2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spUnitPrice2)).Name = "spUnitPrice2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceDisabled.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceFocused.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).DisplayFormat.FormatString = "n2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spUnitPrice2.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spUnitPrice2.Properties)).Mask.EditMask = "n";
            ((System.Windows.Forms.Control)(this.spUnitPrice2)).Size = new System.Drawing.Size(80, 18);
            ((System.Windows.Forms.Control)(this.spUnitPrice2)).TabIndex = 0;
            this.spUnitPrice2.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt2)).EditValue = new decimal(new int[] {
                    -1097262483,
                    28,
                    0,
                    0});
            ((DevExpress.XtraEditors.BaseEdit)(this.spItemSupplyAmt2)).EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt2)).Location = new System.Drawing.Point(10, 5);
            ((System.Windows.Forms.Control)(this.spItemSupplyAmt2)).Name = "spItemSupplyAmt2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.Font = new System.Drawing.Font("굴림", 9F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spItemSupplyAmt2.Properties)).Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		}
	}
}
