namespace selvalin
{
    public partial class NewTaxModify2 : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            this.lcGrMemo28_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo26
            // 
            this.lcGrMemo26.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo26.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lcGrMemo26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lcGrMemo26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo26.Location = new System.Drawing.Point(0, 28);
            this.lcGrMemo26.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo26.Name = "lcGrMemo26";
            this.lcGrMemo26.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo26, 2);
            this.lcGrMemo26.Size = new System.Drawing.Size(60, 36);
            this.lcGrMemo26.TabIndex = 11;
            this.lcGrMemo26.Text = "착오";
            this.lcGrMemo26.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo27_B
            // 
            this.lcGrMemo27_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo27_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lcGrMemo27_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo27_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcGrMemo27_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo27_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lcGrMemo27_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo27_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo27_B.Location = new System.Drawing.Point(0, 64);
            this.lcGrMemo27_B.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo27_B.Name = "lcGrMemo27_B";
            this.lcGrMemo27_B.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo27_B, 2);
            this.lcGrMemo27_B.Size = new System.Drawing.Size(60, 36);
            this.lcGrMemo27_B.TabIndex = 11;
            this.lcGrMemo27_B.Text = "착오 외";
            this.lcGrMemo27_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lcGrMemo212_BR
            // 
            this.lcGrMemo212_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.lcGrMemo212_BR.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lcGrMemo212_BR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcGrMemo212_BR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcGrMemo212_BR.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcGrMemo212_BR.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lcGrMemo212_BR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGrMemo212_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcGrMemo212_BR.Location = new System.Drawing.Point(510, 64);
            this.lcGrMemo212_BR.Margin = new System.Windows.Forms.Padding(0);
            this.lcGrMemo212_BR.Name = "lcGrMemo212_BR";
            this.lcGrMemo212_BR.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel3.SetRowSpan(this.lcGrMemo212_BR, 2);
            this.lcGrMemo212_BR.Size = new System.Drawing.Size(153, 36);
            this.lcGrMemo212_BR.TabIndex = 14;
            this.lcGrMemo212_BR.Text = " 확정신고 기한가지 발급";
            this.lcGrMemo212_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // page03
            // 
            this.page03.Controls.Add(this.panelControl3);
            this.page03.Name = "page03";
            this.page03.Size = new System.Drawing.Size(703, 462);
            this.page03.Text = "공급가액변동";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.pcGrTitle3_BR);
            this.panelControl3.Controls.Add(this.tlpModify_02);
            this.panelControl3.Controls.Add(this.tableLayoutPanel5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(703, 462);
            this.panelControl3.TabIndex = 6;
            // 
            // pcGrTitle3_BR
            // 
            this.pcGrTitle3_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcGrTitle3_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle3_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle3_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle3_BR.Controls.Add(this.tableLayoutPanel4);
            this.pcGrTitle3_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle3_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle3_BR.Name = "pcGrTitle3_BR";
            this.pcGrTitle3_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle3_BR.Size = new System.Drawing.Size(663, 55);
            this.pcGrTitle3_BR.TabIndex = 6;
            this.pcGrTitle3_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.labelControl8, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControl9, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelControl10, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(661, 53);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(0, 0);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl8.Size = new System.Drawing.Size(661, 18);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = " • 일부 계약의 해제등에 따라 공급가액에 추가 또는, 차감되는 금액이 발생한 경우";
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(0, 18);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl9.Size = new System.Drawing.Size(661, 18);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "   증감사유가 발생한 날을 작성일자로 기재하고, 추가되는 금액은 정(+)의 세금계산서를 발급하고, \r\n";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(0, 36);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl10.Size = new System.Drawing.Size(661, 18);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "   차감되는 금액은 부(-)의 표시를 하여 발급";
            // 
            // tlpModify_02
            // 
            this.tlpModify_02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpModify_02.ColumnCount = 2;
            this.tlpModify_02.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpModify_02.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpModify_02.Controls.Add(this.pcGrModify31_R, 1, 0);
            this.tlpModify_02.Controls.Add(this.pcGrModify32_R, 1, 1);
            this.tlpModify_02.Controls.Add(this.pcGrModify33_R, 1, 2);
            this.tlpModify_02.Controls.Add(this.pcGrModify34_BR, 1, 3);
            this.tlpModify_02.Controls.Add(this.lbGrmodify31, 0, 0);
            this.tlpModify_02.Controls.Add(this.lbGrmodify34_B, 0, 3);
            this.tlpModify_02.Controls.Add(this.lbGrmodify33, 0, 2);
            this.tlpModify_02.Controls.Add(this.lbGrmodify32, 0, 1);
            this.tlpModify_02.Location = new System.Drawing.Point(20, 213);
            this.tlpModify_02.Margin = new System.Windows.Forms.Padding(0);
            this.tlpModify_02.MaximumSize = new System.Drawing.Size(800, 112);
            this.tlpModify_02.Name = "tlpModify_02";
            this.tlpModify_02.RowCount = 4;
            this.tlpModify_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_02.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_02.Size = new System.Drawing.Size(663, 112);
            this.tlpModify_02.TabIndex = 4;
            // 
            // pcGrModify31_R
            // 
            this.pcGrModify31_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify31_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify31_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify31_R.Controls.Add(this.dtModify31);
            this.pcGrModify31_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify31_R.Location = new System.Drawing.Point(198, 0);
            this.pcGrModify31_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify31_R.Name = "pcGrModify31_R";
            this.pcGrModify31_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify31_R.TabIndex = 2;
            this.pcGrModify31_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify31
            // 
            this.dtModify31.EditValue = null;
            this.dtModify31.Location = new System.Drawing.Point(10, 5);
            this.dtModify31.Name = "dtModify31";
            this.dtModify31.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify31.Properties.Appearance.Options.UseFont = true;
            this.dtModify31.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify31.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify31.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify31.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify31.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify31.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify31.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify31.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify31.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify31.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify31.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify31.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify31.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify31.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify31.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify31.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify31.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify31.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify31.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify31.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify31.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify31.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify31.Properties.ReadOnly = true;
            this.dtModify31.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtModify31.Size = new System.Drawing.Size(140, 18);
            this.dtModify31.TabIndex = 0;
            // 
            // pcGrModify32_R
            // 
            this.pcGrModify32_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify32_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify32_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify32_R.Controls.Add(this.dtModify32);
            this.pcGrModify32_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify32_R.Location = new System.Drawing.Point(198, 28);
            this.pcGrModify32_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify32_R.Name = "pcGrModify32_R";
            this.pcGrModify32_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify32_R.TabIndex = 6;
            this.pcGrModify32_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify32
            // 
            this.dtModify32.EditValue = null;
            this.dtModify32.Location = new System.Drawing.Point(10, 5);
            this.dtModify32.Name = "dtModify32";
            this.dtModify32.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify32.Properties.Appearance.Options.UseFont = true;
            this.dtModify32.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify32.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify32.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify32.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify32.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify32.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify32.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify32.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify32.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify32.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify32.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify32.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify32.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify32.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify32.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify32.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify32.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify32.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify32.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify32.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify32.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify32.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify32.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify32.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtModify32.Size = new System.Drawing.Size(140, 18);
            this.dtModify32.TabIndex = 0;
            // 
            // pcGrModify33_R
            // 
            this.pcGrModify33_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify33_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify33_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify33_R.Controls.Add(this.txtModifySupply3);
            this.pcGrModify33_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify33_R.Location = new System.Drawing.Point(198, 56);
            this.pcGrModify33_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify33_R.Name = "pcGrModify33_R";
            this.pcGrModify33_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify33_R.TabIndex = 10;
            this.pcGrModify33_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply3
            // 
            this.txtModifySupply3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModifySupply3.EnterMoveNextControl = true;
            this.txtModifySupply3.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply3.Name = "txtModifySupply3";
            this.txtModifySupply3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply3.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply3.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply3.Properties.DisplayFormat.FormatString = "n0";
            this.txtModifySupply3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtModifySupply3.Properties.EditFormat.FormatString = "n0";
            this.txtModifySupply3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtModifySupply3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtModifySupply3.Properties.IsFloatValue = false;
            this.txtModifySupply3.Properties.Mask.EditMask = "n0";
            this.txtModifySupply3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtModifySupply3.Properties.MaxLength = 11;
            this.txtModifySupply3.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtModifySupply3.Properties.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtModifySupply3.Size = new System.Drawing.Size(140, 18);
            this.txtModifySupply3.TabIndex = 7;
            this.txtModifySupply3.EditValueChanged += new System.EventHandler(this.txtModifySupply3_TextChanged);
            // 
            // pcGrModify34_BR
            // 
            this.pcGrModify34_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify34_BR.Appearance.Options.UseBackColor = true;
            this.pcGrModify34_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify34_BR.Controls.Add(this.txtModifyVat3);
            this.pcGrModify34_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify34_BR.Location = new System.Drawing.Point(198, 84);
            this.pcGrModify34_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify34_BR.Name = "pcGrModify34_BR";
            this.pcGrModify34_BR.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify34_BR.TabIndex = 12;
            this.pcGrModify34_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat3
            // 
            this.txtModifyVat3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModifyVat3.EnterMoveNextControl = true;
            this.txtModifyVat3.Location = new System.Drawing.Point(10, 5);
            this.txtModifyVat3.Name = "txtModifyVat3";
            this.txtModifyVat3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat3.Properties.Appearance.Options.UseFont = true;
            this.txtModifyVat3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifyVat3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifyVat3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat3.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifyVat3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifyVat3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat3.Properties.DisplayFormat.FormatString = "n0";
            this.txtModifyVat3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtModifyVat3.Properties.EditFormat.FormatString = "n0";
            this.txtModifyVat3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtModifyVat3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtModifyVat3.Properties.IsFloatValue = false;
            this.txtModifyVat3.Properties.Mask.EditMask = "n0";
            this.txtModifyVat3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtModifyVat3.Properties.MaxLength = 11;
            this.txtModifyVat3.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtModifyVat3.Properties.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtModifyVat3.Size = new System.Drawing.Size(140, 18);
            this.txtModifyVat3.TabIndex = 8;
            // 
            // lbGrmodify31
            // 
            this.lbGrmodify31.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify31.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify31.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify31.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify31.Location = new System.Drawing.Point(0, 0);
            this.lbGrmodify31.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify31.Name = "lbGrmodify31";
            this.lbGrmodify31.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify31.TabIndex = 1;
            this.lbGrmodify31.Text = " 당초 세금계산서 작성일 : ";
            this.lbGrmodify31.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify34_B
            // 
            this.lbGrmodify34_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify34_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify34_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify34_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify34_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify34_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify34_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify34_B.Location = new System.Drawing.Point(0, 84);
            this.lbGrmodify34_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify34_B.Name = "lbGrmodify34_B";
            this.lbGrmodify34_B.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify34_B.TabIndex = 11;
            this.lbGrmodify34_B.Text = "정정 세액 : ";
            this.lbGrmodify34_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify33
            // 
            this.lbGrmodify33.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify33.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify33.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify33.Location = new System.Drawing.Point(0, 56);
            this.lbGrmodify33.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify33.Name = "lbGrmodify33";
            this.lbGrmodify33.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify33.TabIndex = 9;
            this.lbGrmodify33.Text = "변동 공급가액 : ";
            this.lbGrmodify33.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify32
            // 
            this.lbGrmodify32.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify32.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify32.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify32.Location = new System.Drawing.Point(0, 28);
            this.lbGrmodify32.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify32.Name = "lbGrmodify32";
            this.lbGrmodify32.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify32.TabIndex = 5;
            this.lbGrmodify32.Text = "변동 사유 발생 일 : ";
            this.lbGrmodify32.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.Controls.Add(this.pcGrMemo3_BR, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.lbGrMemo37_B, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.lbGrMemo36_B, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lbGrMemo35_B, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.lbGrMemo31_R, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbGrMemo31, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbGrMemo32, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbGrMemo33, 2, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(20, 90);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.MaximumSize = new System.Drawing.Size(713, 100);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(663, 100);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // pcGrMemo3_BR
            // 
            this.pcGrMemo3_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMemo3_BR.Appearance.Options.UseBackColor = true;
            this.pcGrMemo3_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMemo3_BR.Controls.Add(this.tableLayoutPanel19);
            this.pcGrMemo3_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMemo3_BR.Location = new System.Drawing.Point(495, 28);
            this.pcGrMemo3_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMemo3_BR.Name = "pcGrMemo3_BR";
            this.pcGrMemo3_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrMemo3_BR.Size = new System.Drawing.Size(168, 72);
            this.pcGrMemo3_BR.TabIndex = 15;
            this.pcGrMemo3_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel19.ColumnCount = 1;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Controls.Add(this.labelControl27, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.labelControl28, 0, 1);
            this.tableLayoutPanel19.Controls.Add(this.labelControl29, 0, 2);
            this.tableLayoutPanel19.Controls.Add(this.labelControl30, 0, 3);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 4;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(166, 70);
            this.tableLayoutPanel19.TabIndex = 3;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl27.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl27.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl27.Location = new System.Drawing.Point(0, 0);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl27.Size = new System.Drawing.Size(166, 17);
            this.labelControl27.TabIndex = 14;
            this.labelControl27.Text = " 변동사유 발생일 ";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl28.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl28.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl28.Location = new System.Drawing.Point(0, 17);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl28.Size = new System.Drawing.Size(166, 18);
            this.labelControl28.TabIndex = 14;
            this.labelControl28.Text = " 다음달 10일까지 발급";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl29.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl29.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl29.Location = new System.Drawing.Point(0, 35);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl29.Size = new System.Drawing.Size(166, 18);
            this.labelControl29.TabIndex = 14;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl30.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl30.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl30.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl30.Location = new System.Drawing.Point(0, 53);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl30.Size = new System.Drawing.Size(166, 17);
            this.labelControl30.TabIndex = 14;
            // 
            // lbGrMemo37_B
            // 
            this.lbGrMemo37_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo37_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo37_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo37_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo37_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo37_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo37_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo37_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo37_B.Location = new System.Drawing.Point(330, 28);
            this.lbGrMemo37_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo37_B.Name = "lbGrMemo37_B";
            this.lbGrMemo37_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemo37_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemo37_B.TabIndex = 13;
            this.lbGrMemo37_B.Text = " 수정신고 불필요";
            this.lbGrMemo37_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo36_B
            // 
            this.lbGrMemo36_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo36_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo36_B.Appearance.ForeColor = System.Drawing.Color.Black;
        }
    }
}
