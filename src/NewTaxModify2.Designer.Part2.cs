namespace selvalin
{
    public partial class NewTaxModify2 : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            this.labelControl6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(0, 18);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl6.Size = new System.Drawing.Size(661, 18);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "   비고란에 계약해제 일을 부기한 후 부의 표시(-)를 하여 발급";

            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(0, 36);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl7.Size = new System.Drawing.Size(661, 18);
            this.labelControl7.TabIndex = 0;

            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(0, 0);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl5.Size = new System.Drawing.Size(661, 18);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = " • 계약이 해체된 때에 그 작성일자는 당초 세금계산서 작성일자를 기재하고 ";

            // tlpModify_01
            // 
            this.tlpModify_01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpModify_01.ColumnCount = 2;
            this.tlpModify_01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpModify_01.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpModify_01.Controls.Add(this.pcGrRegNum_R, 1, 0);
            this.tlpModify_01.Controls.Add(this.pcGrCustName_R, 1, 1);
            this.tlpModify_01.Controls.Add(this.pcGrAddress_R, 1, 2);
            this.tlpModify_01.Controls.Add(this.pcGrBizType_BR, 1, 3);
            this.tlpModify_01.Controls.Add(this.lbGrmodify11, 0, 0);
            this.tlpModify_01.Controls.Add(this.lbGrmodify14_B, 0, 3);
            this.tlpModify_01.Controls.Add(this.lbGrmodify13, 0, 2);
            this.tlpModify_01.Controls.Add(this.lbGrmodify12, 0, 1);
            this.tlpModify_01.Location = new System.Drawing.Point(20, 213);
            this.tlpModify_01.Margin = new System.Windows.Forms.Padding(0);
            this.tlpModify_01.MaximumSize = new System.Drawing.Size(800, 112);
            this.tlpModify_01.Name = "tlpModify_01";
            this.tlpModify_01.RowCount = 4;
            this.tlpModify_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_01.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_01.Size = new System.Drawing.Size(663, 112);
            this.tlpModify_01.TabIndex = 4;

            // 
            // pcGrRegNum_R
            // 
            this.pcGrRegNum_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrRegNum_R.Appearance.Options.UseBackColor = true;
            this.pcGrRegNum_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrRegNum_R.Controls.Add(this.dtModify11);
            this.pcGrRegNum_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrRegNum_R.Location = new System.Drawing.Point(198, 0);
            this.pcGrRegNum_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrRegNum_R.Name = "pcGrRegNum_R";
            this.pcGrRegNum_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrRegNum_R.TabIndex = 2;
            this.pcGrRegNum_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify11
            // 
            this.dtModify11.EditValue = null;
            this.dtModify11.Location = new System.Drawing.Point(10, 5);
            this.dtModify11.Name = "dtModify11";
            this.dtModify11.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify11.Properties.Appearance.Options.UseFont = true;
            this.dtModify11.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify11.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify11.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify11.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify11.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify11.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify11.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify11.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify11.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify11.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify11.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify11.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify11.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify11.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify11.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify11.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify11.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify11.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify11.Properties.ReadOnly = true;
            this.dtModify11.Properties.VistaTimeProperties.Buttons.AddRange(
            new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtModify11.Size = new System.Drawing.Size(140, 18);
            this.dtModify11.TabIndex = 0;
            // 
            // pcGrCustName_R
            // 
            this.pcGrCustName_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrCustName_R.Appearance.Options.UseBackColor = true;
            this.pcGrCustName_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrCustName_R.Controls.Add(this.txtModifySupply1);
            this.pcGrCustName_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrCustName_R.Location = new System.Drawing.Point(198, 28);
            this.pcGrCustName_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrCustName_R.Name = "pcGrCustName_R";
            this.pcGrCustName_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrCustName_R.TabIndex = 6;
            this.pcGrCustName_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply1
            // 
            this.txtModifySupply1.EnterMoveNextControl = true;
            this.txtModifySupply1.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply1.Name = "txtModifySupply1";
            this.txtModifySupply1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply1.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifySupply1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply1.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply1.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifySupply1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply1.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifySupply1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply1.Properties.Mask.EditMask = "n0";
            this.txtModifySupply1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifySupply1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifySupply1.Properties.ReadOnly = true;
            this.txtModifySupply1.Size = new System.Drawing.Size(140, 18);
            this.txtModifySupply1.TabIndex = 0;
            // 
            // pcGrAddress_R
            // 
            this.pcGrAddress_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrAddress_R.Appearance.Options.UseBackColor = true;
            this.pcGrAddress_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrAddress_R.Controls.Add(this.txtModifyVat1);
            this.pcGrAddress_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrAddress_R.Location = new System.Drawing.Point(198, 56);
            this.pcGrAddress_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrAddress_R.Name = "pcGrAddress_R";
            this.pcGrAddress_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrAddress_R.TabIndex = 10;
            this.pcGrAddress_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat1
            // 
            this.txtModifyVat1.EnterMoveNextControl = true;
            this.txtModifyVat1.Location = new System.Drawing.Point(10, 5);
            this.txtModifyVat1.Name = "txtModifyVat1";
            this.txtModifyVat1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat1.Properties.Appearance.Options.UseFont = true;
            this.txtModifyVat1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifyVat1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifyVat1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifyVat1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat1.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat1.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifyVat1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifyVat1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat1.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifyVat1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifyVat1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat1.Properties.Mask.EditMask = "n0";
            this.txtModifyVat1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifyVat1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifyVat1.Properties.ReadOnly = true;
            this.txtModifyVat1.Size = new System.Drawing.Size(140, 18);
            this.txtModifyVat1.TabIndex = 0;
            // 
            // pcGrBizType_BR
            // 
            this.pcGrBizType_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrBizType_BR.Appearance.Options.UseBackColor = true;
            this.pcGrBizType_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrBizType_BR.Controls.Add(this.dtMonth12);
            this.pcGrBizType_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrBizType_BR.Location = new System.Drawing.Point(198, 84);
            this.pcGrBizType_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrBizType_BR.Name = "pcGrBizType_BR";
            this.pcGrBizType_BR.Size = new System.Drawing.Size(465, 28);
            this.pcGrBizType_BR.TabIndex = 12;
            this.pcGrBizType_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtMonth12
            // 
            this.dtMonth12.EditValue = null;
            this.dtMonth12.Location = new System.Drawing.Point(10, 5);
            this.dtMonth12.Name = "dtMonth12";
            this.dtMonth12.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dtMonth12.Properties.Appearance.Options.UseFont = true;
            this.dtMonth12.Properties.Appearance.Options.UseTextOptions = true;
            this.dtMonth12.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtMonth12.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonth12.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.dtMonth12.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtMonth12.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtMonth12.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtMonth12.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonth12.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.dtMonth12.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtMonth12.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtMonth12.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtMonth12.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonth12.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.dtMonth12.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtMonth12.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtMonth12.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtMonth12.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtMonth12.Properties.Buttons.AddRange(
            new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMonth12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtMonth12.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtMonth12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtMonth12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtMonth12.Properties.VistaTimeProperties.Buttons.AddRange(
            new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtMonth12.Size = new System.Drawing.Size(140, 18);
            this.dtMonth12.TabIndex = 0;

            // 
            // lbGrmodify11
            // 
            this.lbGrmodify11.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify11.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify11.Location = new System.Drawing.Point(0, 0);
            this.lbGrmodify11.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify11.Name = "lbGrmodify11";
            this.lbGrmodify11.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify11.TabIndex = 1;
            this.lbGrmodify11.Text = " 당초 세금계산서 작성일 : ";
            this.lbGrmodify11.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify14_B
            // 
            this.lbGrmodify14_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify14_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify14_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify14_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify14_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify14_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify14_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify14_B.Location = new System.Drawing.Point(0, 84);
            this.lbGrmodify14_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify14_B.Name = "lbGrmodify14_B";
            this.lbGrmodify14_B.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify14_B.TabIndex = 11;
            this.lbGrmodify14_B.Text = "계약 해제 일 : ";
            this.lbGrmodify14_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify13
            // 
            this.lbGrmodify13.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify13.Location = new System.Drawing.Point(0, 56);
            this.lbGrmodify13.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify13.Name = "lbGrmodify13";
            this.lbGrmodify13.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify13.TabIndex = 9;
            this.lbGrmodify13.Text = "해체(취소)된 세액 : ";
            this.lbGrmodify13.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify12
            // 
            this.lbGrmodify12.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify12.Location = new System.Drawing.Point(0, 28);
            this.lbGrmodify12.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify12.Name = "lbGrmodify12";
            this.lbGrmodify12.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify12.TabIndex = 5;
            this.lbGrmodify12.Text = "해체(취소)된 공급가액 : ";
            this.lbGrmodify12.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);

            // 
            // page02
            // 
            this.page02.Controls.Add(this.panelControl2);
            this.page02.Name = "page02";
            this.page02.Size = new System.Drawing.Size(703, 462);
            this.page02.Text = "기재사항착오정정";
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.pcGrTitle2_BR);
            this.panelControl2.Controls.Add(this.tableLayoutPanel6);
            this.panelControl2.Controls.Add(this.tableLayoutPanel15);
            this.panelControl2.Controls.Add(this.tableLayoutPanel3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(703, 462);
            this.panelControl2.TabIndex = 6;
            // pcGrTitle2_BR
            // 
            this.pcGrTitle2_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcGrTitle2_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle2_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle2_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle2_BR.Controls.Add(this.tableLayoutPanel2);
            this.pcGrTitle2_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle2_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle2_BR.Name = "pcGrTitle2_BR";
            this.pcGrTitle2_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle2_BR.Size = new System.Drawing.Size(663, 55);
            this.pcGrTitle2_BR.TabIndex = 5;
            this.pcGrTitle2_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(661, 53);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl4.Size = new System.Drawing.Size(661, 18);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = " • 세무서장이 경정하여 통지하기 전까지 수정세금계산서를 작성";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(0, 18);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl2.Size = new System.Drawing.Size(661, 18);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "   당초에 발급한 세금계산서의 내용대로 부(-)세금계산서를 발급하고,";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(0, 36);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl3.Size = new System.Drawing.Size(661, 18);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "   수정하여 발급하는 세금계산서는 정(+)의 세금계산서 발급";

            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.5F));
            this.tableLayoutPanel6.Controls.Add(this.pcGrModify21_R, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.pcGrModify22_R, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.pcGrModify23_R, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.lbGrmodify21, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lbGrmodify23_B, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.lbGrmodify22, 0, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(20, 340);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.MaximumSize = new System.Drawing.Size(800, 84);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(663, 84);
            this.tableLayoutPanel6.TabIndex = 4;
            // 
            // pcGrModify21_R
            // 
            this.pcGrModify21_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify21_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify21_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel6.SetColumnSpan(this.pcGrModify21_R, 3);
            this.pcGrModify21_R.Controls.Add(this.dtModify22);
            this.pcGrModify21_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify21_R.Location = new System.Drawing.Point(198, 0);
            this.pcGrModify21_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify21_R.Name = "pcGrModify21_R";
            this.pcGrModify21_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify21_R.TabIndex = 2;
            this.pcGrModify21_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify22
            // 
            this.dtModify22.EditValue = null;
            this.dtModify22.Location = new System.Drawing.Point(10, 5);
            this.dtModify22.Name = "dtModify22";
            this.dtModify22.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify22.Properties.Appearance.Options.UseFont = true;
            this.dtModify22.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify22.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify22.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify22.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify22.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify22.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify22.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify22.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify22.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify22.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify22.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify22.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify22.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify22.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dtModify22.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify22.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dtModify22.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify22.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify22.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify22.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify22.Properties.Buttons.AddRange(
            new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify22.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify22.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify22.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify22.Properties.VistaTimeProperties.Buttons.AddRange(
            new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtModify22.Size = new System.Drawing.Size(140, 18);
            this.dtModify22.TabIndex = 0;
            // 
            // pcGrModify22_R
            // 
            this.pcGrModify22_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify22_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify22_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel6.SetColumnSpan(this.pcGrModify22_R, 3);
            this.pcGrModify22_R.Controls.Add(this.btnSearchOnames);
            this.pcGrModify22_R.Controls.Add(this.txtOname);
            this.pcGrModify22_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify22_R.Location = new System.Drawing.Point(198, 28);
            this.pcGrModify22_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify22_R.Name = "pcGrModify22_R";
            this.pcGrModify22_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify22_R.TabIndex = 6;
            this.pcGrModify22_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // btnSearchOnames
            // 
            this.btnSearchOnames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchOnames.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnSearchOnames.Appearance.Options.UseFont = true;
            this.btnSearchOnames.Location = new System.Drawing.Point(216, 5);
            this.btnSearchOnames.Name = "btnSearchOnames";
            this.btnSearchOnames.Size = new System.Drawing.Size(25, 18);
            this.btnSearchOnames.TabIndex = 11;
            this.btnSearchOnames.Text = "...";
            this.btnSearchOnames.Click += new System.EventHandler(this.btnSearchOnames_Click);
            // 
            // txtOname
            // 
            this.txtOname.EnterMoveNextControl = true;
            this.txtOname.Location = new System.Drawing.Point(10, 5);
            this.txtOname.Name = "txtOname";
            this.txtOname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtOname.Properties.Appearance.Options.UseFont = true;
            this.txtOname.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOname.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtOname.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOname.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.txtOname.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtOname.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtOname.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtOname.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOname.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.txtOname.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOname.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtOname.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtOname.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOname.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.txtOname.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtOname.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtOname.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtOname.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOname.Size = new System.Drawing.Size(200, 18);
            this.txtOname.TabIndex = 0;
            // 
            // pcGrModify23_R
            // 
            this.pcGrModify23_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pcGrModify23_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify23_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel6.SetColumnSpan(this.pcGrModify23_R, 3);
            this.pcGrModify23_R.Controls.Add(this.labelControl42_BR);
            this.pcGrModify23_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify23_R.Location = new System.Drawing.Point(198, 56);
            this.pcGrModify23_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify23_R.Name = "pcGrModify23_R";
            this.pcGrModify23_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify23_R.TabIndex = 10;
            this.pcGrModify23_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // labelControl42_BR
            // 
            this.labelControl42_BR.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl42_BR.Appearance.Font = new System.Drawing.Font("굴림", 9F);
        }
    }
}
