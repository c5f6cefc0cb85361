namespace selvalin
{
    public partial class NewTax2 : DevExpress.XtraEditors.XtraForm
    {
        void InitializeComponentPart6()
        {
            this.pcGrMonth4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrMonth4_B.Appearance.Options.UseBackColor = true;
            this.pcGrMonth4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrMonth4_B.Controls.Add(this.spMonth4);
            this.pcGrMonth4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrMonth4_B.Location = new System.Drawing.Point(0, 112);
            this.pcGrMonth4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrMonth4_B.Name = "pcGrMonth4_B";
            this.pcGrMonth4_B.Size = new System.Drawing.Size(45, 30);
            this.pcGrMonth4_B.TabIndex = 28;
            this.pcGrMonth4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrDay3
            // 
            this.pcGrDay3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrDay3.Appearance.Options.UseBackColor = true;
            this.pcGrDay3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrDay3.Controls.Add(this.spDay3);
            this.pcGrDay3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrDay3.Location = new System.Drawing.Point(45, 84);
            this.pcGrDay3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrDay3.Name = "pcGrDay3";
            this.pcGrDay3.Size = new System.Drawing.Size(45, 28);
            this.pcGrDay3.TabIndex = 22;
            this.pcGrDay3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spDay3
            // 
            this.spDay3.EditValue = "";
            this.spDay3.EnterMoveNextControl = true;
            this.spDay3.Location = new System.Drawing.Point(10, 5);
            this.spDay3.Name = "spDay3";
            this.spDay3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spDay3.Properties.Appearance.Options.UseFont = true;
            this.spDay3.Properties.Appearance.Options.UseTextOptions = true;
            this.spDay3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spDay3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay3.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spDay3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spDay3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay3.Properties.DisplayFormat.FormatString = "dd";
            this.spDay3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spDay3.Properties.Mask.EditMask = "dd";
            this.spDay3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.spDay3.Size = new System.Drawing.Size(24, 18);
            this.spDay3.TabIndex = 0;
            // 
            // pcGrDay4_B
            // 
            this.pcGrDay4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrDay4_B.Appearance.Options.UseBackColor = true;
            this.pcGrDay4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrDay4_B.Controls.Add(this.spDay4);
            this.pcGrDay4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrDay4_B.Location = new System.Drawing.Point(45, 112);
            this.pcGrDay4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrDay4_B.Name = "pcGrDay4_B";
            this.pcGrDay4_B.Size = new System.Drawing.Size(45, 30);
            this.pcGrDay4_B.TabIndex = 29;
            this.pcGrDay4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spDay4
            // 
            this.spDay4.EditValue = "";
            this.spDay4.EnterMoveNextControl = true;
            this.spDay4.Location = new System.Drawing.Point(10, 5);
            this.spDay4.Name = "spDay4";
            this.spDay4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spDay4.Properties.Appearance.Options.UseFont = true;
            this.spDay4.Properties.Appearance.Options.UseTextOptions = true;
            this.spDay4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spDay4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay4.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spDay4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spDay4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spDay4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.spDay4.Properties.DisplayFormat.FormatString = "dd";
            this.spDay4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.spDay4.Properties.Mask.EditMask = "dd";
            this.spDay4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.spDay4.Size = new System.Drawing.Size(24, 18);
            this.spDay4.TabIndex = 0;
            // 
            // pcGrItem3
            // 
            this.pcGrItem3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrItem3.Appearance.Options.UseBackColor = true;
            this.pcGrItem3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrItem3.Controls.Add(this.btnSearchProducts3);
            this.pcGrItem3.Controls.Add(this.txtItem3);
            this.pcGrItem3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrItem3.Location = new System.Drawing.Point(90, 84);
            this.pcGrItem3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrItem3.Name = "pcGrItem3";
            this.pcGrItem3.Size = new System.Drawing.Size(420, 28);
            this.pcGrItem3.TabIndex = 23;
            this.pcGrItem3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // btnSearchProducts3
            // 
            this.btnSearchProducts3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnSearchProducts3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearchProducts3.Appearance.Options.UseFont = true;
            this.btnSearchProducts3.Appearance.Options.UseForeColor = true;
            this.btnSearchProducts3.Location = new System.Drawing.Point(386, 5);
            this.btnSearchProducts3.Name = "btnSearchProducts3";
            this.btnSearchProducts3.Size = new System.Drawing.Size(24, 18);
            this.btnSearchProducts3.TabIndex = 1;
            this.btnSearchProducts3.TabStop = false;
            this.btnSearchProducts3.Text = "...";
            this.btnSearchProducts3.Click += new System.EventHandler(this.btnSearchProducts3_Click);
            // 
            // pcGrItem4_B
            // 
            this.pcGrItem4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrItem4_B.Appearance.Options.UseBackColor = true;
            this.pcGrItem4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrItem4_B.Controls.Add(this.btnSearchProducts4);
            this.pcGrItem4_B.Controls.Add(this.txtItem4);
            this.pcGrItem4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrItem4_B.Location = new System.Drawing.Point(90, 112);
            this.pcGrItem4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrItem4_B.Name = "pcGrItem4_B";
            this.pcGrItem4_B.Size = new System.Drawing.Size(420, 30);
            this.pcGrItem4_B.TabIndex = 30;
            this.pcGrItem4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // btnSearchProducts4
            // 
            this.btnSearchProducts4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnSearchProducts4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearchProducts4.Appearance.Options.UseFont = true;
            this.btnSearchProducts4.Appearance.Options.UseForeColor = true;
            this.btnSearchProducts4.Location = new System.Drawing.Point(386, 5);
            this.btnSearchProducts4.Name = "btnSearchProducts4";
            this.btnSearchProducts4.Size = new System.Drawing.Size(24, 18);
            this.btnSearchProducts4.TabIndex = 1;
            this.btnSearchProducts4.TabStop = false;
            this.btnSearchProducts4.Text = "...";
            this.btnSearchProducts4.Click += new System.EventHandler(this.btnSearchProducts4_Click);
            // 
            // pcGrQty3
            // 
            this.pcGrQty3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrQty3.Appearance.Options.UseBackColor = true;
            this.pcGrQty3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrQty3.Controls.Add(this.spQty3);
            this.pcGrQty3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrQty3.Location = new System.Drawing.Point(510, 84);
            this.pcGrQty3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrQty3.Name = "pcGrQty3";
            this.pcGrQty3.Size = new System.Drawing.Size(70, 28);
            this.pcGrQty3.TabIndex = 24;
            this.pcGrQty3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrQty_B
            // 
            this.pcGrQty_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrQty_B.Appearance.Options.UseBackColor = true;
            this.pcGrQty_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrQty_B.Controls.Add(this.spQty4);
            this.pcGrQty_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrQty_B.Location = new System.Drawing.Point(510, 112);
            this.pcGrQty_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrQty_B.Name = "pcGrQty_B";
            this.pcGrQty_B.Size = new System.Drawing.Size(70, 30);
            this.pcGrQty_B.TabIndex = 31;
            this.pcGrQty_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrPrice3
            // 
            this.pcGrPrice3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrPrice3.Appearance.Options.UseBackColor = true;
            this.pcGrPrice3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrPrice3.Controls.Add(this.spUnitPrice3);
            this.pcGrPrice3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrPrice3.Location = new System.Drawing.Point(580, 84);
            this.pcGrPrice3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrPrice3.Name = "pcGrPrice3";
            this.pcGrPrice3.Size = new System.Drawing.Size(100, 28);
            this.pcGrPrice3.TabIndex = 25;
            this.pcGrPrice3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrPrice4_B
            // 
            this.pcGrPrice4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrPrice4_B.Appearance.Options.UseBackColor = true;
            this.pcGrPrice4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrPrice4_B.Controls.Add(this.spUnitPrice4);
            this.pcGrPrice4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrPrice4_B.Location = new System.Drawing.Point(580, 112);
            this.pcGrPrice4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrPrice4_B.Name = "pcGrPrice4_B";
            this.pcGrPrice4_B.Size = new System.Drawing.Size(100, 30);
            this.pcGrPrice4_B.TabIndex = 32;
            this.pcGrPrice4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrSupplyAmt3
            // 
            this.pcGrSupplyAmt3.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrSupplyAmt3.Appearance.Options.UseBackColor = true;
            this.pcGrSupplyAmt3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrSupplyAmt3.Controls.Add(this.spItemSupplyAmt3);
            this.pcGrSupplyAmt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrSupplyAmt3.Location = new System.Drawing.Point(680, 84);
            this.pcGrSupplyAmt3.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrSupplyAmt3.Name = "pcGrSupplyAmt3";
            this.pcGrSupplyAmt3.Size = new System.Drawing.Size(130, 28);
            this.pcGrSupplyAmt3.TabIndex = 26;
            this.pcGrSupplyAmt3.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrSupplyAmt4_B
            // 
            this.pcGrSupplyAmt4_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrSupplyAmt4_B.Appearance.Options.UseBackColor = true;
            this.pcGrSupplyAmt4_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrSupplyAmt4_B.Controls.Add(this.spItemSupplyAmt4);
            this.pcGrSupplyAmt4_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrSupplyAmt4_B.Location = new System.Drawing.Point(680, 112);
            this.pcGrSupplyAmt4_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrSupplyAmt4_B.Name = "pcGrSupplyAmt4_B";
            this.pcGrSupplyAmt4_B.Size = new System.Drawing.Size(130, 30);
            this.pcGrSupplyAmt4_B.TabIndex = 33;
            this.pcGrSupplyAmt4_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrVatAmt3_R
            // 
            this.pcGrVatAmt3_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrVatAmt3_R.Appearance.Options.UseBackColor = true;
            this.pcGrVatAmt3_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrVatAmt3_R.Controls.Add(this.spItemVatAmt3);
            this.pcGrVatAmt3_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrVatAmt3_R.Location = new System.Drawing.Point(810, 84);
            this.pcGrVatAmt3_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrVatAmt3_R.Name = "pcGrVatAmt3_R";
            this.pcGrVatAmt3_R.Size = new System.Drawing.Size(110, 28);
            this.pcGrVatAmt3_R.TabIndex = 27;
            this.pcGrVatAmt3_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrVatAmt4_BR
            // 
            this.pcGrVatAmt4_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrVatAmt4_BR.Appearance.Options.UseBackColor = true;
            this.pcGrVatAmt4_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrVatAmt4_BR.Controls.Add(this.spItemVatAmt4);
            this.pcGrVatAmt4_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrVatAmt4_BR.Location = new System.Drawing.Point(810, 112);
            this.pcGrVatAmt4_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrVatAmt4_BR.Name = "pcGrVatAmt4_BR";
            this.pcGrVatAmt4_BR.Size = new System.Drawing.Size(110, 30);
            this.pcGrVatAmt4_BR.TabIndex = 34;
            this.pcGrVatAmt4_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tlp6
            // 
            this.tlp6.ColumnCount = 5;
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlp6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp6.Controls.Add(this.lbGrCash, 0, 0);
            this.tlp6.Controls.Add(this.lbGrBill, 2, 0);
            this.tlp6.Controls.Add(this.pcGrCash_B, 0, 1);
            this.tlp6.Controls.Add(this.pcGrcheck_B, 1, 1);
            this.tlp6.Controls.Add(this.lbGrCheck, 1, 0);
            this.tlp6.Controls.Add(this.pcGrReceivable_B, 3, 1);
            this.tlp6.Controls.Add(this.lbGrReceivable, 3, 0);
            this.tlp6.Controls.Add(this.pcGrBill_B, 2, 1);
            this.tlp6.Controls.Add(this.pcGrReceivableType, 4, 0);
            this.tlp6.Location = new System.Drawing.Point(20, 484);
            this.tlp6.Margin = new System.Windows.Forms.Padding(0);
            this.tlp6.Name = "tlp6";
            this.tlp6.RowCount = 2;
            this.tlp6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp6.Size = new System.Drawing.Size(920, 56);
            this.tlp6.TabIndex = 4;
            // 
            // lbGrCash
            // 
            this.lbGrCash.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrCash.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrCash.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCash.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCash.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrCash.Location = new System.Drawing.Point(0, 0);
            this.lbGrCash.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrCash.Name = "lbGrCash";
            this.lbGrCash.Size = new System.Drawing.Size(140, 28);
            this.lbGrCash.TabIndex = 0;
            this.lbGrCash.Text = "현금";
            this.lbGrCash.Visible = false;
            this.lbGrCash.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrBill
            // 
            this.lbGrBill.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrBill.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrBill.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrBill.Location = new System.Drawing.Point(280, 0);
            this.lbGrBill.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrBill.Name = "lbGrBill";
            this.lbGrBill.Size = new System.Drawing.Size(140, 28);
            this.lbGrBill.TabIndex = 4;
            this.lbGrBill.Text = "어음";
            this.lbGrBill.Visible = false;
            this.lbGrBill.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrCash_B
            // 
            this.pcGrCash_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrCash_B.Appearance.Options.UseBackColor = true;
            this.pcGrCash_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrCash_B.Controls.Add(this.spCash);
            this.pcGrCash_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrCash_B.Location = new System.Drawing.Point(0, 28);
            this.pcGrCash_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrCash_B.Name = "pcGrCash_B";
            this.pcGrCash_B.Size = new System.Drawing.Size(140, 28);
            this.pcGrCash_B.TabIndex = 1;
            this.pcGrCash_B.Visible = false;
            this.pcGrCash_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spCash
            // 
            this.spCash.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spCash.Location = new System.Drawing.Point(5, 5);
            this.spCash.Name = "spCash";
            this.spCash.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spCash.Properties.Appearance.Options.UseFont = true;
            this.spCash.Properties.Appearance.Options.UseTextOptions = true;
            this.spCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spCash.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.spCash.Properties.AppearanceDisabled.Options.UseFont = true;
            this.spCash.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spCash.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spCash.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.spCash.Properties.AppearanceFocused.Options.UseFont = true;
            this.spCash.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spCash.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spCash.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.spCash.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.spCash.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spCash.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spCash.Properties.DisplayFormat.FormatString = "N0";
            this.spCash.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spCash.Properties.EditFormat.FormatString = "n0";
            this.spCash.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spCash.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spCash.Properties.Mask.EditMask = "n0";
            this.spCash.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spCash.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spCash.Size = new System.Drawing.Size(130, 18);
            this.spCash.TabIndex = 0;
            // 
            // pcGrcheck_B
            // 
            this.pcGrcheck_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrcheck_B.Appearance.Options.UseBackColor = true;
            this.pcGrcheck_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrcheck_B.Controls.Add(this.spCheck);
            this.pcGrcheck_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrcheck_B.Location = new System.Drawing.Point(140, 28);
            this.pcGrcheck_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrcheck_B.Name = "pcGrcheck_B";
            this.pcGrcheck_B.Size = new System.Drawing.Size(140, 28);
            this.pcGrcheck_B.TabIndex = 3;
            this.pcGrcheck_B.Visible = false;
            this.pcGrcheck_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spCheck
            // 
            this.spCheck.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spCheck.Location = new System.Drawing.Point(5, 5);
            this.spCheck.Name = "spCheck";
            this.spCheck.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spCheck.Properties.Appearance.Options.UseFont = true;
            this.spCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.spCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spCheck.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.spCheck.Properties.AppearanceDisabled.Options.UseFont = true;
            this.spCheck.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spCheck.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spCheck.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.spCheck.Properties.AppearanceFocused.Options.UseFont = true;
            this.spCheck.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spCheck.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spCheck.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.spCheck.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.spCheck.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spCheck.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spCheck.Properties.DisplayFormat.FormatString = "N0";
            this.spCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spCheck.Properties.EditFormat.FormatString = "n0";
            this.spCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spCheck.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spCheck.Properties.Mask.EditMask = "n0";
            this.spCheck.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spCheck.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spCheck.Size = new System.Drawing.Size(130, 18);
            this.spCheck.TabIndex = 0;
            // 
            // lbGrCheck
            // 
            this.lbGrCheck.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrCheck.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrCheck.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrCheck.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrCheck.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrCheck.Location = new System.Drawing.Point(140, 0);
            this.lbGrCheck.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrCheck.Name = "lbGrCheck";
            this.lbGrCheck.Size = new System.Drawing.Size(140, 28);
            this.lbGrCheck.TabIndex = 2;
            this.lbGrCheck.Text = "수표";
            this.lbGrCheck.Visible = false;
            this.lbGrCheck.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrReceivable_B
            // 
            this.pcGrReceivable_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrReceivable_B.Appearance.Options.UseBackColor = true;
            this.pcGrReceivable_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrReceivable_B.Controls.Add(this.spReceivable);
            this.pcGrReceivable_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrReceivable_B.Location = new System.Drawing.Point(420, 28);
            this.pcGrReceivable_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrReceivable_B.Name = "pcGrReceivable_B";
            this.pcGrReceivable_B.Size = new System.Drawing.Size(140, 28);
            this.pcGrReceivable_B.TabIndex = 7;
            this.pcGrReceivable_B.Visible = false;
            this.pcGrReceivable_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spReceivable
            // 
            this.spReceivable.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spReceivable.Location = new System.Drawing.Point(5, 5);
            this.spReceivable.Name = "spReceivable";
            this.spReceivable.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spReceivable.Properties.Appearance.Options.UseFont = true;
            this.spReceivable.Properties.Appearance.Options.UseTextOptions = true;
            this.spReceivable.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spReceivable.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.spReceivable.Properties.AppearanceDisabled.Options.UseFont = true;
            this.spReceivable.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spReceivable.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spReceivable.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.spReceivable.Properties.AppearanceFocused.Options.UseFont = true;
            this.spReceivable.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spReceivable.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spReceivable.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.spReceivable.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.spReceivable.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spReceivable.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spReceivable.Properties.DisplayFormat.FormatString = "N0";
            this.spReceivable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spReceivable.Properties.EditFormat.FormatString = "n0";
            this.spReceivable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spReceivable.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spReceivable.Properties.Mask.EditMask = "n0";
            this.spReceivable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spReceivable.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spReceivable.Size = new System.Drawing.Size(130, 18);
            this.spReceivable.TabIndex = 0;
            // 
            // lbGrReceivable
            // 
            this.lbGrReceivable.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrReceivable.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrReceivable.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrReceivable.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrReceivable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrReceivable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrReceivable.Location = new System.Drawing.Point(420, 0);
            this.lbGrReceivable.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrReceivable.Name = "lbGrReceivable";
            this.lbGrReceivable.Size = new System.Drawing.Size(140, 28);
            this.lbGrReceivable.TabIndex = 6;
            this.lbGrReceivable.Text = "외상미수금";
            this.lbGrReceivable.Visible = false;
            this.lbGrReceivable.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrBill_B
            // 
            this.pcGrBill_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrBill_B.Appearance.Options.UseBackColor = true;
            this.pcGrBill_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrBill_B.Controls.Add(this.spBill);
            this.pcGrBill_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrBill_B.Location = new System.Drawing.Point(280, 28);
            this.pcGrBill_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrBill_B.Name = "pcGrBill_B";
            this.pcGrBill_B.Size = new System.Drawing.Size(140, 28);
            this.pcGrBill_B.TabIndex = 5;
            this.pcGrBill_B.Visible = false;
            this.pcGrBill_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // spBill
            // 
            this.spBill.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spBill.Location = new System.Drawing.Point(5, 5);
            this.spBill.Name = "spBill";
            this.spBill.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.spBill.Properties.Appearance.Options.UseFont = true;
            this.spBill.Properties.Appearance.Options.UseTextOptions = true;
            this.spBill.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spBill.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.spBill.Properties.AppearanceDisabled.Options.UseFont = true;
            this.spBill.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.spBill.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spBill.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.spBill.Properties.AppearanceFocused.Options.UseFont = true;
            this.spBill.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.spBill.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spBill.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
            this.spBill.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.spBill.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.spBill.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spBill.Properties.DisplayFormat.FormatString = "N0";
            this.spBill.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spBill.Properties.EditFormat.FormatString = "n0";
            this.spBill.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spBill.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spBill.Properties.Mask.EditMask = "n0";
            this.spBill.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spBill.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spBill.Size = new System.Drawing.Size(130, 18);
            this.spBill.TabIndex = 0;
            // 
            // pcGrReceivableType
            // 
            this.pcGrReceivableType.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrReceivableType.Appearance.Options.UseBackColor = true;
            this.pcGrReceivableType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrReceivableType.Controls.Add(this.rgpay);
            this.pcGrReceivableType.Controls.Add(this.labelControl2);
            this.pcGrReceivableType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrReceivableType.Location = new System.Drawing.Point(560, 0);
            this.pcGrReceivableType.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrReceivableType.Name = "pcGrReceivableType";
            this.tlp6.SetRowSpan(this.pcGrReceivableType, 2);
            this.pcGrReceivableType.Size = new System.Drawing.Size(360, 56);
            this.pcGrReceivableType.TabIndex = 8;
            // 
            // rgpay
            // 
            this.rgpay.Location = new System.Drawing.Point(274, 5);
            this.rgpay.Name = "rgpay";
            this.rgpay.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.rgpay.Properties.Appearance.Options.UseFont = true;
            this.rgpay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgpay.Properties.Columns = 1;
            this.rgpay.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(2L)), "청구"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1L)), "영수")});
            this.rgpay.Size = new System.Drawing.Size(57, 48);
            this.rgpay.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Location = new System.Drawing.Point(210, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(138, 12);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "이 금액을 (               )함";
            // 
            // webBrowserTx
            // 
            this.webBrowserTx.Location = new System.Drawing.Point(123, 654);
            this.webBrowserTx.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserTx.Name = "webBrowserTx";
            this.webBrowserTx.Size = new System.Drawing.Size(86, 36);
            this.webBrowserTx.TabIndex = 6;
            this.webBrowserTx.Visible = false;
            // 
            // webBrowserRx
            // 
            this.webBrowserRx.Location = new System.Drawing.Point(16, 654);
            this.webBrowserRx.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserRx.Name = "webBrowserRx";
            this.webBrowserRx.Size = new System.Drawing.Size(86, 36);
            this.webBrowserRx.TabIndex = 6;
            this.webBrowserRx.Visible = false;
            // 
            // tlp1
            // 
            this.tlp1.ColumnCount = 4;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tlp1.Controls.Add(this.panelControl3, 0, 0);
            this.tlp1.Controls.Add(this.pcGrTaxType_B, 0, 0);
            this.tlp1.Controls.Add(this.lbGrBillType_B, 0, 0);
            this.tlp1.Controls.Add(this.pcGrTaxType_BR, 1, 0);
            this.tlp1.Location = new System.Drawing.Point(20, 22);
            this.tlp1.Margin = new System.Windows.Forms.Padding(0);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 1;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp1.Size = new System.Drawing.Size(920, 28);
            this.tlp1.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.lbGrWriteType_B);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(460, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(90, 28);
            this.panelControl3.TabIndex = 3;
            // 
            // lbGrWriteType_B
            // 
            this.lbGrWriteType_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrWriteType_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbGrWriteType_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWriteType_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWriteType_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrWriteType_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrWriteType_B.Location = new System.Drawing.Point(0, 0);
            this.lbGrWriteType_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrWriteType_B.Name = "lbGrWriteType_B";
            this.lbGrWriteType_B.Size = new System.Drawing.Size(90, 28);
            this.lbGrWriteType_B.TabIndex = 1;
            this.lbGrWriteType_B.Text = "* 작성방법";
            this.lbGrWriteType_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrTaxType_B
            // 
            this.pcGrTaxType_B.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrTaxType_B.Appearance.Options.UseBackColor = true;
            this.pcGrTaxType_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrTaxType_B.Controls.Add(this.rgTaxType);
            this.pcGrTaxType_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrTaxType_B.Location = new System.Drawing.Point(90, 0);
            this.pcGrTaxType_B.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrTaxType_B.Name = "pcGrTaxType_B";
            this.pcGrTaxType_B.Size = new System.Drawing.Size(370, 28);
            this.pcGrTaxType_B.TabIndex = 2;
            this.pcGrTaxType_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // rgTaxType
            // 
            this.rgTaxType.EditValue = ((object)(2L));
            this.rgTaxType.Location = new System.Drawing.Point(1, 1);
            this.rgTaxType.Margin = new System.Windows.Forms.Padding(2);
            this.rgTaxType.Name = "rgTaxType";
            this.rgTaxType.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.rgTaxType.Properties.Appearance.Options.UseFont = true;
        }
    }
}
