namespace selvalin
{
    partial class frmBarcodeOption
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chk_pdstandard = new DevExpress.XtraEditors.CheckEdit();
            this.chk_won = new DevExpress.XtraEditors.CheckEdit();
            this.chk_pstandard = new DevExpress.XtraEditors.CheckEdit();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pdstandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_won.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pstandard.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_cancel.Appearance.Options.UseFont = true;
            this.btn_cancel.Location = new System.Drawing.Point(111, 113);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "취 소";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_save.Appearance.Options.UseFont = true;
            this.btn_save.Location = new System.Drawing.Point(30, 113);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 25);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "저 장";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.chk_pdstandard);
            this.groupControl1.Controls.Add(this.chk_won);
            this.groupControl1.Controls.Add(this.chk_pstandard);
            this.groupControl1.Location = new System.Drawing.Point(8, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(178, 83);
            this.groupControl1.TabIndex = 0;
            // 
            // chk_pdstandard
            // 
            this.chk_pdstandard.Location = new System.Drawing.Point(8, 33);
            this.chk_pdstandard.Name = "chk_pdstandard";
            this.chk_pdstandard.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chk_pdstandard.Properties.Appearance.Options.UseFont = true;
            this.chk_pdstandard.Properties.Caption = "상품명에 상세규격 포함";
            this.chk_pdstandard.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_pdstandard.Properties.ValueChecked = "1";
            this.chk_pdstandard.Properties.ValueUnchecked = "0";
            this.chk_pdstandard.Size = new System.Drawing.Size(160, 19);
            this.chk_pdstandard.TabIndex = 1;
            // 
            // chk_won
            // 
            this.chk_won.Location = new System.Drawing.Point(8, 58);
            this.chk_won.Name = "chk_won";
            this.chk_won.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chk_won.Properties.Appearance.Options.UseFont = true;
            this.chk_won.Properties.Caption = "금액 인쇄 시 (원) 표기";
            this.chk_won.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_won.Properties.ValueChecked = "1";
            this.chk_won.Properties.ValueUnchecked = "0";
            this.chk_won.Size = new System.Drawing.Size(160, 19);
            this.chk_won.TabIndex = 2;
            // 
            // chk_pstandard
            // 
            this.chk_pstandard.Location = new System.Drawing.Point(8, 8);
            this.chk_pstandard.Name = "chk_pstandard";
            this.chk_pstandard.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chk_pstandard.Properties.Appearance.Options.UseFont = true;
            this.chk_pstandard.Properties.Caption = "상품명에 규격 포함";
            this.chk_pstandard.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chk_pstandard.Properties.ValueChecked = "1";
            this.chk_pstandard.Properties.ValueUnchecked = "0";
            this.chk_pstandard.Size = new System.Drawing.Size(160, 19);
            this.chk_pstandard.TabIndex = 0;
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "상품";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 8);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(200, 12);
            this.ucTitleLbl1.TabIndex = 5;
            // 
            // frmBarcodeOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 145);
            this.Controls.Add(this.ucTitleLbl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBarcodeOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "인쇄 옵션";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_pdstandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_won.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_pstandard.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chk_pdstandard;
        private DevExpress.XtraEditors.CheckEdit chk_won;
        private DevExpress.XtraEditors.CheckEdit chk_pstandard;
        private selvalin.UC.ucTitleLbl ucTitleLbl1;
    }
}
