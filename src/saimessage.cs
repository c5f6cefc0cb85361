/*
 * Modal dialog showing fixed notice text with two buttons, reporting the choice through
 * DialogResult. Callers set the caption, size, button texts and left-button state through
 * properties before showing it. The left button closes the dialog with No. The right button starts
 * explorer.exe with a web address and leaves the dialog open.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraEditors;

namespace selvalin {
    public class SAIMESSAGE : DevExpress.XtraEditors.XtraForm {
        private DevExpress.XtraEditors.LabelControl Label_text;
        private DevExpress.XtraEditors.SimpleButton Btn_left;
        private DevExpress.XtraEditors.SimpleButton Btn_right;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.ComponentModel.Container components;

        public SAIMESSAGE() {
            InitializeComponent();
            // The result starts as Cancel; only the left button sets it to No.
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public string Msg_caption {
            get { return this.Text; }
            set { this.Text = value; }
        }
        public string Msg_text {
            set {
                // Only the exact string "limit" makes Label_text visible. Any other value,
                // including null, leaves it as it is, so this setter can never hide the label
                // again.
                if (value == "limit") Label_text.Visible = true;
            }
        }
        public string Btn_left_text {
            get { return this.Btn_left.Text; }
            set { this.Btn_left.Text = value; }
        }
        public string Btn_right_text {
            get { return this.Btn_right.Text; }
            set { this.Btn_right.Text = value; }
        }

        public int Msg_width {
            get { return this.Size.Width; }
            // Replaces only the width and keeps the current height; Msg_height does the reverse.
            set { this.Size = new System.Drawing.Size(value, this.Height); }
        }
        public int Msg_height {
            get { return this.Size.Height; }
            set { this.Size = new System.Drawing.Size(this.Width, value); }
        }
        public bool Btn_left_enabled {
            set {
                Btn_left.Enabled = value;
            }
        }

        private void InitializeComponent() {
            this.Label_text = new DevExpress.XtraEditors.LabelControl();
            this.Btn_left = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_right = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // Label_text
            // 
            this.Label_text.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Label_text.Location = new System.Drawing.Point(146, 287);
            this.Label_text.Name = "Label_text";
            this.Label_text.Size = new System.Drawing.Size(188, 12);
            this.Label_text.TabIndex = 0;
            this.Label_text.Text = "더 이상 전표 입력이 불가능 합니다";
            this.Label_text.Visible = false;
            // 
            // Btn_left
            // 
            this.Btn_left.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_left.Appearance.Options.UseFont = true;
            this.Btn_left.Location = new System.Drawing.Point(128, 339);
            this.Btn_left.Name = "Btn_left";
            this.Btn_left.Size = new System.Drawing.Size(248, 25);
            this.Btn_left.TabIndex = 1;
            this.Btn_left.Text = "체험판(평가판)으로 작업 계속하기";
            this.Btn_left.Click += new System.EventHandler(this.Btn_left_Click);
            // 
            // Btn_right
            // 
            this.Btn_right.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Btn_right.Appearance.Options.UseFont = true;
            this.Btn_right.Location = new System.Drawing.Point(128, 219);
            this.Btn_right.Name = "Btn_right";
            this.Btn_right.Size = new System.Drawing.Size(248, 25);
            this.Btn_right.TabIndex = 2;
            this.Btn_right.Text = "정식 제품 구매 페이지로 이동하기";
            this.Btn_right.Click += new System.EventHandler(this.Btn_right_Click);
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label1.Location = new System.Drawing.Point(114, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "이지판매재고관리를 사용해 주셔서 감사합니다.";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label2.Location = new System.Drawing.Point(17, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(434, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "본 프로그램은 체험판(평가판)으로 정품과 같은 모든 기능을 체험할 수 있습니다.";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label3.Location = new System.Drawing.Point(16, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1198, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "2007년 이지판매재고관리 출시후 보다 편리한 기능과 사용자 요구에 따른 업데이트로                  체험판 사용자 60% 이상이 정품을 구매하고 있습니다." +
                "                 이지판매재고관리는 고객의 업무 시간을 절약해 드립니다.";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label4.Location = new System.Drawing.Point(12, 306);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(432, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "더 많은 기능 테스트 하기 원하시면 아래 단추를 눌러 전표 작업을 계속 하십시오";
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox1.Location = new System.Drawing.Point(12, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(472, 5);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox2.Location = new System.Drawing.Point(13, 261);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(471, 5);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(30, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(408, 12);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "단, (매출,매입,수금,지급,입출금)전표 입력이 100건으로 제한되어 있습니다.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Location = new System.Drawing.Point(96, 156);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(290, 12);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "체험판 사용자 60% 이상이 정품을 구매하고 있습니다.";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Location = new System.Drawing.Point(104, 175);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(312, 12);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "이지판매재고관리는 고객의 업무 시간을 절약해 드립니다.";
            // 
            // SAIMESSAGE
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(506, 385);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Btn_right);
            this.Controls.Add(this.Btn_left);
            this.Controls.Add(this.Label_text);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SAIMESSAGE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "등록안내";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void Btn_left_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.No;
            this.Close();
        }
        private void Btn_right_Click(object sender, EventArgs e) {
            // Passes the web address to explorer.exe without changing DialogResult or closing, so
            // the dialog stays open.
            Process.Start("explorer.exe", "http://www.sales-vendor.example/html/03/01.php");
        }
        /// <summary>
        /// Appends an entry to err.log in the startup folder. It reads the whole XML file into a
        /// DataSet, adds a row and rewrites the file, and it swallows any failure.
        /// </summary>
        private void exception(string ee) {
            try {
                DataSet er_ds = new DataSet();
                if (new FileInfo(System.Windows.Forms.Application.StartupPath + @"\err.log").Exists == true) {
                    er_ds.ReadXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
                }

                // Creates the log table and its list column if the file is absent or lacks them.
                if (!er_ds.Tables.Contains("log")) er_ds.Tables.Add("log");
                if (!er_ds.Tables["log"].Columns.Contains("list")) er_ds.Tables["log"].Columns.Add("list");

                DataRow er_dr = er_ds.Tables["log"].NewRow();

                er_dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                er_ds.Tables["log"].Rows.Add(er_dr);

                er_ds.WriteXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
            } catch {
            }
        }

    }
}
