namespace selvalin
{
    partial class frmInputComCode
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
            this.txt_code_nm1 = new DevExpress.XtraEditors.TextEdit();
            this.btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exit = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.lbl_code = new DevExpress.XtraEditors.LabelControl();
            this.txt_code_id = new DevExpress.XtraEditors.TextEdit();
            this.btn_conadd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.num_sort = new System.Windows.Forms.NumericUpDown();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.listbox_code_id = new DevExpress.XtraEditors.ListBoxControl();
            this.lbl_sort = new DevExpress.XtraEditors.LabelControl();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code_nm1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_sort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_code_id)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_code_nm1
            // 
            this.txt_code_nm1.EditValue = "";
            this.txt_code_nm1.Location = new System.Drawing.Point(89, 42);
            this.txt_code_nm1.Name = "txt_code_nm1";
            this.txt_code_nm1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_code_nm1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_code_nm1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_code_nm1.Properties.Appearance.Options.UseFont = true;
            this.txt_code_nm1.Properties.MaxLength = 20;
            this.txt_code_nm1.Size = new System.Drawing.Size(100, 18);
            this.txt_code_nm1.TabIndex = 2;
            this.txt_code_nm1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_code_nm1_KeyPress);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_add.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_add.Appearance.Options.UseFont = true;
            this.btn_add.Appearance.Options.UseForeColor = true;
            this.btn_add.Location = new System.Drawing.Point(236, 156);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 25);
            this.btn_add.TabIndex = 5;
            this.btn_add.Text = "저 장";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_exit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_exit.Appearance.Options.UseFont = true;
            this.btn_exit.Appearance.Options.UseForeColor = true;
            this.btn_exit.Location = new System.Drawing.Point(317, 156);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 25);
            this.btn_exit.TabIndex = 6;
            this.btn_exit.Text = "취 소";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lbl_name
            // 
            this.lbl_name.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_name.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.lbl_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_name.Location = new System.Drawing.Point(6, 45);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(80, 12);
            this.lbl_name.TabIndex = 144;
            this.lbl_name.Text = "명칭:";
            // 
            // lbl_code
            // 
            this.lbl_code.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_code.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_code.Location = new System.Drawing.Point(6, 19);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Size = new System.Drawing.Size(80, 12);
            this.lbl_code.TabIndex = 139;
            this.lbl_code.Text = "코드:";
            // 
            // txt_code_id
            // 
            this.txt_code_id.Location = new System.Drawing.Point(89, 16);
            this.txt_code_id.Name = "txt_code_id";
            this.txt_code_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_code_id.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_code_id.Properties.Appearance.Options.UseBackColor = true;
            this.txt_code_id.Properties.Appearance.Options.UseFont = true;
            this.txt_code_id.Size = new System.Drawing.Size(100, 18);
            this.txt_code_id.TabIndex = 1;
            this.txt_code_id.TextChanged += new System.EventHandler(this.txt_code_id_TextChanged);
            this.txt_code_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_code_id_KeyPress);
            this.txt_code_id.Leave += new System.EventHandler(this.txt_code_id_Leave);
            // 
            // btn_conadd
            // 
            this.btn_conadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_conadd.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_conadd.Appearance.Options.UseFont = true;
            this.btn_conadd.Appearance.Options.UseForeColor = true;
            this.btn_conadd.Location = new System.Drawing.Point(155, 156);
            this.btn_conadd.Name = "btn_conadd";
            this.btn_conadd.Size = new System.Drawing.Size(75, 25);
            this.btn_conadd.TabIndex = 4;
            this.btn_conadd.Text = "저장후추가";
            this.btn_conadd.Click += new System.EventHandler(this.btn_conadd_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.num_sort);
            this.groupControl1.Controls.Add(this.Label_option);
            this.groupControl1.Controls.Add(this.listbox_code_id);
            this.groupControl1.Controls.Add(this.lbl_sort);
            this.groupControl1.Controls.Add(this.txt_code_id);
            this.groupControl1.Controls.Add(this.txt_code_nm1);
            this.groupControl1.Controls.Add(this.lbl_name);
            this.groupControl1.Controls.Add(this.lbl_code);
            this.groupControl1.Location = new System.Drawing.Point(8, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(384, 115);
            this.groupControl1.TabIndex = 0;
            // 
            // num_sort
            // 
            this.num_sort.Location = new System.Drawing.Point(89, 67);
            this.num_sort.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.num_sort.Name = "num_sort";
            this.num_sort.Size = new System.Drawing.Size(50, 21);
            this.num_sort.TabIndex = 3;
            this.num_sort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_sort_KeyPress);
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Location = new System.Drawing.Point(89, 92);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(284, 12);
            this.Label_option.TabIndex = 147;
            this.Label_option.Text = "* 숫자가 클수록 먼저 표시되며 0 이면 미표시됩니다.";
            // 
            // listbox_code_id
            // 
            this.listbox_code_id.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.listbox_code_id.Appearance.Options.UseFont = true;
            this.listbox_code_id.Location = new System.Drawing.Point(89, 33);
            this.listbox_code_id.Name = "listbox_code_id";
            this.listbox_code_id.Size = new System.Drawing.Size(156, 30);
            this.listbox_code_id.TabIndex = 145;
            this.listbox_code_id.Visible = false;
            this.listbox_code_id.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listbox_code_id_KeyPress);
            this.listbox_code_id.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listbox_code_id_MouseUp);
            // 
            // lbl_sort
            // 
            this.lbl_sort.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_sort.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_sort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_sort.Location = new System.Drawing.Point(6, 71);
            this.lbl_sort.Name = "lbl_sort";
            this.lbl_sort.Size = new System.Drawing.Size(80, 12);
            this.lbl_sort.TabIndex = 146;
            this.lbl_sort.Text = "정렬순서:";
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "항목";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 10);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(200, 12);
            this.ucTitleLbl1.TabIndex = 7;
            // 
            // frmInputComCode
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(400, 188);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ucTitleLbl1);
            this.Controls.Add(this.btn_conadd);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputComCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "공통코드등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInputComCode_FormClosing);
            this.Load += new System.EventHandler(this.frmInputComCode_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInputComCode_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.txt_code_nm1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_code_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_sort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listbox_code_id)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_code_nm1;
        private DevExpress.XtraEditors.SimpleButton btn_add;
        private DevExpress.XtraEditors.SimpleButton btn_exit;
        private DevExpress.XtraEditors.SimpleButton btn_conadd;
        private DevExpress.XtraEditors.TextEdit txt_code_id;
        private DevExpress.XtraEditors.LabelControl lbl_code;
        private DevExpress.XtraEditors.LabelControl lbl_name;
        private selvalin.UC.ucTitleLbl ucTitleLbl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ListBoxControl listbox_code_id;
        private DevExpress.XtraEditors.LabelControl lbl_sort;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private System.Windows.Forms.NumericUpDown num_sort;
    }
}
