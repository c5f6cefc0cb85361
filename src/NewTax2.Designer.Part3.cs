namespace selvalin
{
	partial class NewTax2	
	{
		private void InitializeComponentPart3()
		{
			this.spItemSupplyAmt2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spItemSupplyAmt2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt2.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spItemSupplyAmt2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt2.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spItemSupplyAmt2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt2.Properties.DisplayFormat.FormatString = "n0";
			this.spItemSupplyAmt2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemSupplyAmt2.Properties.EditFormat.FormatString = "n0";
			this.spItemSupplyAmt2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemSupplyAmt2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spItemSupplyAmt2.Properties.IsFloatValue = false;
			this.spItemSupplyAmt2.Properties.Mask.EditMask = "n0";
			this.spItemSupplyAmt2.Size = new System.Drawing.Size(110, 18);
			this.spItemSupplyAmt2.TabIndex = 0;
			this.spItemSupplyAmt2.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);		

			// 
			// spItemVatAmt2
			// 
			this.spItemVatAmt2.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spItemVatAmt2.EnterMoveNextControl = true;
			this.spItemVatAmt2.Location = new System.Drawing.Point(10, 5);
			this.spItemVatAmt2.Name = "spItemVatAmt2";
			this.spItemVatAmt2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spItemVatAmt2.Properties.Appearance.Options.UseFont = true;
			this.spItemVatAmt2.Properties.Appearance.Options.UseTextOptions = true;
			this.spItemVatAmt2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spItemVatAmt2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
			this.spItemVatAmt2.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.spItemVatAmt2.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spItemVatAmt2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt2.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spItemVatAmt2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt2.Properties.DisplayFormat.FormatString = "n0";
			this.spItemVatAmt2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemVatAmt2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemVatAmt2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spItemVatAmt2.Properties.IsFloatValue = false;
			this.spItemVatAmt2.Properties.Mask.EditMask = "n0";
			this.spItemVatAmt2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spItemVatAmt2.Size = new System.Drawing.Size(90, 18);
			this.spItemVatAmt2.TabIndex = 0;
			this.spItemVatAmt2.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);			

			// 
			// spMonth3
			// 
			this.spMonth3.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spMonth3.EnterMoveNextControl = true;
			this.spMonth3.Location = new System.Drawing.Point(10, 5);
			this.spMonth3.Name = "spMonth3";
			this.spMonth3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spMonth3.Properties.Appearance.Options.UseFont = true;
			this.spMonth3.Properties.Appearance.Options.UseTextOptions = true;
			this.spMonth3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spMonth3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spMonth3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spMonth3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spMonth3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spMonth3.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spMonth3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spMonth3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spMonth3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spMonth3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spMonth3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spMonth3.Properties.DisplayFormat.FormatString = "{0:00}";
			this.spMonth3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spMonth3.Properties.EditFormat.FormatString = "{0:00}";
			this.spMonth3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spMonth3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spMonth3.Properties.IsFloatValue = false;
			this.spMonth3.Properties.Mask.EditMask = "{0:00}";
			this.spMonth3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spMonth3.Properties.MaxLength = 2;
			this.spMonth3.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
			this.spMonth3.Size = new System.Drawing.Size(24, 18);
			this.spMonth3.TabIndex = 0;			

			// 
			// txtItem3
			// 
			this.txtItem3.EditValue = "12";
			this.txtItem3.EnterMoveNextControl = true;
			this.txtItem3.Location = new System.Drawing.Point(10, 5);
			this.txtItem3.Name = "txtItem3";
			this.txtItem3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.txtItem3.Properties.Appearance.Options.UseFont = true;
			this.txtItem3.Properties.Appearance.Options.UseTextOptions = true;
			this.txtItem3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtItem3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtItem3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.txtItem3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtItem3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtItem3.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.txtItem3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtItem3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtItem3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.txtItem3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtItem3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtItem3.Properties.MaxLength = 60;
			this.txtItem3.Size = new System.Drawing.Size(368, 18);
			this.txtItem3.TabIndex = 0;			

			// 
			// spQty3
			// 
			this.spQty3.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spQty3.EnterMoveNextControl = true;
			this.spQty3.Location = new System.Drawing.Point(10, 5);
			this.spQty3.Name = "spQty3";
			this.spQty3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spQty3.Properties.Appearance.Options.UseFont = true;
			this.spQty3.Properties.Appearance.Options.UseTextOptions = true;
			this.spQty3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spQty3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spQty3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spQty3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spQty3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spQty3.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spQty3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spQty3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spQty3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spQty3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spQty3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spQty3.Properties.DisplayFormat.FormatString = "n0";
			this.spQty3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spQty3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spQty3.Properties.IsFloatValue = false;
			this.spQty3.Properties.Mask.EditMask = "N00";
			this.spQty3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spQty3.Size = new System.Drawing.Size(50, 18);
			this.spQty3.TabIndex = 0;
			this.spQty3.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);			

			// 
			// spUnitPrice3
			// 
			this.spUnitPrice3.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spUnitPrice3.EnterMoveNextControl = true;
			this.spUnitPrice3.Location = new System.Drawing.Point(10, 5);
			this.spUnitPrice3.Name = "spUnitPrice3";
			this.spUnitPrice3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spUnitPrice3.Properties.Appearance.Options.UseFont = true;
			this.spUnitPrice3.Properties.Appearance.Options.UseTextOptions = true;
			this.spUnitPrice3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spUnitPrice3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spUnitPrice3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spUnitPrice3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spUnitPrice3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spUnitPrice3.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spUnitPrice3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spUnitPrice3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spUnitPrice3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spUnitPrice3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spUnitPrice3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spUnitPrice3.Properties.DisplayFormat.FormatString = "n2";
			this.spUnitPrice3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spUnitPrice3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spUnitPrice3.Properties.Mask.EditMask = "n";
			this.spUnitPrice3.Size = new System.Drawing.Size(80, 18);
			this.spUnitPrice3.TabIndex = 0;
			this.spUnitPrice3.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);			

			// 
			// spItemSupplyAmt3
			// 
			this.spItemSupplyAmt3.EditValue = new decimal(new int[] {
								-1097262483,
								28,
								0,
								0});
			this.spItemSupplyAmt3.EnterMoveNextControl = true;
			this.spItemSupplyAmt3.Location = new System.Drawing.Point(10, 5);
			this.spItemSupplyAmt3.Name = "spItemSupplyAmt3";
			this.spItemSupplyAmt3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spItemSupplyAmt3.Properties.Appearance.Options.UseFont = true;
			this.spItemSupplyAmt3.Properties.Appearance.Options.UseTextOptions = true;
			this.spItemSupplyAmt3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spItemSupplyAmt3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt3.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spItemSupplyAmt3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spItemSupplyAmt3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt3.Properties.DisplayFormat.FormatString = "n0";
			this.spItemSupplyAmt3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemSupplyAmt3.Properties.EditFormat.FormatString = "n0";
			this.spItemSupplyAmt3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemSupplyAmt3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spItemSupplyAmt3.Properties.IsFloatValue = false;
			this.spItemSupplyAmt3.Properties.Mask.EditMask = "n0";
			this.spItemSupplyAmt3.Size = new System.Drawing.Size(110, 18);
			this.spItemSupplyAmt3.TabIndex = 0;
			this.spItemSupplyAmt3.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);			

			// 
			// spItemVatAmt3
			// 
			this.spItemVatAmt3.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spItemVatAmt3.EnterMoveNextControl = true;
			this.spItemVatAmt3.Location = new System.Drawing.Point(10, 5);
			this.spItemVatAmt3.Name = "spItemVatAmt3";
			this.spItemVatAmt3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spItemVatAmt3.Properties.Appearance.Options.UseFont = true;
			this.spItemVatAmt3.Properties.Appearance.Options.UseTextOptions = true;
			this.spItemVatAmt3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spItemVatAmt3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt3.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
			this.spItemVatAmt3.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.spItemVatAmt3.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spItemVatAmt3.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt3.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spItemVatAmt3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt3.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt3.Properties.DisplayFormat.FormatString = "n0";
			this.spItemVatAmt3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemVatAmt3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemVatAmt3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spItemVatAmt3.Properties.IsFloatValue = false;
			this.spItemVatAmt3.Properties.Mask.EditMask = "n0";
			this.spItemVatAmt3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spItemVatAmt3.Size = new System.Drawing.Size(90, 18);
			this.spItemVatAmt3.TabIndex = 0;
			this.spItemVatAmt3.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);			

			// 
			// spMonth4
			// 
			this.spMonth4.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spMonth4.EnterMoveNextControl = true;
			this.spMonth4.Location = new System.Drawing.Point(10, 5);
			this.spMonth4.Name = "spMonth4";
			this.spMonth4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spMonth4.Properties.Appearance.Options.UseFont = true;
			this.spMonth4.Properties.Appearance.Options.UseTextOptions = true;
			this.spMonth4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spMonth4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spMonth4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spMonth4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spMonth4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spMonth4.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spMonth4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spMonth4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spMonth4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spMonth4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spMonth4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spMonth4.Properties.DisplayFormat.FormatString = "{0:00}";
			this.spMonth4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spMonth4.Properties.EditFormat.FormatString = "{0:00}";
			this.spMonth4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spMonth4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spMonth4.Properties.IsFloatValue = false;
			this.spMonth4.Properties.Mask.EditMask = "{0:00}";
			this.spMonth4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spMonth4.Properties.MaxLength = 2;
			this.spMonth4.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
			this.spMonth4.Size = new System.Drawing.Size(24, 18);
			this.spMonth4.TabIndex = 0;			

			// 
			// txtItem4
			// 
			this.txtItem4.EditValue = "12";
			this.txtItem4.EnterMoveNextControl = true;
			this.txtItem4.Location = new System.Drawing.Point(10, 5);
			this.txtItem4.Name = "txtItem4";
			this.txtItem4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.txtItem4.Properties.Appearance.Options.UseFont = true;
			this.txtItem4.Properties.Appearance.Options.UseTextOptions = true;
			this.txtItem4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtItem4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtItem4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.txtItem4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtItem4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtItem4.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.txtItem4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtItem4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtItem4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.txtItem4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtItem4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtItem4.Properties.MaxLength = 60;
			this.txtItem4.Size = new System.Drawing.Size(368, 18);
			this.txtItem4.TabIndex = 0;			

			// 
			// spQty4
			// 
			this.spQty4.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spQty4.EnterMoveNextControl = true;
			this.spQty4.Location = new System.Drawing.Point(10, 5);
			this.spQty4.Name = "spQty4";
			this.spQty4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spQty4.Properties.Appearance.Options.UseFont = true;
			this.spQty4.Properties.Appearance.Options.UseTextOptions = true;
			this.spQty4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spQty4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spQty4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spQty4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spQty4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spQty4.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spQty4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spQty4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spQty4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spQty4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spQty4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spQty4.Properties.DisplayFormat.FormatString = "n0";
			this.spQty4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spQty4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spQty4.Properties.IsFloatValue = false;
			this.spQty4.Properties.Mask.EditMask = "N00";
			this.spQty4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spQty4.Size = new System.Drawing.Size(50, 18);
			this.spQty4.TabIndex = 0;
			this.spQty4.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);			

			// 
			// spUnitPrice4
			// 
			this.spUnitPrice4.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spUnitPrice4.EnterMoveNextControl = true;
			this.spUnitPrice4.Location = new System.Drawing.Point(10, 5);
			this.spUnitPrice4.Name = "spUnitPrice4";
			this.spUnitPrice4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spUnitPrice4.Properties.Appearance.Options.UseFont = true;
			this.spUnitPrice4.Properties.Appearance.Options.UseTextOptions = true;
			this.spUnitPrice4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spUnitPrice4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spUnitPrice4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spUnitPrice4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spUnitPrice4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spUnitPrice4.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spUnitPrice4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spUnitPrice4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spUnitPrice4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spUnitPrice4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spUnitPrice4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spUnitPrice4.Properties.DisplayFormat.FormatString = "n2";
			this.spUnitPrice4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spUnitPrice4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spUnitPrice4.Properties.Mask.EditMask = "n";
			this.spUnitPrice4.Size = new System.Drawing.Size(80, 18);
			this.spUnitPrice4.TabIndex = 0;
			this.spUnitPrice4.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);			

			// 
			// spItemSupplyAmt4
			// 
			this.spItemSupplyAmt4.EditValue = new decimal(new int[] {
								-1097262483,
								28,
								0,
								0});
			this.spItemSupplyAmt4.EnterMoveNextControl = true;
			this.spItemSupplyAmt4.Location = new System.Drawing.Point(10, 5);
			this.spItemSupplyAmt4.Name = "spItemSupplyAmt4";
			this.spItemSupplyAmt4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spItemSupplyAmt4.Properties.Appearance.Options.UseFont = true;
			this.spItemSupplyAmt4.Properties.Appearance.Options.UseTextOptions = true;
			this.spItemSupplyAmt4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spItemSupplyAmt4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt4.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spItemSupplyAmt4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spItemSupplyAmt4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemSupplyAmt4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemSupplyAmt4.Properties.DisplayFormat.FormatString = "n0";
			this.spItemSupplyAmt4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemSupplyAmt4.Properties.EditFormat.FormatString = "n0";
			this.spItemSupplyAmt4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemSupplyAmt4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spItemSupplyAmt4.Properties.IsFloatValue = false;
			this.spItemSupplyAmt4.Properties.Mask.EditMask = "n0";
			this.spItemSupplyAmt4.Size = new System.Drawing.Size(110, 18);
			this.spItemSupplyAmt4.TabIndex = 0;
			this.spItemSupplyAmt4.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);			

			// 
			// spItemVatAmt4
			// 
			this.spItemVatAmt4.EditValue = new decimal(new int[] {
								12,
								0,
								0,
								0});
			this.spItemVatAmt4.EnterMoveNextControl = true;
			this.spItemVatAmt4.Location = new System.Drawing.Point(10, 5);
			this.spItemVatAmt4.Name = "spItemVatAmt4";
			this.spItemVatAmt4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.spItemVatAmt4.Properties.Appearance.Options.UseFont = true;
			this.spItemVatAmt4.Properties.Appearance.Options.UseTextOptions = true;
			this.spItemVatAmt4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.spItemVatAmt4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt4.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
			this.spItemVatAmt4.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.spItemVatAmt4.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.spItemVatAmt4.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt4.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.spItemVatAmt4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spItemVatAmt4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.spItemVatAmt4.Properties.DisplayFormat.FormatString = "n0";
			this.spItemVatAmt4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemVatAmt4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spItemVatAmt4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.spItemVatAmt4.Properties.IsFloatValue = false;
			this.spItemVatAmt4.Properties.Mask.EditMask = "n0";
			this.spItemVatAmt4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spItemVatAmt4.Size = new System.Drawing.Size(90, 18);
			this.spItemVatAmt4.TabIndex = 0;
			this.spItemVatAmt4.ValueChanged += new System.EventHandler(this.spCalc_ValueChanged);
			// 
			// tlp3
			// 
			this.tlp3.ColumnCount = 5;
			this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlp3.Controls.Add(this.pcRxBizItem_R, 4, 3);
			this.tlp3.Controls.Add(this.pcRxRepName_R, 4, 1);
			this.tlp3.Controls.Add(this.pcRxRegNum_R, 2, 0);
			this.tlp3.Controls.Add(this.pcRxCustName, 2, 1);
			this.tlp3.Controls.Add(this.pcRxEmail_BR, 2, 4);
			this.tlp3.Controls.Add(this.pcRxAddress_R, 2, 2);
			this.tlp3.Controls.Add(this.lbRxBizItem, 3, 3);
			this.tlp3.Controls.Add(this.pcRxBizType, 2, 3);
			this.tlp3.Controls.Add(this.lbRxEmail_B, 1, 4);
			this.tlp3.Controls.Add(this.lbRxRegNum, 1, 0);
			this.tlp3.Controls.Add(this.lbRxBizType, 1, 3);
			this.tlp3.Controls.Add(this.lbRx_B, 0, 0);
			this.tlp3.Controls.Add(this.lbRxRepName, 3, 1);
			this.tlp3.Controls.Add(this.lbRxAddress, 1, 2);
			this.tlp3.Controls.Add(this.lbRxCustName, 1, 1);
			this.tlp3.Location = new System.Drawing.Point(480, 72);
			this.tlp3.Margin = new System.Windows.Forms.Padding(0);
			this.tlp3.MaximumSize = new System.Drawing.Size(460, 176);
			this.tlp3.MinimumSize = new System.Drawing.Size(460, 176);
			this.tlp3.Name = "tlp3";
			this.tlp3.RowCount = 5;
			this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.tlp3.Size = new System.Drawing.Size(460, 176);
			this.tlp3.TabIndex = 1;
			// 
			// pcRxBizItem_R
			// 
			this.pcRxBizItem_R.Appearance.BackColor = System.Drawing.Color.White;
			this.pcRxBizItem_R.Appearance.Options.UseBackColor = true;
			this.pcRxBizItem_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.pcRxBizItem_R.Controls.Add(this.txtRxBizItem);
			this.pcRxBizItem_R.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pcRxBizItem_R.Location = new System.Drawing.Point(336, 102);
			this.pcRxBizItem_R.Margin = new System.Windows.Forms.Padding(0);
			this.pcRxBizItem_R.Name = "pcRxBizItem_R";
			this.pcRxBizItem_R.Size = new System.Drawing.Size(124, 28);
			this.pcRxBizItem_R.TabIndex = 14;
			this.pcRxBizItem_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
			// 
			// txtRxBizItem
			// 
			this.txtRxBizItem.EnterMoveNextControl = true;
			this.txtRxBizItem.Location = new System.Drawing.Point(10, 5);
			this.txtRxBizItem.Name = "txtRxBizItem";
			this.txtRxBizItem.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.txtRxBizItem.Properties.Appearance.Options.UseFont = true;
			this.txtRxBizItem.Properties.Appearance.Options.UseTextOptions = true;
			this.txtRxBizItem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtRxBizItem.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtRxBizItem.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
			this.txtRxBizItem.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtRxBizItem.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.txtRxBizItem.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtRxBizItem.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtRxBizItem.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
			this.txtRxBizItem.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtRxBizItem.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.txtRxBizItem.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtRxBizItem.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtRxBizItem.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
			this.txtRxBizItem.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtRxBizItem.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.txtRxBizItem.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtRxBizItem.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.txtRxBizItem.Size = new System.Drawing.Size(104, 18);
			this.txtRxBizItem.TabIndex = 0;
			// 
			// pcRxRepName_R
			// 
			this.pcRxRepName_R.Appearance.BackColor = System.Drawing.Color.White;
			this.pcRxRepName_R.Appearance.Options.UseBackColor = true;
			this.pcRxRepName_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.pcRxRepName_R.Controls.Add(this.txtRxRepName);
			this.pcRxRepName_R.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pcRxRepName_R.Location = new System.Drawing.Point(336, 46);
			this.pcRxRepName_R.Margin = new System.Windows.Forms.Padding(0);
			this.pcRxRepName_R.Name = "pcRxRepName_R";
			this.pcRxRepName_R.Size = new System.Drawing.Size(124, 28);
			this.pcRxRepName_R.TabIndex = 8;
			this.pcRxRepName_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
			// 
			// txtRxRepName
			// 
			this.txtRxRepName.EnterMoveNextControl = true;
			this.txtRxRepName.Location = new System.Drawing.Point(10, 5);
			this.txtRxRepName.Name = "txtRxRepName";
			this.txtRxRepName.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
			this.txtRxRepName.Properties.Appearance.Options.UseFont = true;
			this.txtRxRepName.Properties.Appearance.Options.UseTextOptions = true;
			this.txtRxRepName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.txtRxRepName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		}
	}
}
