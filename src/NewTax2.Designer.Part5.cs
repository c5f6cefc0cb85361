namespace selvalin
{
    public partial class NewTax2 :
        DevExpress.XtraEditors.XtraForm {
            private void InitializeComponentPart5(){
                // 
                // dtWriteDate
                // 
                this.dtWriteDate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
                this.dtWriteDate.Properties.AppearanceReadOnly.Options.UseFont = true;
                this.dtWriteDate.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
                this.dtWriteDate.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.dtWriteDate.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.dtWriteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.dtWriteDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.dtWriteDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                this.dtWriteDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
                this.dtWriteDate.Size = new System.Drawing.Size(125, 18);
                this.dtWriteDate.TabIndex = 0;
                this.dtWriteDate.DateTimeChanged += new System.EventHandler(this.dtWriteDate_DateTimeChanged);
                
                
                // 
                // pcGrTotalAmt
                // 
                this.pcGrTotalAmt.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrTotalAmt.Appearance.Options.UseBackColor = true;
                this.pcGrTotalAmt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrTotalAmt.Controls.Add(this.spTotalAmt);
                this.pcGrTotalAmt.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrTotalAmt.Location = new System.Drawing.Point(336, 0);
                this.pcGrTotalAmt.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrTotalAmt.Name = "pcGrTotalAmt";
                this.pcGrTotalAmt.Size = new System.Drawing.Size(124, 28);
                this.pcGrTotalAmt.TabIndex = 3;
                this.pcGrTotalAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // spTotalAmt
                // 
                this.spTotalAmt.EditValue = new decimal(new int[] {0, 0, 0, 0});
                this.spTotalAmt.Enabled = false;
                this.spTotalAmt.EnterMoveNextControl = true;
                this.spTotalAmt.Location = new System.Drawing.Point(10, 5);
                this.spTotalAmt.Name = "spTotalAmt";
                this.spTotalAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
                this.spTotalAmt.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.spTotalAmt.Properties.Appearance.Options.UseBackColor = true;
                this.spTotalAmt.Properties.Appearance.Options.UseFont = true;
                this.spTotalAmt.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
                this.spTotalAmt.Properties.AppearanceDisabled.Options.UseFont = true;
                this.spTotalAmt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
                this.spTotalAmt.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
                this.spTotalAmt.Properties.AppearanceFocused.Options.UseBackColor = true;
                this.spTotalAmt.Properties.AppearanceFocused.Options.UseFont = true;
                this.spTotalAmt.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
                this.spTotalAmt.Properties.AppearanceReadOnly.Options.UseFont = true;
                this.spTotalAmt.Properties.DisplayFormat.FormatString = "N0";
                this.spTotalAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.spTotalAmt.Properties.EditFormat.FormatString = "n0";
                this.spTotalAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.spTotalAmt.Properties.Mask.EditMask = "n0";
                this.spTotalAmt.Properties.ReadOnly = true;
                this.spTotalAmt.Size = new System.Drawing.Size(104, 18);
                this.spTotalAmt.TabIndex = 0;
                this.spTotalAmt.TabStop = false;
                
                // 
                // pcGrSupplyAmt
                // 
                this.pcGrSupplyAmt.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrSupplyAmt.Appearance.Options.UseBackColor = true;
                this.pcGrSupplyAmt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrSupplyAmt.Controls.Add(this.spSupplyAmt);
                this.pcGrSupplyAmt.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrSupplyAmt.Location = new System.Drawing.Point(550, 0);
                this.pcGrSupplyAmt.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrSupplyAmt.Name = "pcGrSupplyAmt";
                this.pcGrSupplyAmt.Size = new System.Drawing.Size(186, 28);
                this.pcGrSupplyAmt.TabIndex = 5;
                this.pcGrSupplyAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);

                // 
                // spSupplyAmt
                // 
                this.spSupplyAmt.EditValue = new decimal(new int[] {0, 0, 0, 0});
                this.spSupplyAmt.Enabled = false;
                this.spSupplyAmt.EnterMoveNextControl = true;
                this.spSupplyAmt.Location = new System.Drawing.Point(10, 5);
                this.spSupplyAmt.Name = "spSupplyAmt";
                this.spSupplyAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
                this.spSupplyAmt.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.spSupplyAmt.Properties.Appearance.Options.UseBackColor = true;
                this.spSupplyAmt.Properties.Appearance.Options.UseFont = true;
                this.spSupplyAmt.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
                this.spSupplyAmt.Properties.AppearanceDisabled.Options.UseFont = true;
                this.spSupplyAmt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
                this.spSupplyAmt.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
                this.spSupplyAmt.Properties.AppearanceFocused.Options.UseBackColor = true;
                this.spSupplyAmt.Properties.AppearanceFocused.Options.UseFont = true;
                this.spSupplyAmt.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
                this.spSupplyAmt.Properties.AppearanceReadOnly.Options.UseFont = true;
                this.spSupplyAmt.Properties.DisplayFormat.FormatString = "N0";
                this.spSupplyAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.spSupplyAmt.Properties.EditFormat.FormatString = "n0";
                this.spSupplyAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.spSupplyAmt.Properties.Mask.EditMask = "n0";
                this.spSupplyAmt.Size = new System.Drawing.Size(125, 18);
                this.spSupplyAmt.TabIndex = 0;
                this.spSupplyAmt.TabStop = false;
                
                // 
                // pcGrVatAmt_R
                // 
                this.pcGrVatAmt_R.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrVatAmt_R.Appearance.Options.UseBackColor = true;
                this.pcGrVatAmt_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrVatAmt_R.Controls.Add(this.spVatAmt);
                this.pcGrVatAmt_R.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrVatAmt_R.Location = new System.Drawing.Point(796, 0);
                this.pcGrVatAmt_R.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrVatAmt_R.Name = "pcGrVatAmt_R";
                this.pcGrVatAmt_R.Size = new System.Drawing.Size(124, 28);
                this.pcGrVatAmt_R.TabIndex = 7;
                this.pcGrVatAmt_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // spVatAmt
                // 
                this.spVatAmt.EditValue = new decimal(new int[] {0, 0, 0, 0});
                this.spVatAmt.Enabled = false;
                this.spVatAmt.EnterMoveNextControl = true;
                this.spVatAmt.Location = new System.Drawing.Point(10, 5);
                this.spVatAmt.Name = "spVatAmt";
                this.spVatAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
                this.spVatAmt.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.spVatAmt.Properties.Appearance.Options.UseBackColor = true;
                this.spVatAmt.Properties.Appearance.Options.UseFont = true;
                this.spVatAmt.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
                this.spVatAmt.Properties.AppearanceDisabled.Options.UseFont = true;
                this.spVatAmt.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
                this.spVatAmt.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
                this.spVatAmt.Properties.AppearanceFocused.Options.UseBackColor = true;
                this.spVatAmt.Properties.AppearanceFocused.Options.UseFont = true;
                this.spVatAmt.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
                this.spVatAmt.Properties.AppearanceReadOnly.Options.UseFont = true;
                this.spVatAmt.Properties.DisplayFormat.FormatString = "N0";
                this.spVatAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.spVatAmt.Properties.EditFormat.FormatString = "n0";
                this.spVatAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.spVatAmt.Properties.Mask.EditMask = "n0";
                this.spVatAmt.Size = new System.Drawing.Size(104, 18);
                this.spVatAmt.TabIndex = 0;
                this.spVatAmt.TabStop = false;

                // 
                // pcGrMemo_BR
                // 
                this.pcGrMemo_BR.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrMemo_BR.Appearance.Options.UseBackColor = true;
                this.pcGrMemo_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.tlp4.SetColumnSpan(this.pcGrMemo_BR, 3);
                this.pcGrMemo_BR.Controls.Add(this.txtMemo);
                this.pcGrMemo_BR.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrMemo_BR.Location = new System.Drawing.Point(550, 28);
                this.pcGrMemo_BR.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrMemo_BR.Name = "pcGrMemo_BR";
                this.pcGrMemo_BR.Size = new System.Drawing.Size(370, 28);
                this.pcGrMemo_BR.TabIndex = 10;
                this.pcGrMemo_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // txtMemo
                // 
                this.txtMemo.EnterMoveNextControl = true;
                this.txtMemo.Location = new System.Drawing.Point(10, 5);
                this.txtMemo.Name = "txtMemo";
                this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.txtMemo.Properties.Appearance.Options.UseFont = true;
                this.txtMemo.Properties.Appearance.Options.UseTextOptions = true;
                this.txtMemo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.txtMemo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.txtMemo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
                this.txtMemo.Properties.AppearanceDisabled.Options.UseFont = true;
                this.txtMemo.Properties.AppearanceDisabled.Options.UseTextOptions = true;
                this.txtMemo.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.txtMemo.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.txtMemo.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
                this.txtMemo.Properties.AppearanceFocused.Options.UseFont = true;
                this.txtMemo.Properties.AppearanceFocused.Options.UseTextOptions = true;
                this.txtMemo.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.txtMemo.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.txtMemo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
                this.txtMemo.Properties.AppearanceReadOnly.Options.UseFont = true;
                this.txtMemo.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
                this.txtMemo.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.txtMemo.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.txtMemo.Properties.MaxLength = 50;
                this.txtMemo.Size = new System.Drawing.Size(350, 18);
                this.txtMemo.TabIndex = 0;
                this.txtMemo.TabStop = false;
                
                
                // 
                // tlp5
                // 
                this.tlp5.ColumnCount = 7;
                this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
                this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 420F));
                this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
                this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
                this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
                this.tlp5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
                this.tlp5.Controls.Add(this.lbGrMonth, 0, 0);
                this.tlp5.Controls.Add(this.lbGrDay, 1, 0);
                this.tlp5.Controls.Add(this.lbGrItem, 2, 0);
                this.tlp5.Controls.Add(this.lbGrQty, 3, 0);
                this.tlp5.Controls.Add(this.lbGrPrice, 4, 0);
                this.tlp5.Controls.Add(this.lbGrDSupplyAmt, 5, 0);
                this.tlp5.Controls.Add(this.lbGrDSupplyAmt_R, 6, 0);
                this.tlp5.Controls.Add(this.pcGrMonth1, 0, 1);
                this.tlp5.Controls.Add(this.pcGrDay1, 1, 1);
                this.tlp5.Controls.Add(this.pcGrItem1, 2, 1);
                this.tlp5.Controls.Add(this.pcGrQty1, 3, 1);
                this.tlp5.Controls.Add(this.pcGrPrice1, 4, 1);
                this.tlp5.Controls.Add(this.pcGrSupplyAmt1, 5, 1);
                this.tlp5.Controls.Add(this.pcGrVatAmt1_R, 6, 1);
                this.tlp5.Controls.Add(this.pcGrMonth2, 0, 2);
                this.tlp5.Controls.Add(this.pcGrDay2, 1, 2);
                this.tlp5.Controls.Add(this.pcGrItem2, 2, 2);
                this.tlp5.Controls.Add(this.pcGrQty2, 3, 2);
                this.tlp5.Controls.Add(this.pcGrPrice2, 4, 2);
                this.tlp5.Controls.Add(this.pcGrSupplyAmt2, 5, 2);
                this.tlp5.Controls.Add(this.pcGrVatAmt2_R, 6, 2);
                this.tlp5.Controls.Add(this.pcGrMonth3, 0, 3);
                this.tlp5.Controls.Add(this.pcGrMonth4_B, 0, 4);
                this.tlp5.Controls.Add(this.pcGrDay3, 1, 3);
                this.tlp5.Controls.Add(this.pcGrDay4_B, 1, 4);
                this.tlp5.Controls.Add(this.pcGrItem3, 2, 3);
                this.tlp5.Controls.Add(this.pcGrItem4_B, 2, 4);
                this.tlp5.Controls.Add(this.pcGrQty3, 3, 3);
                this.tlp5.Controls.Add(this.pcGrQty_B, 3, 4);
                this.tlp5.Controls.Add(this.pcGrPrice3, 4, 3);
                this.tlp5.Controls.Add(this.pcGrPrice4_B, 4, 4);
                this.tlp5.Controls.Add(this.pcGrSupplyAmt3, 5, 3);
                this.tlp5.Controls.Add(this.pcGrSupplyAmt4_B, 5, 4);
                this.tlp5.Controls.Add(this.pcGrVatAmt3_R, 6, 3);
                this.tlp5.Controls.Add(this.pcGrVatAmt4_BR, 6, 4);
                this.tlp5.Location = new System.Drawing.Point(20, 342);
                this.tlp5.Margin = new System.Windows.Forms.Padding(0);
                this.tlp5.MaximumSize = new System.Drawing.Size(920, 300);
                this.tlp5.MinimumSize = new System.Drawing.Size(920, 0);
                this.tlp5.Name = "tlp5";
                this.tlp5.RowCount = 5;
                this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
                this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
                this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
                this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
                this.tlp5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.tlp5.Size = new System.Drawing.Size(920, 142);
                this.tlp5.TabIndex = 3;
                
                // 
                // lbGrMonth
                // 
                this.lbGrMonth.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                this.lbGrMonth.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.lbGrMonth.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lbGrMonth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.lbGrMonth.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.lbGrMonth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.lbGrMonth.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lbGrMonth.Location = new System.Drawing.Point(0, 0);
                this.lbGrMonth.Margin = new System.Windows.Forms.Padding(0);
                this.lbGrMonth.Name = "lbGrMonth";
                this.lbGrMonth.Size = new System.Drawing.Size(45, 28);
                this.lbGrMonth.TabIndex = 0;
                this.lbGrMonth.Text = "월";
                this.lbGrMonth.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // lbGrDay
                // 
                this.lbGrDay.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                this.lbGrDay.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.lbGrDay.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lbGrDay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.lbGrDay.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.lbGrDay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.lbGrDay.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lbGrDay.Location = new System.Drawing.Point(45, 0);
                this.lbGrDay.Margin = new System.Windows.Forms.Padding(0);
                this.lbGrDay.Name = "lbGrDay";
                this.lbGrDay.Size = new System.Drawing.Size(45, 28);
                this.lbGrDay.TabIndex = 1;
                this.lbGrDay.Text = "일";
                this.lbGrDay.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // lbGrItem
                // 
                this.lbGrItem.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                this.lbGrItem.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.lbGrItem.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lbGrItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.lbGrItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.lbGrItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.lbGrItem.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lbGrItem.Location = new System.Drawing.Point(90, 0);
                this.lbGrItem.Margin = new System.Windows.Forms.Padding(0);
                this.lbGrItem.Name = "lbGrItem";
                this.lbGrItem.Size = new System.Drawing.Size(420, 28);
                this.lbGrItem.TabIndex = 2;
                this.lbGrItem.Text = "종목규격";
                this.lbGrItem.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // lbGrQty
                // 
                this.lbGrQty.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                this.lbGrQty.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.lbGrQty.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lbGrQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.lbGrQty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.lbGrQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.lbGrQty.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lbGrQty.Location = new System.Drawing.Point(510, 0);
                this.lbGrQty.Margin = new System.Windows.Forms.Padding(0);
                this.lbGrQty.Name = "lbGrQty";
                this.lbGrQty.Size = new System.Drawing.Size(70, 28);
                this.lbGrQty.TabIndex = 3;
                this.lbGrQty.Text = "수량";
                this.lbGrQty.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // lbGrPrice
                // 
                this.lbGrPrice.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                this.lbGrPrice.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.lbGrPrice.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lbGrPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.lbGrPrice.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.lbGrPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.lbGrPrice.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lbGrPrice.Location = new System.Drawing.Point(580, 0);
                this.lbGrPrice.Margin = new System.Windows.Forms.Padding(0);
                this.lbGrPrice.Name = "lbGrPrice";
                this.lbGrPrice.Size = new System.Drawing.Size(100, 28);
                this.lbGrPrice.TabIndex = 4;
                this.lbGrPrice.Text = "단가";
                this.lbGrPrice.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // lbGrDSupplyAmt
                // 
                this.lbGrDSupplyAmt.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                this.lbGrDSupplyAmt.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.lbGrDSupplyAmt.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lbGrDSupplyAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.lbGrDSupplyAmt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.lbGrDSupplyAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.lbGrDSupplyAmt.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lbGrDSupplyAmt.Location = new System.Drawing.Point(680, 0);
                this.lbGrDSupplyAmt.Margin = new System.Windows.Forms.Padding(0);
                this.lbGrDSupplyAmt.Name = "lbGrDSupplyAmt";
                this.lbGrDSupplyAmt.Size = new System.Drawing.Size(130, 28);
                this.lbGrDSupplyAmt.TabIndex = 5;
                this.lbGrDSupplyAmt.Text = "공급가액";
                this.lbGrDSupplyAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // lbGrDSupplyAmt_R
                // 
                this.lbGrDSupplyAmt_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                this.lbGrDSupplyAmt_R.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.lbGrDSupplyAmt_R.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lbGrDSupplyAmt_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.lbGrDSupplyAmt_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.lbGrDSupplyAmt_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                this.lbGrDSupplyAmt_R.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lbGrDSupplyAmt_R.Location = new System.Drawing.Point(810, 0);
                this.lbGrDSupplyAmt_R.Margin = new System.Windows.Forms.Padding(0);
                this.lbGrDSupplyAmt_R.Name = "lbGrDSupplyAmt_R";
                this.lbGrDSupplyAmt_R.Size = new System.Drawing.Size(110, 28);
                this.lbGrDSupplyAmt_R.TabIndex = 6;
                this.lbGrDSupplyAmt_R.Text = "세액";
                this.lbGrDSupplyAmt_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrMonth1
                // 
                this.pcGrMonth1.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrMonth1.Appearance.Options.UseBackColor = true;
                this.pcGrMonth1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrMonth1.Controls.Add(this.spMonth1);
                this.pcGrMonth1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrMonth1.Location = new System.Drawing.Point(0, 28);
                this.pcGrMonth1.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrMonth1.Name = "pcGrMonth1";
                this.pcGrMonth1.Size = new System.Drawing.Size(45, 28);
                this.pcGrMonth1.TabIndex = 7;
                this.pcGrMonth1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // pcGrDay1
                // 
                this.pcGrDay1.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrDay1.Appearance.Options.UseBackColor = true;
                this.pcGrDay1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrDay1.Controls.Add(this.spDay1);
                this.pcGrDay1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrDay1.Location = new System.Drawing.Point(45, 28);
                this.pcGrDay1.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrDay1.Name = "pcGrDay1";
                this.pcGrDay1.Size = new System.Drawing.Size(45, 28);
                this.pcGrDay1.TabIndex = 8;
                this.pcGrDay1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // spDay1
                // 
                this.spDay1.EditValue = "";
                this.spDay1.EnterMoveNextControl = true;
                this.spDay1.Location = new System.Drawing.Point(10, 5);
                this.spDay1.Name = "spDay1";
                this.spDay1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.spDay1.Properties.Appearance.Options.UseFont = true;
                this.spDay1.Properties.Appearance.Options.UseTextOptions = true;
                this.spDay1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.spDay1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.spDay1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
                this.spDay1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.spDay1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.spDay1.Properties.AppearanceFocused.Options.UseTextOptions = true;
                this.spDay1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.spDay1.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.spDay1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
                this.spDay1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.spDay1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.spDay1.Properties.DisplayFormat.FormatString = "dd";
                this.spDay1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.spDay1.Properties.Mask.EditMask = "dd";
                this.spDay1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                this.spDay1.Size = new System.Drawing.Size(24, 18);
                this.spDay1.TabIndex = 0;
                // 
                // pcGrItem1
                // 
                this.pcGrItem1.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrItem1.Appearance.Options.UseBackColor = true;
                this.pcGrItem1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrItem1.Controls.Add(this.btnSearchProducts1);
                this.pcGrItem1.Controls.Add(this.txtItem1);
                this.pcGrItem1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrItem1.Location = new System.Drawing.Point(90, 28);
                this.pcGrItem1.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrItem1.Name = "pcGrItem1";
                this.pcGrItem1.Size = new System.Drawing.Size(420, 28);
                this.pcGrItem1.TabIndex = 9;
                this.pcGrItem1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // btnSearchProducts1
                // 
                this.btnSearchProducts1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.btnSearchProducts1.Appearance.ForeColor = System.Drawing.Color.Black;
                this.btnSearchProducts1.Appearance.Options.UseFont = true;
                this.btnSearchProducts1.Appearance.Options.UseForeColor = true;
                this.btnSearchProducts1.Location = new System.Drawing.Point(386, 5);
                this.btnSearchProducts1.Name = "btnSearchProducts1";
                this.btnSearchProducts1.Size = new System.Drawing.Size(24, 18);
                this.btnSearchProducts1.TabIndex = 1;
                this.btnSearchProducts1.TabStop = false;
                this.btnSearchProducts1.Text = "...";
                this.btnSearchProducts1.Click += new System.EventHandler(this.btnSearchProducts1_Click);
                
                // 
                // pcGrQty1
                // 
                this.pcGrQty1.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrQty1.Appearance.Options.UseBackColor = true;
                this.pcGrQty1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrQty1.Controls.Add(this.spQty1);
                this.pcGrQty1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrQty1.Location = new System.Drawing.Point(510, 28);
                this.pcGrQty1.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrQty1.Name = "pcGrQty1";
                this.pcGrQty1.Size = new System.Drawing.Size(70, 28);
                this.pcGrQty1.TabIndex = 10;
                this.pcGrQty1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrPrice1
                // 
                this.pcGrPrice1.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrPrice1.Appearance.Options.UseBackColor = true;
                this.pcGrPrice1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrPrice1.Controls.Add(this.spUnitPrice1);
                this.pcGrPrice1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrPrice1.Location = new System.Drawing.Point(580, 28);
                this.pcGrPrice1.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrPrice1.Name = "pcGrPrice1";
                this.pcGrPrice1.Size = new System.Drawing.Size(100, 28);
                this.pcGrPrice1.TabIndex = 11;
                this.pcGrPrice1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrSupplyAmt1
                // 
                this.pcGrSupplyAmt1.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrSupplyAmt1.Appearance.Options.UseBackColor = true;
                this.pcGrSupplyAmt1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrSupplyAmt1.Controls.Add(this.spItemSupplyAmt1);
                this.pcGrSupplyAmt1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrSupplyAmt1.Location = new System.Drawing.Point(680, 28);
                this.pcGrSupplyAmt1.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrSupplyAmt1.Name = "pcGrSupplyAmt1";
                this.pcGrSupplyAmt1.Size = new System.Drawing.Size(130, 28);
                this.pcGrSupplyAmt1.TabIndex = 12;
                this.pcGrSupplyAmt1.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrVatAmt1_R
                // 
                this.pcGrVatAmt1_R.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrVatAmt1_R.Appearance.Options.UseBackColor = true;
                this.pcGrVatAmt1_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrVatAmt1_R.Controls.Add(this.spItemVatAmt1);
                this.pcGrVatAmt1_R.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrVatAmt1_R.Location = new System.Drawing.Point(810, 28);
                this.pcGrVatAmt1_R.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrVatAmt1_R.Name = "pcGrVatAmt1_R";
                this.pcGrVatAmt1_R.Size = new System.Drawing.Size(110, 28);
                this.pcGrVatAmt1_R.TabIndex = 13;
                this.pcGrVatAmt1_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrMonth2
                // 
                this.pcGrMonth2.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrMonth2.Appearance.Options.UseBackColor = true;
                this.pcGrMonth2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrMonth2.Controls.Add(this.spMonth2);
                this.pcGrMonth2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrMonth2.Location = new System.Drawing.Point(0, 56);
                this.pcGrMonth2.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrMonth2.Name = "pcGrMonth2";
                this.pcGrMonth2.Size = new System.Drawing.Size(45, 28);
                this.pcGrMonth2.TabIndex = 14;
                this.pcGrMonth2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // pcGrDay2
                // 
                this.pcGrDay2.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrDay2.Appearance.Options.UseBackColor = true;
                this.pcGrDay2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrDay2.Controls.Add(this.spDay2);
                this.pcGrDay2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrDay2.Location = new System.Drawing.Point(45, 56);
                this.pcGrDay2.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrDay2.Name = "pcGrDay2";
                this.pcGrDay2.Size = new System.Drawing.Size(45, 28);
                this.pcGrDay2.TabIndex = 15;
                this.pcGrDay2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // spDay2
                // 
                this.spDay2.EditValue = "";
                this.spDay2.EnterMoveNextControl = true;
                this.spDay2.Location = new System.Drawing.Point(10, 5);
                this.spDay2.Name = "spDay2";
                this.spDay2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.spDay2.Properties.Appearance.Options.UseFont = true;
                this.spDay2.Properties.Appearance.Options.UseTextOptions = true;
                this.spDay2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.spDay2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.spDay2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
                this.spDay2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.spDay2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.spDay2.Properties.AppearanceFocused.Options.UseTextOptions = true;
                this.spDay2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.spDay2.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.spDay2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
                this.spDay2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.spDay2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.spDay2.Properties.DisplayFormat.FormatString = "dd";
                this.spDay2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.spDay2.Properties.Mask.EditMask = "dd";
                this.spDay2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                this.spDay2.Size = new System.Drawing.Size(24, 18);
                this.spDay2.TabIndex = 0;
                // 
                // pcGrItem2
                // 
                this.pcGrItem2.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrItem2.Appearance.Options.UseBackColor = true;
                this.pcGrItem2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrItem2.Controls.Add(this.btnSearchProducts2);
                this.pcGrItem2.Controls.Add(this.txtItem2);
                this.pcGrItem2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrItem2.Location = new System.Drawing.Point(90, 56);
                this.pcGrItem2.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrItem2.Name = "pcGrItem2";
                this.pcGrItem2.Size = new System.Drawing.Size(420, 28);
                this.pcGrItem2.TabIndex = 16;
                this.pcGrItem2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                
                // 
                // btnSearchProducts2
                // 
                this.btnSearchProducts2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
                this.btnSearchProducts2.Appearance.ForeColor = System.Drawing.Color.Black;
                this.btnSearchProducts2.Appearance.Options.UseFont = true;
                this.btnSearchProducts2.Appearance.Options.UseForeColor = true;
                this.btnSearchProducts2.Location = new System.Drawing.Point(386, 5);
                this.btnSearchProducts2.Name = "btnSearchProducts2";
                this.btnSearchProducts2.Size = new System.Drawing.Size(24, 18);
                this.btnSearchProducts2.TabIndex = 1;
                this.btnSearchProducts2.TabStop = false;
                this.btnSearchProducts2.Text = "...";
                this.btnSearchProducts2.Click += new System.EventHandler(this.btnSearchProducts2_Click);
                
                // 
                // pcGrQty2
                // 
                this.pcGrQty2.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrQty2.Appearance.Options.UseBackColor = true;
                this.pcGrQty2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrQty2.Controls.Add(this.spQty2);
                this.pcGrQty2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrQty2.Location = new System.Drawing.Point(510, 56);
                this.pcGrQty2.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrQty2.Name = "pcGrQty2";
                this.pcGrQty2.Size = new System.Drawing.Size(70, 28);
                this.pcGrQty2.TabIndex = 17;
                this.pcGrQty2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrPrice2
                // 
                this.pcGrPrice2.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrPrice2.Appearance.Options.UseBackColor = true;
                this.pcGrPrice2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrPrice2.Controls.Add(this.spUnitPrice2);
                this.pcGrPrice2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrPrice2.Location = new System.Drawing.Point(580, 56);
                this.pcGrPrice2.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrPrice2.Name = "pcGrPrice2";
                this.pcGrPrice2.Size = new System.Drawing.Size(100, 28);
                this.pcGrPrice2.TabIndex = 18;
                this.pcGrPrice2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrSupplyAmt2
                // 
                this.pcGrSupplyAmt2.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrSupplyAmt2.Appearance.Options.UseBackColor = true;
                this.pcGrSupplyAmt2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrSupplyAmt2.Controls.Add(this.spItemSupplyAmt2);
                this.pcGrSupplyAmt2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrSupplyAmt2.Location = new System.Drawing.Point(680, 56);
                this.pcGrSupplyAmt2.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrSupplyAmt2.Name = "pcGrSupplyAmt2";
                this.pcGrSupplyAmt2.Size = new System.Drawing.Size(130, 28);
                this.pcGrSupplyAmt2.TabIndex = 19;
                this.pcGrSupplyAmt2.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrVatAmt2_R
                // 
                this.pcGrVatAmt2_R.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrVatAmt2_R.Appearance.Options.UseBackColor = true;
                this.pcGrVatAmt2_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrVatAmt2_R.Controls.Add(this.spItemVatAmt2);
                this.pcGrVatAmt2_R.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrVatAmt2_R.Location = new System.Drawing.Point(810, 56);
                this.pcGrVatAmt2_R.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrVatAmt2_R.Name = "pcGrVatAmt2_R";
                this.pcGrVatAmt2_R.Size = new System.Drawing.Size(110, 28);
                this.pcGrVatAmt2_R.TabIndex = 20; 
                this.pcGrVatAmt2_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                // 
                // pcGrMonth3
                // 
                this.pcGrMonth3.Appearance.BackColor = System.Drawing.Color.White;
                this.pcGrMonth3.Appearance.Options.UseBackColor = true;
                this.pcGrMonth3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pcGrMonth3.Controls.Add(this.spMonth3);
                this.pcGrMonth3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pcGrMonth3.Location = new System.Drawing.Point(0, 84);
                this.pcGrMonth3.Margin = new System.Windows.Forms.Padding(0);
                this.pcGrMonth3.Name = "pcGrMonth3";
                this.pcGrMonth3.Size = new System.Drawing.Size(45, 28);
                this.pcGrMonth3.TabIndex = 21;
                this.pcGrMonth3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
                }
                
    }
}
