/*
 * Notice shown after tax invoices are sent: the constructor writes the count into the first label,
 * and the dialog result tells the caller which button closed it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// 전자세금계산서 전송 완료 창: 전송 건수를 보여주고, 확인을 누르면 자동문자설정을 연다.
    /// </summary>
    public class frmTaxMessage : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl Label_count;
        private DevExpress.XtraEditors.LabelControl Label_sms;
        private DevExpress.XtraEditors.SimpleButton Btn_ok;
        private DevExpress.XtraEditors.SimpleButton Btn_close;

        public frmTaxMessage(string count)
        {
            InitializeComponent();
            this.Label_count.Text = count + "건의 전자세금계산서가 국세청으로 전송되었습니다.";
            // Esc, Enter and the title-bar close all leave Cancel; only Btn_ok returns OK.
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.Label_count = new DevExpress.XtraEditors.LabelControl();
            this.Label_sms = new DevExpress.XtraEditors.LabelControl();
            this.Btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Label_count.Location = new System.Drawing.Point(20, 20);
            this.Label_count.Size = new System.Drawing.Size(340, 20);
            this.Label_sms.Location = new System.Drawing.Point(20, 48);
            this.Label_sms.Size = new System.Drawing.Size(340, 20);
            this.Label_sms.Text = "거래처에 발행 안내 문자를 자동으로 보내도록 설정하시겠습니까?";
            this.Btn_ok.Location = new System.Drawing.Point(190, 84);
            this.Btn_ok.Size = new System.Drawing.Size(80, 26);
            this.Btn_ok.Text = "자동문자설정";
            this.Btn_ok.DialogResult = DialogResult.OK;
            this.Btn_close.Location = new System.Drawing.Point(280, 84);
            this.Btn_close.Size = new System.Drawing.Size(80, 26);
            this.Btn_close.Text = "닫기";
            this.Btn_close.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.Btn_close;
            this.CancelButton = this.Btn_close;
            this.ClientSize = new System.Drawing.Size(380, 124);
            this.Controls.Add(this.Label_count);
            this.Controls.Add(this.Label_sms);
            this.Controls.Add(this.Btn_ok);
            this.Controls.Add(this.Btn_close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "전송 완료";
            this.ResumeLayout(false);
        }
    }
}
