namespace selvalin
{
    public partial class NewTaxModify2
    {
        private void InitializeComponentPart8()
        {
            this.lbGrmodify63_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify63_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrmodify63_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify63_B.Location = new System.Drawing.Point(0, 56);
            this.lbGrmodify63_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify63_B.Name = "lbGrmodify63_B";
            this.lbGrmodify63_B.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify63_B.TabIndex = 11;
            this.lbGrmodify63_B.Text = "발행 세액 : ";
            this.lbGrmodify63_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrmodify62
            // 
            this.lbGrmodify62.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrmodify62.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrmodify62.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrmodify62.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbGrmodify62.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrmodify62.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrmodify62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrmodify62.Location = new System.Drawing.Point(0, 28);
            this.lbGrmodify62.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrmodify62.Name = "lbGrmodify62";
            this.lbGrmodify62.Size = new System.Drawing.Size(198, 28);
            this.lbGrmodify62.TabIndex = 9;
            this.lbGrmodify62.Text = "발행 공급가액 : ";
            this.lbGrmodify62.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // --- tableLayoutPanel14
            this.tableLayoutPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel14.ColumnCount = 4;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel14.Controls.Add(this.pcGrMemo6_B, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbGrMemo65_BR, 3, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbGrMemo63_B, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbGrMemo62_B, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.lbGrMemo61_R, 3, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbGrMemo58, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbGrMemo59, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbGrMemo60, 2, 0);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(20, 93);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel14.MaximumSize = new System.Drawing.Size(713, 100);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(663, 100);
            this.tableLayoutPanel14.TabIndex = 3;
            // 
            // pcGrMemo6_B
            // 
            this.pcGrMemo6_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMemo6_B.Appearance.Options.UseBackColor = true;
            this.pcGrMemo6_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMemo6_B.Controls.Add(this.tableLayoutPanel22);
            this.pcGrMemo6_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMemo6_B.Location = new System.Drawing.Point(330, 28);
            this.pcGrMemo6_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMemo6_B.Name = "pcGrMemo6_B";
            this.pcGrMemo6_B.Padding = new System.Windows.Forms.Padding(1);
            this.pcGrMemo6_B.Size = new System.Drawing.Size(165, 72);
            this.pcGrMemo6_B.TabIndex = 18;
            this.pcGrMemo6_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel22.ColumnCount = 1;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Controls.Add(this.labelControl38, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.labelControl39, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.labelControl40, 0, 2);
            this.tableLayoutPanel22.Controls.Add(this.labelControl41, 0, 3);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 4;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(163, 70);
            this.tableLayoutPanel22.TabIndex = 3;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl38.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl38.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl38.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl38.Location = new System.Drawing.Point(0, 0);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl38.Size = new System.Drawing.Size(163, 17);
            this.labelControl38.TabIndex = 14;
            this.labelControl38.Text = " 당초의 부가세 신고에";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl39.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl39.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl39.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl39.Location = new System.Drawing.Point(0, 17);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl39.Size = new System.Drawing.Size(163, 18);
            this.labelControl39.TabIndex = 14;
            this.labelControl39.Text = " 영향이 있는 경우";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl40.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl40.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl40.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl40.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl40.Location = new System.Drawing.Point(0, 35);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl40.Size = new System.Drawing.Size(163, 18);
            this.labelControl40.TabIndex = 14;
            this.labelControl40.Text = " 수정신고";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl41.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl41.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl41.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl41.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl41.Location = new System.Drawing.Point(0, 53);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl41.Size = new System.Drawing.Size(163, 17);
            this.labelControl41.TabIndex = 14;
            // 
            // lbGrMemo65_BR
            // 
            this.lbGrMemo65_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo65_BR.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo65_BR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo65_BR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo65_BR.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo65_BR.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo65_BR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrMemo65_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo65_BR.Location = new System.Drawing.Point(495, 28);
            this.lbGrMemo65_BR.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo65_BR.Name = "lbGrMemo65_BR";
            this.lbGrMemo65_BR.Padding = new System.Windows.Forms.Padding(5);
            this.lbGrMemo65_BR.Size = new System.Drawing.Size(168, 72);
            this.lbGrMemo65_BR.TabIndex = 14;
            this.lbGrMemo65_BR.Text = " 착오 사실을 인식한 날";
            this.lbGrMemo65_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo63_B
            // 
            this.lbGrMemo63_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo63_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo63_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo63_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo63_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo63_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo63_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrMemo63_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo63_B.Location = new System.Drawing.Point(165, 28);
            this.lbGrMemo63_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo63_B.Name = "lbGrMemo63_B";
            this.lbGrMemo63_B.Padding = new System.Windows.Forms.Padding(5);
            this.lbGrMemo63_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemo63_B.TabIndex = 12;
            this.lbGrMemo63_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo62_B
            // 
            this.lbGrMemo62_B.Appearance.BackColor = System.Drawing.Color.White;
            this.lbGrMemo62_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo62_B.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo62_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbGrMemo62_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbGrMemo62_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbGrMemo62_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrMemo62_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo62_B.Location = new System.Drawing.Point(0, 28);
            this.lbGrMemo62_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo62_B.Name = "lbGrMemo62_B";
            this.lbGrMemo62_B.Padding = new System.Windows.Forms.Padding(5);
            this.lbGrMemo62_B.Size = new System.Drawing.Size(165, 72);
            this.lbGrMemo62_B.TabIndex = 11;
            this.lbGrMemo62_B.Text = " 당초 세금계산서 작성일";
            this.lbGrMemo62_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo61_R
            // 
            this.lbGrMemo61_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo61_R.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo61_R.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo61_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo61_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo61_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrMemo61_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo61_R.Location = new System.Drawing.Point(495, 0);
            this.lbGrMemo61_R.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo61_R.Name = "lbGrMemo61_R";
            this.lbGrMemo61_R.Size = new System.Drawing.Size(168, 28);
            this.lbGrMemo61_R.TabIndex = 10;
            this.lbGrMemo61_R.Text = "발급 기한";
            this.lbGrMemo61_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo58
            // 
            this.lbGrMemo58.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo58.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo58.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo58.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrMemo58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo58.Location = new System.Drawing.Point(0, 0);
            this.lbGrMemo58.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo58.Name = "lbGrMemo58";
            this.lbGrMemo58.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo58.TabIndex = 0;
            this.lbGrMemo58.Text = "작성월일";
            this.lbGrMemo58.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo59
            // 
            this.lbGrMemo59.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo59.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo59.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo59.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrMemo59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo59.Location = new System.Drawing.Point(165, 0);
            this.lbGrMemo59.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo59.Name = "lbGrMemo59";
            this.lbGrMemo59.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo59.TabIndex = 1;
            this.lbGrMemo59.Text = "비고 ";
            this.lbGrMemo59.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo60
            // 
            this.lbGrMemo60.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo60.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrMemo60.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbGrMemo60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo60.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbGrMemo60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo60.Location = new System.Drawing.Point(330, 0);
            this.lbGrMemo60.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo60.Name = "lbGrMemo60";
            this.lbGrMemo60.Size = new System.Drawing.Size(165, 28);
            this.lbGrMemo60.TabIndex = 2;
            this.lbGrMemo60.Text = "수정신고 유무";
            this.lbGrMemo60.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // Button_save
            // 
            this.Button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Location = new System.Drawing.Point(530, 524);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(92, 25);
            this.Button_save.TabIndex = 11;
            this.Button_save.Text = "저장(&S)";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new System.Drawing.Point(628, 524);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(92, 25);
            this.Button_cancel.TabIndex = 13;
            this.Button_cancel.Text = "취소(&ESC)";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // NewTaxModify2
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 561);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.xtcmodify1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(705, 39);
            this.Name = "NewTaxModify2";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "수정세금계산서 선택창";
            this.Load += new System.EventHandler(this.NewTax_Load);
            this.ResizeEnd += new System.EventHandler(this.NewTaxModify_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewTax_KeyDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NewTaxModify_MouseUp);
            this.tlp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo1_BR)).EndInit();
            this.pcGrMemo1_BR.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcmodify1)).EndInit();
            this.xtcmodify1.ResumeLayout(false);
            this.page01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle1_BR)).EndInit();
            this.pcGrTitle1_BR.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpModify_01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrRegNum_R)).EndInit();
            this.pcGrRegNum_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify11.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrCustName_R)).EndInit();
            this.pcGrCustName_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrAddress_R)).EndInit();
            this.pcGrAddress_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrBizType_BR)).EndInit();
            this.pcGrBizType_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtMonth12.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonth12.Properties)).EndInit();
            this.page02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle2_BR)).EndInit();
            this.pcGrTitle2_BR.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify21_R)).EndInit();
            this.pcGrModify21_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify22.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify22_R)).EndInit();
            this.pcGrModify22_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify23_R)).EndInit();
            this.pcGrModify23_R.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify70_BR)).EndInit();
            this.pcGrModify70_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify25_R)).EndInit();
            this.pcGrModify25_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify21.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify26_R)).EndInit();
            this.pcGrModify26_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtprevOname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify27_R)).EndInit();
            this.pcGrModify27_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply21.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo210_B)).EndInit();
            this.pcGrMemo210_B.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.page03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle3_BR)).EndInit();
            this.pcGrTitle3_BR.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tlpModify_02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify31_R)).EndInit();
            this.pcGrModify31_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify31.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify32_R)).EndInit();
            this.pcGrModify32_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify32.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify33_R)).EndInit();
            this.pcGrModify33_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify34_BR)).EndInit();
            this.pcGrModify34_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat3.Properties)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo3_BR)).EndInit();
            this.pcGrMemo3_BR.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.page04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle4_BR)).EndInit();
            this.pcGrTitle4_BR.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tlpModify_03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify41_R)).EndInit();
            this.pcGrModify41_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify41.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify42_R)).EndInit();
            this.pcGrModify42_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify42.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify43_R)).EndInit();
            this.pcGrModify43_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGrModify44_BR)).EndInit();
            this.pcGrModify44_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat4.Properties)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo4_BR)).EndInit();
            this.pcGrMemo4_BR.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            this.page05.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle5_BR)).EndInit();
            this.pcGrTitle5_BR.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify55_R)).EndInit();
            this.pCGrModify55_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify56_BR)).EndInit();
            this.pCGrModify56_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify53.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify53.Properties)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify51_R)).EndInit();
            this.pCGrModify51_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify51.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify52_R)).EndInit();
            this.pCGrModify52_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify53_R)).EndInit();
            this.pCGrModify53_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify54_BR)).EndInit();
            this.pCGrModify54_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify52.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify52.Properties)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo5_BR)).EndInit();
            this.pcGrMemo5_BR.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.page06.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrTitle6_BR)).EndInit();
            this.pcGrTitle6_BR.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify61_R)).EndInit();
            this.pCGrModify61_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtModify61.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtModify61.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify62_R)).EndInit();
            this.pCGrModify62_R.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifySupply6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCGrModify63_BR)).EndInit();
            this.pCGrModify63_BR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtModifyVat6.Properties)).EndInit();
            this.tableLayoutPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcGrMemo6_B)).EndInit();
            this.pcGrMemo6_B.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
