using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace selvalin {
public partial class NewTaxModify2 : XtraForm {
	private void InitializeComponentPart3() {
		labelControl42_BR.Appearance.ForeColor = System.Drawing.Color.Black;
		labelControl42_BR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		labelControl42_BR.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		labelControl42_BR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelControl42_BR.Dock = DockStyle.Fill;
		labelControl42_BR.Location = new System.Drawing.Point(0, 0);
		labelControl42_BR.Margin = new System.Windows.Forms.Padding(0);
		labelControl42_BR.Name = "labelControl42_BR";
		labelControl42_BR.Size = new System.Drawing.Size(465, 28);
		labelControl42_BR.TabIndex = 10;
		labelControl42_BR.Text = @"수정세금계산서에서 직접 수정 가능";
		labelControl42_BR.Paint += BorderPaint;
		// 
		// lbGrmodify21
		// 
		lbGrmodify21.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lbGrmodify21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lbGrmodify21.Appearance.ForeColor = System.Drawing.Color.Black;
		lbGrmodify21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lbGrmodify21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lbGrmodify21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lbGrmodify21.Dock = DockStyle.Fill;
		lbGrmodify21.Location = new System.Drawing.Point(0, 0);
		lbGrmodify21.Margin = new System.Windows.Forms.Padding(0);
		lbGrmodify21.Name = "lbGrmodify21";
		lbGrmodify21.Size = new System.Drawing.Size(198, 28);
		lbGrmodify21.TabIndex = 1;
		lbGrmodify21.Text = @"변경 세금계산서 작성일 : ";
		lbGrmodify21.Paint += BorderPaint;

		// 
		// lbGrmodify23_B
		// 
		lbGrmodify23_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lbGrmodify23_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lbGrmodify23_B.Appearance.ForeColor = System.Drawing.Color.Black;
		lbGrmodify23_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lbGrmodify23_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lbGrmodify23_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lbGrmodify23_B.Dock = DockStyle.Fill;
		lbGrmodify23_B.Location = new System.Drawing.Point(0, 56);
		lbGrmodify23_B.Margin = new System.Windows.Forms.Padding(0);
		lbGrmodify23_B.Name = "lbGrmodify23_B";
		lbGrmodify23_B.Size = new System.Drawing.Size(198, 28);
		lbGrmodify23_B.TabIndex = 9;
		lbGrmodify23_B.Text = @"그 외 정정건 : ";
		lbGrmodify23_B.Paint += BorderPaint;
		// 
		// lbGrmodify22
		// 
		lbGrmodify22.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lbGrmodify22.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lbGrmodify22.Appearance.ForeColor = System.Drawing.Color.Black;
		lbGrmodify22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lbGrmodify22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lbGrmodify22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lbGrmodify22.Dock = DockStyle.Fill;
		lbGrmodify22.Location = new System.Drawing.Point(0, 28);
		lbGrmodify22.Margin = new System.Windows.Forms.Padding(0);
		lbGrmodify22.Name = "lbGrmodify22";
		lbGrmodify22.Size = new System.Drawing.Size(198, 28);
		lbGrmodify22.TabIndex = 5;
		lbGrmodify22.Text = @"공급받는자 : ";
		lbGrmodify22.Paint += BorderPaint;
		//
		// tableLayoutPanel15
		//
		tableLayoutPanel15.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
						 | AnchorStyles.Right);
		tableLayoutPanel15.ColumnCount = 2;
		tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
		tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
		tableLayoutPanel15.Controls.Add(this.lbGrmodify70_B, 0, 3);
		tableLayoutPanel15.Controls.Add(this.pcGrModify70_BR, 0, 3);
		tableLayoutPanel15.Controls.Add(this.pcGrModify25_R, 1, 0);
		tableLayoutPanel15.Controls.Add(this.pcGrModify26_R, 1, 1);
		tableLayoutPanel15.Controls.Add(this.pcGrModify27_R, 1, 2);
		tableLayoutPanel15.Controls.Add(this.lbGrmodify25, 0, 0);
		tableLayoutPanel15.Controls.Add(this.lbGrmodify27, 0, 2);
		tableLayoutPanel15.Controls.Add(this.lbGrmodify26, 0, 1);
		tableLayoutPanel15.Location = new System.Drawing.Point(20, 213);
		tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
		tableLayoutPanel15.MaximumSize = new System.Drawing.Size(800, 112);
		tableLayoutPanel15.Name = "tableLayoutPanel15";
		tableLayoutPanel15.RowCount = 4;
		tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		tableLayoutPanel15.Size = new System.Drawing.Size(663, 112);
		tableLayoutPanel15.TabIndex = 4;
		// 
		// lbGrmodify70_B
		// 
		lbGrmodify70_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lbGrmodify70_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lbGrmodify70_B.Appearance.ForeColor = System.Drawing.Color.Black;
		lbGrmodify70_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lbGrmodify70_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lbGrmodify70_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lbGrmodify70_B.Dock = DockStyle.Fill;
		lbGrmodify70_B.Location = new System.Drawing.Point(0, 84);
		lbGrmodify70_B.Margin = new System.Windows.Forms.Padding(0);
		lbGrmodify70_B.Name = "lbGrmodify70_B";
		lbGrmodify70_B.Size = new System.Drawing.Size(198, 28);
		lbGrmodify70_B.TabIndex = 12;
		lbGrmodify70_B.Text = @"발행 세액( - ) : ";
		lbGrmodify70_B.Paint += BorderPaint;
		// 
		// pcGrModify70_BR
		// 
		pcGrModify70_BR.Appearance.BackColor = System.Drawing.Color.White;
		pcGrModify70_BR.Appearance.Options.UseBackColor = true;
		pcGrModify70_BR.BorderStyle = BorderStyles.NoBorder;
		pcGrModify70_BR.Controls.Add(txtModifyVat21);
		pcGrModify70_BR.Dock = DockStyle.Fill;
		pcGrModify70_BR.Location = new System.Drawing.Point(198, 84);
		pcGrModify70_BR.Margin = new System.Windows.Forms.Padding(0);
		pcGrModify70_BR.Name = "pcGrModify70_BR";
		pcGrModify70_BR.Size = new System.Drawing.Size(465, 28);
		pcGrModify70_BR.TabIndex = 11;
		pcGrModify70_BR.Paint += BorderPaint;

		// 
		// txtModifyVat21
		// 
		txtModifyVat21.EnterMoveNextControl = true;
		txtModifyVat21.Location = new System.Drawing.Point(10, 5);
		txtModifyVat21.Name = "txtModifyVat21";
		txtModifyVat21.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		txtModifyVat21.Properties.Appearance.Options.UseFont = true;
		txtModifyVat21.Properties.Appearance.Options.UseTextOptions = true;
		txtModifyVat21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtModifyVat21.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtModifyVat21.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
		txtModifyVat21.Properties.AppearanceDisabled.Options.UseFont = true;
		txtModifyVat21.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		txtModifyVat21.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtModifyVat21.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtModifyVat21.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
		txtModifyVat21.Properties.AppearanceFocused.Options.UseFont = true;
		txtModifyVat21.Properties.AppearanceFocused.Options.UseTextOptions = true;
		txtModifyVat21.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtModifyVat21.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtModifyVat21.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
		txtModifyVat21.Properties.AppearanceReadOnly.Options.UseFont = true;
		txtModifyVat21.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
		txtModifyVat21.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtModifyVat21.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtModifyVat21.Properties.Mask.EditMask = "n0";
		txtModifyVat21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		txtModifyVat21.Properties.Mask.UseMaskAsDisplayFormat = true;
		txtModifyVat21.Properties.ReadOnly = true;
		txtModifyVat21.Size = new System.Drawing.Size(140, 18);
		txtModifyVat21.TabIndex = 0;
		// 
		// pcGrModify25_R
		// 
		pcGrModify25_R.Appearance.BackColor = System.Drawing.Color.White;
		pcGrModify25_R.Appearance.Options.UseBackColor = true;
		pcGrModify25_R.BorderStyle = BorderStyles.NoBorder;
		pcGrModify25_R.Controls.Add(dtModify21);
		pcGrModify25_R.Dock = DockStyle.Fill;
		pcGrModify25_R.Location = new System.Drawing.Point(198, 0);
		pcGrModify25_R.Margin = new System.Windows.Forms.Padding(0);
		pcGrModify25_R.Name = "pcGrModify25_R";
		pcGrModify25_R.Size = new System.Drawing.Size(465, 28);
		pcGrModify25_R.TabIndex = 2;
		pcGrModify25_R.Paint += BorderPaint;

		// 
		// dtModify21
		// 
		dtModify21.EditValue = null;
		dtModify21.Location = new System.Drawing.Point(10, 5);
		dtModify21.Name = "dtModify21";
		dtModify21.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		dtModify21.Properties.Appearance.Options.UseFont = true;
		dtModify21.Properties.Appearance.Options.UseTextOptions = true;
		dtModify21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		dtModify21.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		dtModify21.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
		dtModify21.Properties.AppearanceDisabled.Options.UseFont = true;
		dtModify21.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		dtModify21.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		dtModify21.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		dtModify21.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
		dtModify21.Properties.AppearanceFocused.Options.UseFont = true;
		dtModify21.Properties.AppearanceFocused.Options.UseTextOptions = true;
		dtModify21.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		dtModify21.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		dtModify21.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
		dtModify21.Properties.AppearanceReadOnly.Options.UseFont = true;
		dtModify21.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
		dtModify21.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		dtModify21.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		dtModify21.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		dtModify21.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		dtModify21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
		dtModify21.Properties.Mask.UseMaskAsDisplayFormat = true;
		dtModify21.Properties.ReadOnly = true;
		dtModify21.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
		dtModify21.Size = new System.Drawing.Size(140, 18);
		dtModify21.TabIndex = 0;
		// 
		// pcGrModify26_R
		// 
		pcGrModify26_R.Appearance.BackColor = System.Drawing.Color.White;
		pcGrModify26_R.Appearance.Options.UseBackColor = true;
		pcGrModify26_R.BorderStyle = BorderStyles.NoBorder;
		pcGrModify26_R.Controls.Add(txtprevOname);
		pcGrModify26_R.Dock = DockStyle.Fill;
		pcGrModify26_R.Location = new System.Drawing.Point(198, 28);
		pcGrModify26_R.Margin = new System.Windows.Forms.Padding(0);
		pcGrModify26_R.Name = "pcGrModify26_R";
		pcGrModify26_R.Size = new System.Drawing.Size(465, 28);
		pcGrModify26_R.TabIndex = 6;
		pcGrModify26_R.Paint += BorderPaint;

		// 
		// txtprevOname
		// 
		txtprevOname.EnterMoveNextControl = true;
		txtprevOname.Location = new System.Drawing.Point(10, 5);
		txtprevOname.Name = "txtprevOname";
		txtprevOname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		txtprevOname.Properties.Appearance.Options.UseFont = true;
		txtprevOname.Properties.Appearance.Options.UseTextOptions = true;
		txtprevOname.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		txtprevOname.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtprevOname.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
		txtprevOname.Properties.AppearanceDisabled.Options.UseFont = true;
		txtprevOname.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		txtprevOname.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		txtprevOname.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtprevOname.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
		txtprevOname.Properties.AppearanceFocused.Options.UseFont = true;
		txtprevOname.Properties.AppearanceFocused.Options.UseTextOptions = true;
		txtprevOname.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		txtprevOname.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtprevOname.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
		txtprevOname.Properties.AppearanceReadOnly.Options.UseFont = true;
		txtprevOname.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
		txtprevOname.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		txtprevOname.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtprevOname.Properties.ReadOnly = true;
		txtprevOname.Size = new System.Drawing.Size(200, 18);
		txtprevOname.TabIndex = 0;
		// 
		// pcGrModify27_R
		// 
		pcGrModify27_R.Appearance.BackColor = System.Drawing.Color.White;
		pcGrModify27_R.Appearance.Options.UseBackColor = true;
		pcGrModify27_R.BorderStyle = BorderStyles.NoBorder;
		pcGrModify27_R.Controls.Add(txtModifySupply21);
		pcGrModify27_R.Dock = DockStyle.Fill;
		pcGrModify27_R.Location = new System.Drawing.Point(198, 56);
		pcGrModify27_R.Margin = new System.Windows.Forms.Padding(0);
		pcGrModify27_R.Name = "pcGrModify27_R";
		pcGrModify27_R.Size = new System.Drawing.Size(465, 28);
		pcGrModify27_R.TabIndex = 10;
		pcGrModify27_R.Paint += BorderPaint;

		// 
		// txtModifySupply21
		// 
		txtModifySupply21.EnterMoveNextControl = true;
		txtModifySupply21.Location = new System.Drawing.Point(10, 5);
		txtModifySupply21.Name = "txtModifySupply21";
		txtModifySupply21.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		txtModifySupply21.Properties.Appearance.Options.UseFont = true;
		txtModifySupply21.Properties.Appearance.Options.UseTextOptions = true;
		txtModifySupply21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtModifySupply21.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtModifySupply21.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9F);
		txtModifySupply21.Properties.AppearanceDisabled.Options.UseFont = true;
		txtModifySupply21.Properties.AppearanceDisabled.Options.UseTextOptions = true;
		txtModifySupply21.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtModifySupply21.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtModifySupply21.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
		txtModifySupply21.Properties.AppearanceFocused.Options.UseFont = true;
		txtModifySupply21.Properties.AppearanceFocused.Options.UseTextOptions = true;
		txtModifySupply21.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtModifySupply21.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtModifySupply21.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9F);
		txtModifySupply21.Properties.AppearanceReadOnly.Options.UseFont = true;
		txtModifySupply21.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
		txtModifySupply21.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtModifySupply21.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		txtModifySupply21.Properties.Mask.EditMask = "n0";
		txtModifySupply21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		txtModifySupply21.Properties.Mask.UseMaskAsDisplayFormat = true;
		txtModifySupply21.Properties.ReadOnly = true;
		txtModifySupply21.Size = new System.Drawing.Size(140, 18);
		txtModifySupply21.TabIndex = 0;
		// 
		// lbGrmodify25
		// 
		lbGrmodify25.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lbGrmodify25.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lbGrmodify25.Appearance.ForeColor = System.Drawing.Color.Black;
		lbGrmodify25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lbGrmodify25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lbGrmodify25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lbGrmodify25.Dock = DockStyle.Fill;
		lbGrmodify25.Location = new System.Drawing.Point(0, 0);
		lbGrmodify25.Margin = new System.Windows.Forms.Padding(0);
		lbGrmodify25.Name = "lbGrmodify25";
		lbGrmodify25.Size = new System.Drawing.Size(198, 28);
		lbGrmodify25.TabIndex = 1;
		lbGrmodify25.Text = @" 당초 세금계산서 작성일 : ";
		lbGrmodify25.Paint += BorderPaint;
		// 
		// lbGrmodify27
		// 
		lbGrmodify27.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lbGrmodify27.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lbGrmodify27.Appearance.ForeColor = System.Drawing.Color.Black;
		lbGrmodify27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lbGrmodify27.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lbGrmodify27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lbGrmodify27.Dock = DockStyle.Fill;
		lbGrmodify27.Location = new System.Drawing.Point(0, 56);
		lbGrmodify27.Margin = new System.Windows.Forms.Padding(0);
		lbGrmodify27.Name = "lbGrmodify27";
		lbGrmodify27.Size = new System.Drawing.Size(198, 28);
		lbGrmodify27.TabIndex = 9;
		lbGrmodify27.Text = @"발행 공급가액( - ) : ";
		lbGrmodify27.Paint += BorderPaint;
		// 
		// lbGrmodify26
		// 
		lbGrmodify26.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lbGrmodify26.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lbGrmodify26.Appearance.ForeColor = System.Drawing.Color.Black;
		lbGrmodify26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		lbGrmodify26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lbGrmodify26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lbGrmodify26.Dock = DockStyle.Fill;
		lbGrmodify26.Location = new System.Drawing.Point(0, 28);
		lbGrmodify26.Margin = new System.Windows.Forms.Padding(0);
		lbGrmodify26.Name = "lbGrmodify26";
		lbGrmodify26.Size = new System.Drawing.Size(198, 28);
		lbGrmodify26.TabIndex = 5;
		lbGrmodify26.Text = @"당초 공급받는자 : ";
		lbGrmodify26.Paint += BorderPaint;
		//
		//tableLayoutPanel3
		//
		tableLayoutPanel3.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
						 | AnchorStyles.Right);
		tableLayoutPanel3.ColumnCount = 5;
		tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
		tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
		tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
		tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
		tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
		tableLayoutPanel3.Controls.Add(this.pcGrMemo210_B, 3, 1);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo25_R, 4, 0);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo24, 3, 0);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo23, 2, 0);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo22, 1, 0);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo21, 0, 0);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo211_R, 4, 1);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo29_B, 2, 1);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo28_B, 1, 1);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo26, 0, 1);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo27_B, 0, 3);
		tableLayoutPanel3.Controls.Add(this.lcGrMemo212_BR, 4, 3);
		tableLayoutPanel3.Location = new System.Drawing.Point(20, 93);
		tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
		tableLayoutPanel3.MaximumSize = new System.Drawing.Size(713, 100);
		tableLayoutPanel3.Name = "tableLayoutPanel3";
		tableLayoutPanel3.RowCount = 5;
		tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
		tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
		tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
		tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
		tableLayoutPanel3.Size = new System.Drawing.Size(663, 100);
		tableLayoutPanel3.TabIndex = 3;
		// 
		// pcGrMemo210_B
		// 
		pcGrMemo210_B.Appearance.BackColor = System.Drawing.Color.White;
		pcGrMemo210_B.Appearance.Options.UseBackColor = true;
		pcGrMemo210_B.BorderStyle = BorderStyles.NoBorder;
		pcGrMemo210_B.Controls.Add(tableLayoutPanel18);
		pcGrMemo210_B.Dock = DockStyle.Fill;
		pcGrMemo210_B.Location = new System.Drawing.Point(360, 28);
		pcGrMemo210_B.Margin = new System.Windows.Forms.Padding(0);
		pcGrMemo210_B.Name = "pcGrMemo210_B";
		pcGrMemo210_B.Padding = new System.Windows.Forms.Padding(1);
		tableLayoutPanel3.SetRowSpan(pcGrMemo210_B, 4);
		pcGrMemo210_B.Size = new System.Drawing.Size(150, 72);
		pcGrMemo210_B.TabIndex = 8;
		pcGrMemo210_B.Paint += BorderPaint;

		// 
		// tableLayoutPanel18
		// 
		tableLayoutPanel18.BackColor = System.Drawing.Color.Transparent;
		tableLayoutPanel18.ColumnCount = 1;
		tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel18.Controls.Add(labelControl23, 0, 0);
		tableLayoutPanel18.Controls.Add(labelControl24, 0, 1);
		tableLayoutPanel18.Controls.Add(labelControl25, 0, 2);
		tableLayoutPanel18.Controls.Add(labelControl26, 0, 3);
		tableLayoutPanel18.Dock = DockStyle.Fill;
		tableLayoutPanel18.Location = new System.Drawing.Point(1, 1);
		tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
		tableLayoutPanel18.Name = "tableLayoutPanel18";
		tableLayoutPanel18.RowCount = 4;
		tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
		tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
		tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
		tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
		tableLayoutPanel18.Size = new System.Drawing.Size(148, 70);
		tableLayoutPanel18.TabIndex = 3;
		// 
		// labelControl23
		// 
		labelControl23.Appearance.BackColor = System.Drawing.Color.White;
		labelControl23.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
		labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		labelControl23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelControl23.Dock = DockStyle.Fill;
		labelControl23.Location = new System.Drawing.Point(0, 0);
		labelControl23.Margin = new System.Windows.Forms.Padding(0);
		labelControl23.Name = "labelControl23";
		labelControl23.Padding = new System.Windows.Forms.Padding(3);
		labelControl23.Size = new System.Drawing.Size(148, 17);
		labelControl23.TabIndex = 14;
		labelControl23.Text = @" 당초의 부가세 신고에";
		// 
		// labelControl24
		// 
		labelControl24.Appearance.BackColor = System.Drawing.Color.White;
		labelControl24.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
		labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		labelControl24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		labelControl24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelControl24.Dock = DockStyle.Fill;
		labelControl24.Location = new System.Drawing.Point(0, 17);
		labelControl24.Margin = new System.Windows.Forms.Padding(0);
		labelControl24.Name = "labelControl24";
		labelControl24.Padding = new System.Windows.Forms.Padding(3);
		labelControl24.Size = new System.Drawing.Size(148, 18);
		labelControl24.TabIndex = 14;
		labelControl24.Text = @" 영향이 있는경우 ";
		// 
		// labelControl25
		// 
		labelControl25.Appearance.BackColor = System.Drawing.Color.White;
		labelControl25.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		labelControl25.Appearance.ForeColor = System.Drawing.Color.Black;
		labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		labelControl25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		labelControl25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelControl25.Dock = DockStyle.Fill;
		labelControl25.Location = new System.Drawing.Point(0, 35);
		labelControl25.Margin = new System.Windows.Forms.Padding(0);
		labelControl25.Name = "labelControl25";
		labelControl25.Padding = new System.Windows.Forms.Padding(3);
		labelControl25.Size = new System.Drawing.Size(148, 18);
		labelControl25.TabIndex = 14;
		labelControl25.Text = @" 수정신고";
		// 
		// labelControl26
		// 
		labelControl26.Appearance.BackColor = System.Drawing.Color.White;
		labelControl26.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		labelControl26.Appearance.ForeColor = System.Drawing.Color.Black;
		labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		labelControl26.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		labelControl26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelControl26.Dock = DockStyle.Fill;
		labelControl26.Location = new System.Drawing.Point(0, 53);
		labelControl26.Margin = new System.Windows.Forms.Padding(0);
		labelControl26.Name = "labelControl26";
		labelControl26.Padding = new System.Windows.Forms.Padding(3);
		labelControl26.Size = new System.Drawing.Size(148, 17);
		labelControl26.TabIndex = 14;
		// 
		// lcGrMemo25_R
		// 
		lcGrMemo25_R.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lcGrMemo25_R.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lcGrMemo25_R.Appearance.ForeColor = System.Drawing.Color.Black;
		lcGrMemo25_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		lcGrMemo25_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lcGrMemo25_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lcGrMemo25_R.Dock = DockStyle.Fill;
		lcGrMemo25_R.Location = new System.Drawing.Point(510, 0);
		lcGrMemo25_R.Margin = new System.Windows.Forms.Padding(0);
		lcGrMemo25_R.Name = "lcGrMemo25_R";
		lcGrMemo25_R.Size = new System.Drawing.Size(153, 28);
		lcGrMemo25_R.TabIndex = 10;
		lcGrMemo25_R.Text = @"발급 기한";
		lcGrMemo25_R.Paint += BorderPaint;
		// 
		// lcGrMemo24
		// 
		lcGrMemo24.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lcGrMemo24.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lcGrMemo24.Appearance.ForeColor = System.Drawing.Color.Black;
		lcGrMemo24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		lcGrMemo24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lcGrMemo24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lcGrMemo24.Dock = DockStyle.Fill;
		lcGrMemo24.Location = new System.Drawing.Point(360, 0);
		lcGrMemo24.Margin = new System.Windows.Forms.Padding(0);
		lcGrMemo24.Name = "lcGrMemo24";
		lcGrMemo24.Size = new System.Drawing.Size(150, 28);
		lcGrMemo24.TabIndex = 2;
		lcGrMemo24.Text = @"수정신고 유무";
		lcGrMemo24.Paint += BorderPaint;
		// 
		// lcGrMemo23
		// 
		lcGrMemo23.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lcGrMemo23.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lcGrMemo23.Appearance.ForeColor = System.Drawing.Color.Black;
		lcGrMemo23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		lcGrMemo23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lcGrMemo23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lcGrMemo23.Dock = DockStyle.Fill;
		lcGrMemo23.Location = new System.Drawing.Point(210, 0);
		lcGrMemo23.Margin = new System.Windows.Forms.Padding(0);
		lcGrMemo23.Name = "lcGrMemo23";
		lcGrMemo23.Size = new System.Drawing.Size(150, 28);
		lcGrMemo23.TabIndex = 1;
		lcGrMemo23.Text = @"비고 ";
		lcGrMemo23.Paint += BorderPaint;
		// 
		// lcGrMemo22
		// 
		lcGrMemo22.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lcGrMemo22.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lcGrMemo22.Appearance.ForeColor = System.Drawing.Color.Black;
		lcGrMemo22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		lcGrMemo22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lcGrMemo22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lcGrMemo22.Dock = DockStyle.Fill;
		lcGrMemo22.Location = new System.Drawing.Point(60, 0);
		lcGrMemo22.Margin = new System.Windows.Forms.Padding(0);
		lcGrMemo22.Name = "lcGrMemo22";
		lcGrMemo22.Size = new System.Drawing.Size(150, 28);
		lcGrMemo22.TabIndex = 0;
		lcGrMemo22.Text = @"작성월일";
		lcGrMemo22.Paint += BorderPaint;
		// 
		// lcGrMemo21
		// 
		lcGrMemo21.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		lcGrMemo21.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lcGrMemo21.Appearance.ForeColor = System.Drawing.Color.Black;
		lcGrMemo21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		lcGrMemo21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lcGrMemo21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lcGrMemo21.Dock = DockStyle.Fill;
		lcGrMemo21.Location = new System.Drawing.Point(0, 0);
		lcGrMemo21.Margin = new System.Windows.Forms.Padding(0);
		lcGrMemo21.Name = "lcGrMemo21";
		lcGrMemo21.Size = new System.Drawing.Size(60, 28);
		lcGrMemo21.TabIndex = 0;
		lcGrMemo21.Text = @"구분";
		lcGrMemo21.Paint += BorderPaint;
		// 
		// lcGrMemo211_R
		// 
		lcGrMemo211_R.Appearance.BackColor = System.Drawing.Color.White;
		lcGrMemo211_R.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lcGrMemo211_R.Appearance.ForeColor = System.Drawing.Color.Black;
		lcGrMemo211_R.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		lcGrMemo211_R.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		lcGrMemo211_R.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		lcGrMemo211_R.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lcGrMemo211_R.Dock = DockStyle.Fill;
		lcGrMemo211_R.Location = new System.Drawing.Point(510, 28);
		lcGrMemo211_R.Margin = new System.Windows.Forms.Padding(0);
		lcGrMemo211_R.Name = "lcGrMemo211_R";
		lcGrMemo211_R.Padding = new System.Windows.Forms.Padding(3);
		tableLayoutPanel3.SetRowSpan(lcGrMemo211_R, 2);
		lcGrMemo211_R.Size = new System.Drawing.Size(153, 36);
		lcGrMemo211_R.TabIndex = 14;
		lcGrMemo211_R.Text = @" 착오사실을 인식한날";
		lcGrMemo211_R.Paint += BorderPaint;
		// 
		// lcGrMemo29_B
		// 
		lcGrMemo29_B.Appearance.BackColor = System.Drawing.Color.White;
		lcGrMemo29_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lcGrMemo29_B.Appearance.ForeColor = System.Drawing.Color.Black;
		lcGrMemo29_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		lcGrMemo29_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		lcGrMemo29_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		lcGrMemo29_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lcGrMemo29_B.Dock = DockStyle.Fill;
		lcGrMemo29_B.Location = new System.Drawing.Point(210, 28);
		lcGrMemo29_B.Margin = new System.Windows.Forms.Padding(0);
		lcGrMemo29_B.Name = "lcGrMemo29_B";
		lcGrMemo29_B.Padding = new System.Windows.Forms.Padding(5);
		tableLayoutPanel3.SetRowSpan(lcGrMemo29_B, 4);
		lcGrMemo29_B.Size = new System.Drawing.Size(150, 72);
		lcGrMemo29_B.TabIndex = 12;
		lcGrMemo29_B.Paint += BorderPaint;
		// 
		// lcGrMemo28_B
		// 
		lcGrMemo28_B.Appearance.BackColor = System.Drawing.Color.White;
		lcGrMemo28_B.Appearance.Font = new System.Drawing.Font("굴림", 9F);
		lcGrMemo28_B.Appearance.ForeColor = System.Drawing.Color.Black;
		lcGrMemo28_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		lcGrMemo28_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		lcGrMemo28_B.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		lcGrMemo28_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		lcGrMemo28_B.Dock = DockStyle.Fill;
		lcGrMemo28_B.Location = new System.Drawing.Point(60, 28);
		lcGrMemo28_B.Margin = new System.Windows.Forms.Padding(0);
		lcGrMemo28_B.Name = "lcGrMemo28_B";
		lcGrMemo28_B.Padding = new System.Windows.Forms.Padding(3);
		tableLayoutPanel3.SetRowSpan(lcGrMemo28_B, 4);
		lcGrMemo28_B.Size = new System.Drawing.Size(150, 72);
		lcGrMemo28_B.TabIndex = 11;
		lcGrMemo28_B.Text = @" 당초 세금계산서 작성일";
	}
}
}
