/*
 * A modal dialog that registers the product through a web login. The save handler checks the
 * entered ID and password through CallApiService, then stores the ID together with a value
 * SYSCHECK computes from it. It then calls SYSCHECK.check_version and closes with OK only when
 * that result is positive. The demo button and pressing Enter in the password box both reuse the
 * save handler, and exceptions are appended to an XML error log beside the executable.
 */
namespace selvalin
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class INPUTSERIAL : XtraForm
    {
        private SimpleButton btnDemo;
        private SimpleButton Button_cancel;
        private SimpleButton Button_save;
        private Container components;
        /// <summary>
        /// Counts failed save attempts. The dialog closes once a failure happens while the count is
        /// above 3, which is the fifth failure (0→1, 1→2, 2→3, 3→4, then 4 &gt; 3 closes).
        /// </summary>
        private int count;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// Holds the check_version result from the last accepted login. A value above zero is what
        /// the save handler treats as a successful registration.
        /// </summary>
        public int ins;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label8;
        private LabelControl label9;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit p1;
        private TextEdit p2;
        private TextEdit p3;
        private TextEdit p4;
        private TextEdit p5;
        private PanelControl panel1;
        private TextEdit s1;
        private TextEdit s2;
        /// <summary>
        /// Copied from SYSCHECK only on success, so it stays empty when the dialog closes any other
        /// way.
        /// </summary>
        public string strId = "";
        private SYSCHECK sys;
        private TextEdit textBox7;
        private TextEdit txtId;
        private TextEdit txtPass;

        public INPUTSERIAL()
        {
            this.sys = new SYSCHECK();
            // Cancel is the default result, so closing through the cancel button, the title bar or
            // the failure limit all report Cancel.
            base.DialogResult = DialogResult.Cancel;
            this.InitializeComponent();
        }

        private void btnDemo_Click(object sender, EventArgs e)
        {
            // Fills fixed demo login values and runs the normal save path, so demo use still goes
            // through the same server check and failure counting.
            this.txtId.Text = "easypanme";
            this.txtPass.Text = "1111";
            this.Button_save_Click(sender, e);
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Button_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank ID or password returns silently, with no message and without counting as
                // a failure.
                if ((this.txtId.Text.Trim() == "") || (this.txtPass.Text.Trim() == ""))
                {
                    return;
                }
                if (CallApiService.GetUserRegister(this.txtId.Text, this.txtPass.Text) != null)
                {
                    // This is the record given to regi_insert: element 0 is the typed ID and
                    // element 1 is what zion_runner2 returns for it.
                    string[] strArray = new string[] { "", "" };
                    strArray[0] = this.txtId.Text;
                    strArray[1] = this.sys.zion_runner2(this.txtId.Text);
                    this.sys.regi_insert(strArray);
                    this.ins = this.sys.check_version();
                    // Only a positive result counts as success. Zero or below falls through to the
                    // failure message and the attempt counter.
                    if (this.ins > 0)
                    {
                        XtraMessageBox.Show(this.sys.zion_runner("235 145 178 235 163 190 236 159 178 194 130 236 154 139 235 160 183 235 147 165 236 151 181 236 136 181 235 137 139 235 136 174 194 173"));
                        this.strId = this.sys.strId;
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception is logged and then handled like a rejected login, so it shows the
                // same message and counts toward the limit.
                this.exception(exception.ToString());
            }
            XtraMessageBox.Show(this.sys.zion_runner("235 163 159 234 181 155 236 159 190 194 130 236 163 154 235 176 143 234 179 189 29 235 165 158 236 165 131 195 170 236 151 137 236 136 170 235 137 149 235 137 167 195 179"));
            if (this.count > 3)
            {
                base.Close();
            }
            this.count++;
        }

        private void exception(string ee)
        {
            // Any error while logging is swallowed, so a failure here cannot stop the failure
            // message that follows.
            try
            {
                DataSet set = new DataSet();
                // Reads the existing log first so that new entries are appended, because the whole
                // file is rewritten on every call.
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                {
                    set.ReadXml(Application.StartupPath + @"\err.log");
                }
                if (!set.Tables.Contains("log"))
                {
                    set.Tables.Add("log");
                }
                if (!set.Tables["log"].Columns.Contains("list"))
                {
                    set.Tables["log"].Columns.Add("list");
                }
                DataRow row = set.Tables["log"].NewRow();
                // Each entry is the local timestamp, a newline, and then the full exception text.
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                set.Tables["log"].Rows.Add(row);
                set.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new LabelControl();
            this.label2 = new LabelControl();
            this.p1 = new TextEdit();
            this.p2 = new TextEdit();
            this.p3 = new TextEdit();
            this.p4 = new TextEdit();
            this.p5 = new TextEdit();
            this.label3 = new LabelControl();
            this.label4 = new LabelControl();
            this.label5 = new LabelControl();
            this.label6 = new LabelControl();
            this.groupBox1 = new GroupBox();
            this.s2 = new TextEdit();
            this.label9 = new LabelControl();
            this.s1 = new TextEdit();
            this.label8 = new LabelControl();
            this.label7 = new LabelControl();
            this.textBox7 = new TextEdit();
            this.Button_save = new SimpleButton();
            this.Button_cancel = new SimpleButton();
            this.panel1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.groupBox2 = new GroupBox();
            this.txtPass = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.txtId = new TextEdit();
            this.btnDemo = new SimpleButton();
            ((ISupportInitialize)this.p1.Properties).BeginInit();
            ((ISupportInitialize)this.p2.Properties).BeginInit();
            ((ISupportInitialize)this.p3.Properties).BeginInit();
            ((ISupportInitialize)this.p4.Properties).BeginInit();
            ((ISupportInitialize)this.p5.Properties).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.s2.Properties).BeginInit();
            ((ISupportInitialize)this.s1.Properties).BeginInit();
            ((ISupportInitialize)this.textBox7.Properties).BeginInit();
            ((ISupportInitialize)this.panel1).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.txtPass.Properties).BeginInit();
            ((ISupportInitialize)this.txtId.Properties).BeginInit();
            base.SuspendLayout();
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label1.Appearance.ForeColor = Color.Black;
            this.label1.Location = new Point(0x5e, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x68, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "제품을 등록합니다.";
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label2.Appearance.ForeColor = Color.Black;
            this.label2.Location = new Point(0x2c, 0x1f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xcc, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "아래에 이지판매재고관리 홈페이지의 ";
            this.p1.ImeMode = ImeMode.Alpha;
            this.p1.Location = new Point(20, 0x2b);
            this.p1.Name = "p1";
            this.p1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.p1.Properties.Appearance.Options.UseFont = true;
            this.p1.Properties.CharacterCasing = CharacterCasing.Upper;
            this.p1.Properties.MaxLength = 4;
            this.p1.Size = new Size(40, 0x12);
            this.p1.TabIndex = 2;
            this.p2.ImeMode = ImeMode.Alpha;
            this.p2.Location = new Point(0x48, 0x2b);
            this.p2.Name = "p2";
            this.p2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.p2.Properties.Appearance.Options.UseFont = true;
            this.p2.Properties.CharacterCasing = CharacterCasing.Upper;
            this.p2.Properties.MaxLength = 4;
            this.p2.Size = new Size(40, 0x12);
            this.p2.TabIndex = 3;
            this.p3.ImeMode = ImeMode.Alpha;
            this.p3.Location = new Point(0x7c, 0x2b);
            this.p3.Name = "p3";
            this.p3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.p3.Properties.Appearance.Options.UseFont = true;
            this.p3.Properties.CharacterCasing = CharacterCasing.Upper;
            this.p3.Properties.MaxLength = 4;
            this.p3.Size = new Size(40, 0x12);
            this.p3.TabIndex = 4;
            this.p4.ImeMode = ImeMode.Alpha;
            this.p4.Location = new Point(0xb0, 0x2b);
            this.p4.Name = "p4";
            this.p4.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.p4.Properties.Appearance.Options.UseFont = true;
            this.p4.Properties.CharacterCasing = CharacterCasing.Upper;
            this.p4.Properties.MaxLength = 4;
            this.p4.Size = new Size(40, 0x12);
            this.p4.TabIndex = 5;
            this.p5.ImeMode = ImeMode.Alpha;
            this.p5.Location = new Point(0xe4, 0x2b);
            this.p5.Name = "p5";
            this.p5.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.p5.Properties.Appearance.Options.UseFont = true;
            this.p5.Properties.CharacterCasing = CharacterCasing.Upper;
            this.p5.Properties.MaxLength = 4;
            this.p5.Size = new Size(40, 0x12);
            this.p5.TabIndex = 6;
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label3.Location = new Point(60, 0x2f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(6, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "-";
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label4.Location = new Point(0x70, 0x2f);
            this.label4.Name = "label4";
            this.label4.Size = new Size(6, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "-";
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label5.Location = new Point(0xa4, 0x2f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(6, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "-";
            this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label6.Location = new Point(0xd8, 0x2f);
            this.label6.Name = "label6";
            this.label6.Size = new Size(6, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "-";
            this.groupBox1.Controls.Add(this.s2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.s1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.p2);
            this.groupBox1.Controls.Add(this.p3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.p5);
            this.groupBox1.Controls.Add(this.p4);
            this.groupBox1.Controls.Add(this.p1);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9f);
            this.groupBox1.Location = new Point(0x152, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x120, 0x87);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "제품 등록";
            this.s2.ImeMode = ImeMode.Alpha;
            this.s2.Location = new Point(0x58, 0x63);
            this.s2.Name = "s2";
            this.s2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.s2.Properties.Appearance.Options.UseFont = true;
            this.s2.Properties.CharacterCasing = CharacterCasing.Upper;
            this.s2.Properties.MaxLength = 8;
            this.s2.Size = new Size(0x48, 0x12);
            this.s2.TabIndex = 0xf;
            this.label9.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label9.Location = new Point(0x4c, 0x67);
            this.label9.Name = "label9";
            this.label9.Size = new Size(6, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "-";
            this.s1.ImeMode = ImeMode.Alpha;
            this.s1.Location = new Point(20, 0x63);
            this.s1.Name = "s1";
            this.s1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.s1.Properties.Appearance.Options.UseFont = true;
            this.s1.Properties.CharacterCasing = CharacterCasing.Upper;
            this.s1.Properties.MaxLength = 6;
            this.s1.Size = new Size(0x38, 0x12);
            this.s1.TabIndex = 13;
            this.label8.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label8.Location = new Point(8, 0x4d);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x34, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "등록번호:";
            this.label7.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label7.Location = new Point(8, 0x15);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x34, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "제품번호:";
            this.textBox7.Location = new Point(0, 0);
            this.textBox7.Name = "textBox7";
            this.textBox7.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.textBox7.Properties.Appearance.Options.UseFont = true;
            this.textBox7.Size = new Size(100, 0x12);
            this.textBox7.TabIndex = 0;
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Location = new Point(0x83, 0xc2);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new Size(0x4c, 0x19);
            this.Button_save.TabIndex = 13;
            this.Button_save.Text = "확인";
            this.Button_save.Click += new EventHandler(this.Button_save_Click);
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new Point(0xd7, 0xc2);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new Size(0x4c, 0x19);
            this.Button_cancel.TabIndex = 14;
            this.Button_cancel.Text = "취소";
            this.Button_cancel.Click += new EventHandler(this.Button_cancel_Click);
            this.panel1.Appearance.BackColor = SystemColors.ControlDarkDark;
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(4, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x120, 0x4a);
            this.panel1.TabIndex = 20;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.labelControl1.Appearance.ForeColor = Color.Black;
            this.labelControl1.Location = new Point(0x3f, 0x34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0xa4, 12);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "로그인정보를 입력해주십시요.";
            this.groupBox2.Controls.Add(this.txtPass);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.txtId);
            this.groupBox2.Font = new System.Drawing.Font("굴림", 9f);
            this.groupBox2.Location = new Point(4, 0x61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x120, 0x5c);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "제품 등록(웹 로그인)";
            this.txtPass.ImeMode = ImeMode.Alpha;
            this.txtPass.Location = new Point(0x71, 0x35);
            this.txtPass.Name = "txtPass";
            this.txtPass.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.txtPass.Properties.Appearance.Options.UseFont = true;
            this.txtPass.Properties.MaxLength = 20;
            this.txtPass.Properties.PasswordChar = '*';
            this.txtPass.Size = new Size(0x68, 0x12);
            this.txtPass.TabIndex = 11;
            this.txtPass.KeyPress += new KeyPressEventHandler(this.txtPass_KeyPress);
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.labelControl2.Location = new Point(0x1c, 0x38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x34, 12);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "패스워드:";
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.labelControl3.Location = new Point(40, 0x20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(40, 12);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "아이디:";
            this.txtId.ImeMode = ImeMode.Alpha;
            this.txtId.Location = new Point(0x71, 0x1d);
            this.txtId.Name = "txtId";
            this.txtId.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.txtId.Properties.Appearance.Options.UseFont = true;
            this.txtId.Properties.MaxLength = 30;
            this.txtId.Size = new Size(0x68, 0x12);
            this.txtId.TabIndex = 10;
            this.btnDemo.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.btnDemo.Appearance.Options.UseFont = true;
            this.btnDemo.Location = new Point(4, 0xc2);
            this.btnDemo.Name = "btnDemo";
            this.btnDemo.Size = new Size(0x61, 0x19);
            this.btnDemo.TabIndex = 0x15;
            this.btnDemo.Text = "체험판 사용";
            this.btnDemo.Click += new EventHandler(this.btnDemo_Click);
            this.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Appearance.Options.UseFont = true;
            base.AutoScaleBaseSize = new Size(6, 14);
            base.ClientSize = new Size(0x12f, 0xe2);
            base.Controls.Add(this.btnDemo);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.Button_cancel);
            base.Controls.Add(this.Button_save);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.LookAndFeel.SkinName = "VS2010";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "INPUTSERIAL";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "환영합니다";
            ((ISupportInitialize)this.p1.Properties).EndInit();
            ((ISupportInitialize)this.p2.Properties).EndInit();
            ((ISupportInitialize)this.p3.Properties).EndInit();
            ((ISupportInitialize)this.p4.Properties).EndInit();
            ((ISupportInitialize)this.p5.Properties).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.s2.Properties).EndInit();
            ((ISupportInitialize)this.s1.Properties).EndInit();
            ((ISupportInitialize)this.textBox7.Properties).EndInit();
            ((ISupportInitialize)this.panel1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)this.txtPass.Properties).EndInit();
            ((ISupportInitialize)this.txtId.Properties).EndInit();
            base.ResumeLayout(false);
        }

        private void txtPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the password box submits the form just like the OK button.
            if (e.KeyChar == '\r')
            {
                this.Button_save_Click(sender, e);
            }
        }
    }
}
