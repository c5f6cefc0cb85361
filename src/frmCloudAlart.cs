/*
 * Shows a fixed-size notice that the usage allowed by the current plan has been exceeded, with the
 * account ID and plan name that the caller passes in. The close button closes the form, and the
 * other button opens a web page. DialogResult is set to Cancel in the constructor, and neither
 * button changes it.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars.Alerter;
using MySql.Data.MySqlClient;

using System.Data.Odbc;

using System.Diagnostics;
using DevExpress.XtraEditors.Controls;

namespace selvalin
{
    public class frmCloudAlart : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.TextEdit textBox7;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblPlan;
        private DevExpress.XtraEditors.LabelControl lblId;
        private System.ComponentModel.Container components;

        public frmCloudAlart(string strSerialKeyWebId, string strKTCloudPlanName)
        {
            // 버튼의 후속처리 값 저장
            this.DialogResult = DialogResult.Cancel;

            // The labels exist only after InitializeComponent runs, so filling them earlier would
            // throw a null reference, and the designer texts would otherwise remain.
            InitializeComponent();

            this.lblId.Text = strSerialKeyWebId;
            this.lblPlan.Text = strKTCloudPlanName;
        }
      
        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox7 = new DevExpress.XtraEditors.TextEdit();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblPlan = new DevExpress.XtraEditors.LabelControl();
            this.lblId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(0, 0);
            this.textBox7.Name = "textBox7";
            this.textBox7.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.textBox7.Properties.Appearance.Options.UseFont = true;
            this.textBox7.Size = new System.Drawing.Size(100, 18);
            this.textBox7.TabIndex = 0;
            // 
            // Button_save
            // 
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Location = new System.Drawing.Point(188, 189);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(145, 25);
            this.Button_save.TabIndex = 13;
            this.Button_save.Text = "요금제변경 바로가기";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new System.Drawing.Point(341, 189);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(76, 25);
            this.Button_cancel.TabIndex = 14;
            this.Button_cancel.Text = "닫기";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblPlan);
            this.groupBox2.Controls.Add(this.lblId);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox2.Location = new System.Drawing.Point(12, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(405, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "현재 사용중인 요금제";
            // 
            // lblPlan
            // 
            this.lblPlan.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lblPlan.Location = new System.Drawing.Point(142, 50);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(76, 12);
            this.lblPlan.TabIndex = 14;
            this.lblPlan.Text = "클라우드 프로";
            // 
            // lblId
            // 
            this.lblId.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lblId.Location = new System.Drawing.Point(142, 29);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(67, 12);
            this.lblId.TabIndex = 13;
            this.lblId.Text = "sollerex";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Location = new System.Drawing.Point(16, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 12);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "현재 사용중인 요금제:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Location = new System.Drawing.Point(96, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 12);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "아이디:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Location = new System.Drawing.Point(16, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(272, 12);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "현재 사용중인 요금제의 사용량을 초과하였습니다.";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "이지판매재고관리를 사용해 주셔서 감사합니다.";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl4.Location = new System.Drawing.Point(16, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(400, 12);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "상위요금제로 변경시 즉시 적용되며 더 많은 데이터를 저장할 수 있습니다.";
            // 
            // frmCloudAlart
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(429, 226);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmCloudAlart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "클라우드 서비스 요금제에 따른 사용제한 안내";
            ((System.ComponentModel.ISupportInitialize)(this.textBox7.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            // Closing leaves DialogResult at Cancel.
            this.Close();
        }

        private void Button_save_Click(object sender, EventArgs e)
        {
            // Passes the address to explorer.exe as an argument. The dialog stays open.
            System.Diagnostics.Process.Start("explorer.exe", "https://www.sollerex.example/board/bbs/program_product_link.php");
        }
    }
}
