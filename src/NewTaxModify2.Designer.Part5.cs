namespace selvalin
{
    public partial class NewTaxModify2 : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            this.lbGrMemo36_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo36_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo36_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo36_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo36_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo36_B.Location = new System.Drawing.Point(165, 28);
            this.lbGrMemo36_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo36_B.Name = "lbGrMemo36_B";
            this.lbGrMemo36_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemo36_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemo36_B.TabIndex = 12;
            this.lbGrMemo36_B.Text = " 당초 세금계산서 작성일";
            this.lbGrMemo36_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            //
            // lbGrMemo35_B
            // 
            this.lbGrMemo35_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo35_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo35_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo35_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo35_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo35_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo35_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo35_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo35_B.Location = new System.Drawing.Point(0, 28);
            this.lbGrMemo35_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo35_B.Name = "lbGrMemo35_B";
            this.lbGrMemo35_B.Padding = new System.Windows.Forms.Padding(3);
            this.lbGrMemo35_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemo35_B.TabIndex = 11;
            this.lbGrMemo35_B.Text = " 변동 사유 발생 일";
            this.lbGrMemo35_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo31_R
            // 
            this.lbGrMemo31_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo31_R.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo31_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo31_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo31_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo31_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo31_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo31_R.Location = new System.Drawing.Point(495, 0);
            this.lbGrMemo31_R.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo31_R.Name = "lbGrMemo31_R";
            this.lbGrMemo31_R.Size = new System.Drawing.Size(168, 28);
            this.lbGrMemo31_R.TabIndex = 10;
            this.lbGrMemo31_R.Text = "발급 기한";
            this.lbGrMemo31_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo31
            // 
            this.lbGrMemo31.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo31.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo31.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo31.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo31.Location = new System.Drawing.Point(0, 0);
            this.lbGrMemo31.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo31.Name = "lbGrMemo31";
            this.lbGrMemo31.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo31.TabIndex = 0;
            this.lbGrMemo31.Text = "작성월일";
            this.lbGrMemo31.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo32
            // 
            this.lbGrMemo32.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo32.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo32.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo32.Location = new System.Drawing.Point(165, 0);
            this.lbGrMemo32.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo32.Name = "lbGrMemo32";
            this.lbGrMemo32.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo32.TabIndex = 1;
            this.lbGrMemo32.Text = "비고 ";
            this.lbGrMemo32.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo33
            // 
            this.lbGrMemo33.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo33.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo33.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo33.Location = new System.Drawing.Point(330, 0);
            this.lbGrMemo33.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo33.Name = "lbGrMemo33";
            this.lbGrMemo33.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo33.TabIndex = 2;
            this.lbGrMemo33.Text = "수정신고 유무";
            this.lbGrMemo33.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // page04
            // 
            this.page04.Controls.Add(this.panelControl8);
            this.page04.Name = "page04";
            this.page04.Size = new System.Drawing.Size(703, 462);
            this.page04.Text = "재화의환입";
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.pcGrTitle4_BR);
            this.panelControl8.Controls.Add(this.tlpModify_03);
            this.panelControl8.Controls.Add(this.tableLayoutPanel8);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(703, 462);
            this.panelControl8.TabIndex = 6;
            // 
            // pcGrTitle4_BR
            // 
            this.pcGrTitle4_BR.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pcGrTitle4_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle4_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle4_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle4_BR.Controls.Add(this.tableLayoutPanel7);
            this.pcGrTitle4_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle4_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle4_BR.Name = "pcGrTitle4_BR";
            this.pcGrTitle4_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle4_BR.Size = new System.Drawing.Size(663, 55);
            this.pcGrTitle4_BR.TabIndex = 7;
            this.pcGrTitle4_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.labelControl11, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.labelControl12, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.labelControl13, 0, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(661, 53);
            this.tableLayoutPanel7.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(0, 0);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl11.Size = new System.Drawing.Size(661, 18);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = " • 재화가 환입된 날을 작성일자로 기재하고, 비고란에 당초 세금계산서 작성일자를 부기한후";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(0, 18);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl12.Size = new System.Drawing.Size(661, 18);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "   부의 표시 (-)를 하여 발급";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(0, 36);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl13.Size = new System.Drawing.Size(661, 18);
            this.labelControl13.TabIndex = 0;
            // 
            // tlpModify_03
            // 
            this.tlpModify_03.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpModify_03.ColumnCount = 2;
            this.tlpModify_03.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpModify_03.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpModify_03.Controls.Add(this.pcGrModify41_R, 1, 0);
            this.tlpModify_03.Controls.Add(this.pcGrModify42_R, 1, 1);
            this.tlpModify_03.Controls.Add(this.pcGrModify43_R, 1, 2);
            this.tlpModify_03.Controls.Add(this.pcGrModify44_BR, 1, 3);
            this.tlpModify_03.Controls.Add(this.lbGrmodify41, 0, 0);
            this.tlpModify_03.Controls.Add(this.lbGrmodify44_B, 0, 3);
            this.tlpModify_03.Controls.Add(this.lbGrmodify43, 0, 2);
            this.tlpModify_03.Controls.Add(this.lbGrmodify42, 0, 1);
            this.tlpModify_03.Location = new System.Drawing.Point(20, 213);
            this.tlpModify_03.Margin = new System.Windows.Forms.Padding(0);
            this.tlpModify_03.MaximumSize = new System.Drawing.Size(800, 112);
            this.tlpModify_03.Name = "tlpModify_03";
            this.tlpModify_03.RowCount = 4;
            this.tlpModify_03.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_03.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_03.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_03.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpModify_03.Size = new System.Drawing.Size(663, 112);
            this.tlpModify_03.TabIndex = 4;
            // 
            // pcGrModify41_R
            // 
            this.pcGrModify41_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify41_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify41_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify41_R.Controls.Add(this.dtModify41);
            this.pcGrModify41_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify41_R.Location = new System.Drawing.Point(198, 0);
            this.pcGrModify41_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify41_R.Name = "pcGrModify41_R";
            this.pcGrModify41_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify41_R.TabIndex = 2;
            this.pcGrModify41_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify41
            // 
            this.dtModify41.EditValue = null;
            this.dtModify41.Location = new System.Drawing.Point(10, 5);
            this.dtModify41.Name = "dtModify41";
            this.dtModify41.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify41.Properties.Appearance.Options.UseFont = true;
            this.dtModify41.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify41.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify41.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify41.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify41.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify41.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify41.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify41.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify41.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify41.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify41.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify41.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify41.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify41.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify41.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify41.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify41.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify41.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify41.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify41.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify41.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify41.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify41.Properties.ReadOnly = true;
            this.dtModify41.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtModify41.Size = new System.Drawing.Size(140, 18);
            this.dtModify41.TabIndex = 0;
            // 
            // pcGrModify42_R
            // 
            this.pcGrModify42_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify42_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify42_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify42_R.Controls.Add(this.dtModify42);
            this.pcGrModify42_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify42_R.Location = new System.Drawing.Point(198, 28);
            this.pcGrModify42_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify42_R.Name = "pcGrModify42_R";
            this.pcGrModify42_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify42_R.TabIndex = 6;
            this.pcGrModify42_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify42
            // 
            this.dtModify42.EditValue = null;
            this.dtModify42.Location = new System.Drawing.Point(10, 5);
            this.dtModify42.Name = "dtModify42";
            this.dtModify42.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify42.Properties.Appearance.Options.UseFont = true;
            this.dtModify42.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify42.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify42.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify42.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify42.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify42.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify42.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify42.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify42.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify42.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify42.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify42.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify42.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify42.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify42.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify42.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify42.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify42.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify42.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtModify42.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify42.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify42.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify42.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify42.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtModify42.Size = new System.Drawing.Size(140, 18);
            this.dtModify42.TabIndex = 0;
            // 
            // pcGrModify43_R
            // 
            this.pcGrModify43_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify43_R.Appearance.Options.UseBackColor = true;
            this.pcGrModify43_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify43_R.Controls.Add(this.txtModifySupply4);
            this.pcGrModify43_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify43_R.Location = new System.Drawing.Point(198, 56);
            this.pcGrModify43_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify43_R.Name = "pcGrModify43_R";
            this.pcGrModify43_R.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify43_R.TabIndex = 10;
            this.pcGrModify43_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply4
            // 
            this.txtModifySupply4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModifySupply4.EnterMoveNextControl = true;
            this.txtModifySupply4.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply4.Name = "txtModifySupply4";
            this.txtModifySupply4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply4.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply4.Properties.DisplayFormat.FormatString = "n0";
            this.txtModifySupply4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtModifySupply4.Properties.EditFormat.FormatString = "n0";
            this.txtModifySupply4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtModifySupply4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtModifySupply4.Properties.IsFloatValue = false;
            this.txtModifySupply4.Properties.Mask.EditMask = "n0";
            this.txtModifySupply4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtModifySupply4.Properties.MaxLength = 11;
            this.txtModifySupply4.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtModifySupply4.Properties.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtModifySupply4.Size = new System.Drawing.Size(140, 18);
            this.txtModifySupply4.TabIndex = 10;
            this.txtModifySupply4.EditValueChanged += new System.EventHandler(this.txtModifySupply4_TextChanged);
            // 
            // pcGrModify44_BR
            // 
            this.pcGrModify44_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrModify44_BR.Appearance.Options.UseBackColor = true;
            this.pcGrModify44_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrModify44_BR.Controls.Add(this.txtModifyVat4);
            this.pcGrModify44_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrModify44_BR.Location = new System.Drawing.Point(198, 84);
            this.pcGrModify44_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrModify44_BR.Name = "pcGrModify44_BR";
            this.pcGrModify44_BR.Size = new System.Drawing.Size(465, 28);
            this.pcGrModify44_BR.TabIndex = 12;
            this.pcGrModify44_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat4
            // 
            this.txtModifyVat4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtModifyVat4.EnterMoveNextControl = true;
            this.txtModifyVat4.Location = new System.Drawing.Point(10, 5);
            this.txtModifyVat4.Name = "txtModifyVat4";
            this.txtModifyVat4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat4.Properties.Appearance.Options.UseFont = true;
            this.txtModifyVat4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifyVat4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifyVat4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifyVat4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifyVat4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat4.Properties.DisplayFormat.FormatString = "n0";
            this.txtModifyVat4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtModifyVat4.Properties.EditFormat.FormatString = "n0";
            this.txtModifyVat4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtModifyVat4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtModifyVat4.Properties.IsFloatValue = false;
            this.txtModifyVat4.Properties.Mask.EditMask = "n0";
            this.txtModifyVat4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtModifyVat4.Properties.MaxLength = 11;
            this.txtModifyVat4.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtModifyVat4.Properties.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtModifyVat4.Size = new System.Drawing.Size(140, 18);
            this.txtModifyVat4.TabIndex = 9;
            // 
            // lbGrmodify41
            // 
            this.lbGrmodify41.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify41.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify41.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify41.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify41.Location = new System.Drawing.Point(0, 0);
            this.lbGrmodify41.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify41.Name = "lbGrmodify41";
            this.lbGrmodify41.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify41.TabIndex = 1;
            this.lbGrmodify41.Text = " 당초 세금계산서 작성일 : ";
            this.lbGrmodify41.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify44_B
            // 
            this.lbGrmodify44_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify44_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify44_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify44_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify44_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify44_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify44_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify44_B.Location = new System.Drawing.Point(0, 84);
            this.lbGrmodify44_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify44_B.Name = "lbGrmodify44_B";
            this.lbGrmodify44_B.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify44_B.TabIndex = 11;
            this.lbGrmodify44_B.Text = "환입된 세액 ( - ) : ";
            this.lbGrmodify44_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify43
            // 
            this.lbGrmodify43.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify43.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify43.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify43.Location = new System.Drawing.Point(0, 56);
            this.lbGrmodify43.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify43.Name = "lbGrmodify43";
            this.lbGrmodify43.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify43.TabIndex = 9;
            this.lbGrmodify43.Text = "환입된 공급가액( - ) : ";
            this.lbGrmodify43.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify42
            // 
            this.lbGrmodify42.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify42.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify42.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify42.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify42.Location = new System.Drawing.Point(0, 28);
            this.lbGrmodify42.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify42.Name = "lbGrmodify42";
            this.lbGrmodify42.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify42.TabIndex = 5;
            this.lbGrmodify42.Text = "환입 일자 : ";
            this.lbGrmodify42.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel8.ColumnCount = 4;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.Controls.Add(this.pcGrMemo4_BR, 3, 1);
            this.tableLayoutPanel8.Controls.Add(this.lbGrMemo47_B, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.lbGrMemo46_B, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.lbGrMemo45_B, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.lbGrMemo44_R, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.lbGrMemo41, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lbGrMemo42, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.lbGrMemo43, 2, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(20, 90);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.MaximumSize = new System.Drawing.Size(713, 100);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(663, 100);
            this.tableLayoutPanel8.TabIndex = 3;
            // 
            // pcGrMemo4_BR
            // 
            this.pcGrMemo4_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMemo4_BR.Appearance.Options.UseBackColor = true;
            this.pcGrMemo4_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMemo4_BR.Controls.Add(this.tableLayoutPanel20);
            this.pcGrMemo4_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMemo4_BR.Location = new System.Drawing.Point(495, 28);
            this.pcGrMemo4_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMemo4_BR.Name = "pcGrMemo4_BR";
            this.pcGrMemo4_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrMemo4_BR.Size = new System.Drawing.Size(168, 72);
            this.pcGrMemo4_BR.TabIndex = 16;
            this.pcGrMemo4_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel20.ColumnCount = 1;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Controls.Add(this.labelControl31, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.labelControl32, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.labelControl33, 0, 2);
            this.tableLayoutPanel20.Controls.Add(this.labelControl34, 0, 3);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 4;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(166, 70);
            this.tableLayoutPanel20.TabIndex = 3;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl31.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl31.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl31.Location = new System.Drawing.Point(0, 0);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl31.Size = new System.Drawing.Size(166, 17);
            this.labelControl31.TabIndex = 14;
            this.labelControl31.Text = " 환입된 날 다음달 ";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl32.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl32.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl32.Location = new System.Drawing.Point(0, 17);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl32.Size = new System.Drawing.Size(166, 18);
            this.labelControl32.TabIndex = 14;
            this.labelControl32.Text = " 10일까지 발급";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl33.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl33.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl33.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl33.Location = new System.Drawing.Point(0, 35);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl33.Size = new System.Drawing.Size(166, 18);
            this.labelControl33.TabIndex = 14;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl34.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl34.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        }

    }
}
