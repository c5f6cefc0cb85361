#pragma warning disable 1591


namespace selvalin
{

    public partial class NewTaxModify2 
        :   DevExpress.XtraEditors.XtraForm
    {
        #region " Designer generated code "


        private void InitializeComponentPart7()
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dtModify52.Properties).AppearanceReadOnly.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dtModify52.Properties).AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dtModify52.Properties).AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.dtModify52.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dtModify52.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.dtModify52.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.dtModify52.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.dtModify52.Properties).Mask.UseMaskAsDisplayFormat = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.dtModify52.Properties.VistaTimeProperties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtModify52.Size = new System.Drawing.Size(140, 18);
            this.dtModify52.TabIndex = 0;
            // 
            // lbGrmodify51
            // 
            this.lbGrmodify51.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify51.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify51.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify51.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify51.Location = new System.Drawing.Point(0, 0);
            this.lbGrmodify51.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify51.Name = "lbGrmodify51";
            this.lbGrmodify51.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify51.TabIndex = 1;
            this.lbGrmodify51.Text = " 당초 세금계산서 작성일 : ";
            this.lbGrmodify51.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify54_B
            // 
            this.lbGrmodify54_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify54_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify54_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify54_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify54_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify54_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify54_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify54_B.Location = new System.Drawing.Point(0, 84);
            this.lbGrmodify54_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify54_B.Name = "lbGrmodify54_B";
            this.lbGrmodify54_B.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify54_B.TabIndex = 11;
            this.lbGrmodify54_B.Text = "내국신용장개설일 : ";
            this.lbGrmodify54_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify53
            // 
            this.lbGrmodify53.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify53.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify53.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify53.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify53.Location = new System.Drawing.Point(0, 56);
            this.lbGrmodify53.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify53.Name = "lbGrmodify53";
            this.lbGrmodify53.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify53.TabIndex = 9;
            this.lbGrmodify53.Text = "발행 세액 : ";
            this.lbGrmodify53.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify52
            // 
            this.lbGrmodify52.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify52.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify52.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify52.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify52.Location = new System.Drawing.Point(0, 28);
            this.lbGrmodify52.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify52.Name = "lbGrmodify52";
            this.lbGrmodify52.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify52.TabIndex = 5;
            this.lbGrmodify52.Text = "발행 공급가액 : ";
            this.lbGrmodify52.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.Controls.Add(this.pcGrMemo5_BR, 3, 1);
            this.tableLayoutPanel11.Controls.Add(this.lbGrMemo51_B, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.lbGrMemo50_B, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.lbGrMemo49_B, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.lbGrMemo57_R, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.lbGrMemo54, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lbGrMemo55, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.lbGrMemo56, 2, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(20, 93);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel11.MaximumSize = new System.Drawing.Size(713, 100);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(663, 100);
            this.tableLayoutPanel11.TabIndex = 3;
            // 
            // pcGrMemo5_BR
            // 
            this.pcGrMemo5_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMemo5_BR.Appearance.Options.UseBackColor = true;
            this.pcGrMemo5_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMemo5_BR.Controls.Add(this.tableLayoutPanel21);
            this.pcGrMemo5_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMemo5_BR.Location = new System.Drawing.Point(495, 28);
            this.pcGrMemo5_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMemo5_BR.Name = "pcGrMemo5_BR";
            this.pcGrMemo5_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrMemo5_BR.Size = new System.Drawing.Size(168, 72);
            this.pcGrMemo5_BR.TabIndex = 17;
            this.pcGrMemo5_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel21.ColumnCount = 1;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.labelControl35, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.labelControl36, 0, 2);
            this.tableLayoutPanel21.Controls.Add(this.labelControl37, 0, 3);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 4;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(166, 70);
            this.tableLayoutPanel21.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl1.Size = new System.Drawing.Size(166, 17);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = " 내국신용장 개설일";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl35.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl35.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl35.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl35.Location = new System.Drawing.Point(0, 17);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl35.Size = new System.Drawing.Size(166, 18);
            this.labelControl35.TabIndex = 14;
            this.labelControl35.Text = " 다음달 10일까지 발급, ";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl36.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl36.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl36.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl36.Location = new System.Drawing.Point(0, 35);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl36.Size = new System.Drawing.Size(166, 18);
            this.labelControl36.TabIndex = 14;
            this.labelControl36.Text = " (과세기간 종료 후, 20일이내";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl37.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl37.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl37.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl37.Location = new System.Drawing.Point(0, 53);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl37.Size = new System.Drawing.Size(166, 17);
            this.labelControl37.TabIndex = 14;
            this.labelControl37.Text = " 개설된 경우 20일까지 발급)";
            // 
            // lbGrMemo51_B
            // 
            this.lbGrMemo51_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo51_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo51_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo51_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo51_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo51_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo51_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo51_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo51_B.Location = new System.Drawing.Point(330, 28);
            this.lbGrMemo51_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo51_B.Name = "lbGrMemo51_B";
            this.lbGrMemo51_B.Padding = new System.Windows.Forms.Padding(5);
            this.lbGrMemo51_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemo51_B.TabIndex = 13;
            this.lbGrMemo51_B.Text = " 수정신고 불필요";
            this.lbGrMemo51_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo50_B
            // 
            this.lbGrMemo50_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo50_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo50_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo50_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo50_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo50_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo50_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo50_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo50_B.Location = new System.Drawing.Point(165, 28);
            this.lbGrMemo50_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo50_B.Name = "lbGrMemo50_B";
            this.lbGrMemo50_B.Padding = new System.Windows.Forms.Padding(5);
            this.lbGrMemo50_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemo50_B.TabIndex = 12;
            this.lbGrMemo50_B.Text = " 내국신용장 개설일";
            this.lbGrMemo50_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo49_B
            // 
            this.lbGrMemo49_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo49_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo49_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo49_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo49_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo49_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbGrMemo49_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo49_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo49_B.Location = new System.Drawing.Point(0, 28);
            this.lbGrMemo49_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo49_B.Name = "lbGrMemo49_B";
            this.lbGrMemo49_B.Padding = new System.Windows.Forms.Padding(5);
            this.lbGrMemo49_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemo49_B.TabIndex = 11;
            this.lbGrMemo49_B.Text = " 당초 세금계산서 작성일";
            this.lbGrMemo49_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo57_R
            // 
            this.lbGrMemo57_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo57_R.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo57_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo57_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo57_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo57_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo57_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo57_R.Location = new System.Drawing.Point(495, 0);
            this.lbGrMemo57_R.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo57_R.Name = "lbGrMemo57_R";
            this.lbGrMemo57_R.Size = new System.Drawing.Size(168, 28);
            this.lbGrMemo57_R.TabIndex = 10;
            this.lbGrMemo57_R.Text = "발급 기한";
            this.lbGrMemo57_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo54
            // 
            this.lbGrMemo54.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo54.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo54.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo54.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo54.Location = new System.Drawing.Point(0, 0);
            this.lbGrMemo54.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo54.Name = "lbGrMemo54";
            this.lbGrMemo54.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo54.TabIndex = 0;
            this.lbGrMemo54.Text = "작성월일";
            this.lbGrMemo54.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo55
            // 
            this.lbGrMemo55.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo55.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo55.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo55.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo55.Location = new System.Drawing.Point(165, 0);
            this.lbGrMemo55.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo55.Name = "lbGrMemo55";
            this.lbGrMemo55.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo55.TabIndex = 1;
            this.lbGrMemo55.Text = "비고 ";
            this.lbGrMemo55.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo56
            // 
            this.lbGrMemo56.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo56.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo56.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo56.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo56.Location = new System.Drawing.Point(330, 0);
            this.lbGrMemo56.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo56.Name = "lbGrMemo56";
            this.lbGrMemo56.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo56.TabIndex = 2;
            this.lbGrMemo56.Text = "수정신고 유무";
            this.lbGrMemo56.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // page06
            // 
            this.page06.Controls.Add(this.panelControl14);
            this.page06.Name = "page06";
            this.page06.Size = new System.Drawing.Size(703, 462);
            this.page06.Text = "착오에의한이중발급";
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.pcGrTitle6_BR);
            this.panelControl14.Controls.Add(this.tableLayoutPanel12);
            this.panelControl14.Controls.Add(this.tableLayoutPanel14);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl14.Location = new System.Drawing.Point(0, 0);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(703, 462);
            this.panelControl14.TabIndex = 8;
            // 
            // pcGrTitle6_BR
            // 
            this.pcGrTitle6_BR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pcGrTitle6_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTitle6_BR.Appearance.Options.UseBackColor = true;
            this.pcGrTitle6_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTitle6_BR.Controls.Add(this.tableLayoutPanel13);
            this.pcGrTitle6_BR.Location = new System.Drawing.Point(20, 20);
            this.pcGrTitle6_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTitle6_BR.Name = "pcGrTitle6_BR";
            this.pcGrTitle6_BR.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrTitle6_BR.Size = new System.Drawing.Size(663, 55);
            this.pcGrTitle6_BR.TabIndex = 9;
            this.pcGrTitle6_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.labelControl17, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.labelControl18, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.labelControl19, 0, 2);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel13.MaximumSize = new System.Drawing.Size(713, 300);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(661, 53);
            this.tableLayoutPanel13.TabIndex = 3;
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl17.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(0, 0);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl17.Size = new System.Drawing.Size(661, 18);
            this.labelControl17.TabIndex = 0;
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl18.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(0, 18);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl18.Size = new System.Drawing.Size(661, 18);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = " • 착오로 이중으로 발급한 경우 당초에 발급한 세금계산서의 내용대로 부(-)의 표시를 하여 발급";
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl19.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(0, 36);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl19.Size = new System.Drawing.Size(661, 18);
            this.labelControl19.TabIndex = 0;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel12.Controls.Add(this.pCGrModify61_R, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.pCGrModify62_R, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.pCGrModify63_BR, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.lbGrmodify61, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.lbGrmodify63_B, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.lbGrmodify62, 0, 1);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(20, 213);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.MaximumSize = new System.Drawing.Size(800, 84);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 3;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(663, 84);
            this.tableLayoutPanel12.TabIndex = 4;
            // 
            // pCGrModify61_R
            // 
            this.pCGrModify61_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pCGrModify61_R.Appearance.Options.UseBackColor = true;
            this.pCGrModify61_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pCGrModify61_R.Controls.Add(this.dtModify61);
            this.pCGrModify61_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCGrModify61_R.Location = new System.Drawing.Point(198, 0);
            this.pCGrModify61_R.Margin = new System.Windows.Forms.Padding(0);
            this.pCGrModify61_R.Name = "pCGrModify61_R";
            this.pCGrModify61_R.Size = new System.Drawing.Size(465, 28);
            this.pCGrModify61_R.TabIndex = 2;
            this.pCGrModify61_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtModify61
            // 
            this.dtModify61.EditValue = null;
            this.dtModify61.Location = new System.Drawing.Point(10, 5);
            this.dtModify61.Name = "dtModify61";
            this.dtModify61.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify61.Properties.Appearance.Options.UseFont = true;
            this.dtModify61.Properties.Appearance.Options.UseTextOptions = true;
            this.dtModify61.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify61.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify61.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify61.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtModify61.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtModify61.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify61.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify61.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify61.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtModify61.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtModify61.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify61.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify61.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.dtModify61.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.dtModify61.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.dtModify61.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtModify61.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtModify61.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify61.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtModify61.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtModify61.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtModify61.Properties.ReadOnly = true;
            this.dtModify61.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtModify61.Size = new System.Drawing.Size(140, 18);
            this.dtModify61.TabIndex = 0;
            // 
            // pCGrModify62_R
            // 
            this.pCGrModify62_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pCGrModify62_R.Appearance.Options.UseBackColor = true;
            this.pCGrModify62_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pCGrModify62_R.Controls.Add(this.txtModifySupply6);
            this.pCGrModify62_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCGrModify62_R.Location = new System.Drawing.Point(198, 28);
            this.pCGrModify62_R.Margin = new System.Windows.Forms.Padding(0);
            this.pCGrModify62_R.Name = "pCGrModify62_R";
            this.pCGrModify62_R.Size = new System.Drawing.Size(465, 28);
            this.pCGrModify62_R.TabIndex = 10;
            this.pCGrModify62_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifySupply6
            // 
            this.txtModifySupply6.EnterMoveNextControl = true;
            this.txtModifySupply6.Location = new System.Drawing.Point(10, 5);
            this.txtModifySupply6.Name = "txtModifySupply6";
            this.txtModifySupply6.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply6.Properties.Appearance.Options.UseFont = true;
            this.txtModifySupply6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifySupply6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply6.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply6.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifySupply6.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifySupply6.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply6.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply6.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply6.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifySupply6.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifySupply6.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply6.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply6.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifySupply6.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifySupply6.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifySupply6.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifySupply6.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifySupply6.Properties.Mask.EditMask = "n0";
            this.txtModifySupply6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifySupply6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifySupply6.Properties.ReadOnly = true;
            this.txtModifySupply6.Size = new System.Drawing.Size(140, 18);
            this.txtModifySupply6.TabIndex = 0;
            // 
            // pCGrModify63_BR
            // 
            this.pCGrModify63_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pCGrModify63_BR.Appearance.Options.UseBackColor = true;
            this.pCGrModify63_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pCGrModify63_BR.Controls.Add(this.txtModifyVat6);
            this.pCGrModify63_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCGrModify63_BR.Location = new System.Drawing.Point(198, 56);
            this.pCGrModify63_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pCGrModify63_BR.Name = "pCGrModify63_BR";
            this.pCGrModify63_BR.Size = new System.Drawing.Size(465, 28);
            this.pCGrModify63_BR.TabIndex = 12;
            this.pCGrModify63_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtModifyVat6
            // 
            this.txtModifyVat6.EnterMoveNextControl = true;
            this.txtModifyVat6.Location = new System.Drawing.Point(10, 5);
            this.txtModifyVat6.Name = "txtModifyVat6";
            this.txtModifyVat6.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat6.Properties.Appearance.Options.UseFont = true;
            this.txtModifyVat6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtModifyVat6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat6.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat6.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtModifyVat6.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtModifyVat6.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat6.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat6.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat6.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModifyVat6.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtModifyVat6.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat6.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat6.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.txtModifyVat6.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtModifyVat6.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtModifyVat6.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtModifyVat6.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtModifyVat6.Properties.Mask.EditMask = "n0";
            this.txtModifyVat6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtModifyVat6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtModifyVat6.Properties.ReadOnly = true;
            this.txtModifyVat6.Size = new System.Drawing.Size(140, 18);
            this.txtModifyVat6.TabIndex = 0;
            // 
            // lbGrmodify61
            // 
            this.lbGrmodify61.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify61.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify61.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify61.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrmodify61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify61.Location = new System.Drawing.Point(0, 0);
            this.lbGrmodify61.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify61.Name = "lbGrmodify61";
            this.lbGrmodify61.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify61.TabIndex = 1;
            this.lbGrmodify61.Text = " 당초 세금계산서 작성일 : ";
            this.lbGrmodify61.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify63_B
            // 
            this.lbGrmodify63_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify63_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify63_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify63_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }

        #endregion

    }
}
