namespace selvalin
{
    partial class ADDTAXFREE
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txt_sort = new DevExpress.XtraEditors.TextEdit();
            this.txt_code_nm1 = new DevExpress.XtraEditors.TextEdit();
            this.Button_add = new DevExpress.XtraEditors.SimpleButton();
            this.Button_exit = new DevExpress.XtraEditors.SimpleButton();
            this.cmbYN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_code_id = new DevExpress.XtraEditors.TextEdit();
            this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code_nm1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_sort
            // 
            this.txt_sort.Location = new System.Drawing.Point(238, 28);
            this.txt_sort.Name = "txt_sort";
            this.txt_sort.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_sort.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_sort.Properties.Appearance.Options.UseBackColor = true;
            this.txt_sort.Properties.Appearance.Options.UseFont = true;
            this.txt_sort.Properties.ReadOnly = true;
            this.txt_sort.Size = new System.Drawing.Size(100, 18);
            this.txt_sort.TabIndex = 3;
            this.txt_sort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sort_KeyPress);
            // 
            // txt_code_nm1
            // 
            this.txt_code_nm1.EditValue = "";
            this.txt_code_nm1.Location = new System.Drawing.Point(238, 6);
            this.txt_code_nm1.Name = "txt_code_nm1";
            this.txt_code_nm1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_code_nm1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_code_nm1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_code_nm1.Properties.Appearance.Options.UseFont = true;
            this.txt_code_nm1.Properties.MaxLength = 20;
            this.txt_code_nm1.Size = new System.Drawing.Size(100, 18);
            this.txt_code_nm1.TabIndex = 1;
            this.txt_code_nm1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_code_nm1_KeyPress);
            // 
            // Button_add
            // 
            this.Button_add.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_add.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_add.Appearance.Options.UseFont = true;
            this.Button_add.Appearance.Options.UseForeColor = true;
            this.Button_add.Location = new System.Drawing.Point(196, 92);
            this.Button_add.Name = "Button_add";
            this.Button_add.Size = new System.Drawing.Size(75, 25);
            this.Button_add.TabIndex = 5;
            this.Button_add.Text = "저 장";
            this.Button_add.Click += new System.EventHandler(this.Button_add_Click);
            // 
            // Button_exit
            // 
            this.Button_exit.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_exit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_exit.Appearance.Options.UseFont = true;
            this.Button_exit.Appearance.Options.UseForeColor = true;
            this.Button_exit.Location = new System.Drawing.Point(277, 92);
            this.Button_exit.Name = "Button_exit";
            this.Button_exit.Size = new System.Drawing.Size(75, 25);
            this.Button_exit.TabIndex = 6;
            this.Button_exit.Text = "취 소";
            this.Button_exit.Click += new System.EventHandler(this.Button_exit_Click);
            // 
            // cmbYN
            // 
            this.cmbYN.EditValue = "Y";
            this.cmbYN.EnterMoveNextControl = true;
            this.cmbYN.Location = new System.Drawing.Point(69, 28);
            this.cmbYN.Name = "cmbYN";
            this.cmbYN.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.cmbYN.Properties.Appearance.Options.UseFont = true;
            this.cmbYN.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.cmbYN.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbYN.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.cmbYN.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbYN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYN.Properties.DropDownRows = 3;
            this.cmbYN.Properties.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cmbYN.Size = new System.Drawing.Size(100, 18);
            this.cmbYN.TabIndex = 2;
            this.cmbYN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbYN_KeyPress);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(175, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 12);
            this.labelControl8.TabIndex = 145;
            this.labelControl8.Text = "정렬순서:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(175, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 12);
            this.labelControl4.TabIndex = 144;
            this.labelControl4.Text = "비과세명:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(6, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 12);
            this.labelControl5.TabIndex = 140;
            this.labelControl5.Text = "사용유무:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(6, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 12);
            this.labelControl2.TabIndex = 139;
            this.labelControl2.Text = "코드ID:";
            // 
            // txt_code_id
            // 
            this.txt_code_id.Location = new System.Drawing.Point(69, 6);
            this.txt_code_id.Name = "txt_code_id";
            this.txt_code_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_code_id.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_code_id.Properties.Appearance.Options.UseBackColor = true;
            this.txt_code_id.Properties.Appearance.Options.UseFont = true;
            this.txt_code_id.Size = new System.Drawing.Size(100, 18);
            this.txt_code_id.TabIndex = 0;
            this.txt_code_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_code_id_KeyPress);
            // 
            // Button_conadd
            // 
            this.Button_conadd.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_conadd.Appearance.Options.UseFont = true;
            this.Button_conadd.Appearance.Options.UseForeColor = true;
            this.Button_conadd.Location = new System.Drawing.Point(115, 92);
            this.Button_conadd.Name = "Button_conadd";
            this.Button_conadd.Size = new System.Drawing.Size(75, 25);
            this.Button_conadd.TabIndex = 4;
            this.Button_conadd.Text = "저장후추가";
            this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbYN);
            this.groupControl1.Controls.Add(this.txt_code_id);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txt_code_nm1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txt_sort);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(8, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(344, 52);
            this.groupControl1.TabIndex = 8;
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "항목";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 8);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(200, 12);
            this.ucTitleLbl1.TabIndex = 7;
            // 
            // ADDTAXFREE
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(360, 124);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ucTitleLbl1);
            this.Controls.Add(this.Button_conadd);
            this.Controls.Add(this.Button_add);
            this.Controls.Add(this.Button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADDTAXFREE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "비과세 항목 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ADDTAXFREE_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ADDTAXFREE_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_sort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code_nm1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_sort;
        private DevExpress.XtraEditors.TextEdit txt_code_nm1;
        private DevExpress.XtraEditors.SimpleButton Button_add;
        private DevExpress.XtraEditors.SimpleButton Button_exit;
        private DevExpress.XtraEditors.SimpleButton Button_conadd;
        private DevExpress.XtraEditors.TextEdit txt_code_id;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYN;
        private selvalin.UC.ucTitleLbl ucTitleLbl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
