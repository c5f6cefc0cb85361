/*
 * Shows a print preview of either an XtraReport or a bare PrintingSystem, with print, export, mail
 * and close on a tool strip. Both constructors keep the PrintingSystem in ps, which the preview
 * control, printing and image export all share. Export and mail read static state left on clsExcel
 * and clsSendMail by the calling screen. Closing the form clears that state, so a later preview
 * starts without Excel mode or the mail button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    /// <summary>
    /// 인쇄 미리보기 창: 보고서(XtraReport) 또는 PrintingSystem 의 문서를 보여주고 인쇄/내보내기
    /// </summary>
    public partial class Print_diagram : DevExpress.XtraEditors.XtraForm
    {
        private PrintingSystem ps;
        /// <summary>
        /// Null when the form is built from a PrintingSystem; mailing exports this report to PDF.
        /// </summary>
        private XtraReport report;
        private string title;

        private DevExpress.XtraPrinting.Control.PrintControl printControl;
        private ToolStrip toolStrip;
        private ToolStripButton btnPrint;
        private ToolStripButton btnExport;
        private ToolStripButton btnMail;
        private ToolStripButton btnClose;

        /// <summary>
        /// 보고서 미리보기
        /// </summary>
        public Print_diagram(XtraReport report, string title, bool option)
        {
            // The document is built before its PrintingSystem is taken, so the preview opens with
            // pages already laid out.
            report.CreateDocument();
            this.ps = report.PrintingSystem;
            this.report = report;
            this.title = title;
            InitializeComponent();
        }

        /// <summary>
        /// 그리드 등 PrintingSystem 미리보기 (링크의 문서를 만들어 보여줌)
        /// </summary>
        public Print_diagram(PrintingSystem ps, string title, bool option)
        {
            // report stays null on this path, so the mail button stays hidden, because Load shows
            // it only when report is set.
            this.ps = ps;
            this.title = title;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.printControl = new DevExpress.XtraPrinting.Control.PrintControl();
            this.toolStrip = new ToolStrip();
            this.btnPrint = new ToolStripButton();
            this.btnExport = new ToolStripButton();
            this.btnMail = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();

            this.btnPrint.Text = "인쇄";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 그리드를 넘겨받은 경우(clsExcel.Get_GridControl) 엑셀로, 그 밖에는 이미지로 내보냄
            this.btnExport.Text = clsExcel.Get_GridControl != null ? "엑셀" : "내보내기";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnMail.Text = "메일";
            this.btnMail.Click += new EventHandler(this.btnMail_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnPrint, this.btnExport, this.btnMail, this.btnClose });

            this.printControl.Dock = DockStyle.Fill;
            this.printControl.Zoom = 1.0;
            this.printControl.PrintingSystem = this.ps;

            this.ClientSize = new Size(900, 700);
            this.Controls.Add(this.printControl);
            this.Controls.Add(this.toolStrip);
            this.Font = new Font("굴림", 9F);
            this.Name = "Print_diagram";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = this.title + " 미리보기";
            // 주문서 인쇄(INPUTORDER)에서 메일 발송을 넘겨받은 보고서에만 메일 버튼을 보임
            this.Load += (s, e) => this.btnMail.Visible = clsSendMail.Chk_send_mail_print_diagram && this.report != null;
            this.FormClosed += new FormClosedEventHandler(this.Print_diagram_FormClosed);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.ps.PrintDlg();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (clsExcel.Get_GridControl != null)
            {
                // 엑셀 여백은 포인트 단위로 하단, 상단, 좌측, 우측 순 (인쇄 여백은 1/100 인치)
                clsExcel.margin = new double[] { this.ps.PageMargins.Bottom * 0.72, this.ps.PageMargins.Top * 0.72, this.ps.PageMargins.Left * 0.72, this.ps.PageMargins.Right * 0.72 };
                // clsExcel.margin is set before the export reads it; for example, a margin of 100
                // hundredths of an inch becomes 72 points.
                clsExcel.Excel_Export(this.title);
                return;
            }

            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog1.Filter = "PNG 파일 (*.png)|*.png|JPEG 파일 (*.jpg)|*.jpg";
                saveFileDialog1.FileName = this.title;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is 1-based, so 2 is the JPEG entry and any other choice writes
                    // PNG.
                    this.ps.ExportToImage(saveFileDialog1.FileName, saveFileDialog1.FilterIndex == 2 ? ImageFormat.Jpeg : ImageFormat.Png);
                }
            }
        }

        private void btnMail_Click(object sender, EventArgs e)
        {
            DataTable admin = clsSendMail.Get_Admin_Mail();
            DataTable office = clsSendMail.Get_Office(clsSendMail.OFFICE_NUM);
            string sendMail = admin.Rows.Count > 0 ? admin.Rows[0]["메일주소"].ToString() : "";
            string receiveMail = office.Rows.Count > 0 ? office.Rows[0]["메일주소"].ToString() : "";
            // If either address fails the check, nothing is sent; the message names the customer
            // record when only the receiver is wrong, and the settings otherwise.
            if (!clsSendMail.IsValidEmail(sendMail) || !clsSendMail.IsValidEmail(receiveMail))
            {
                XtraMessageBox.Show((clsSendMail.IsValidEmail(sendMail) ? "거래처" : "환경설정") + "의 메일주소를 확인해 주세요.", "정보");
                return;
            }

            clsSendMail.SendMail_FileName = clsSendMail.Ret_PDF_FileName(clsSendMail.WebID);
            string file = Path.Combine(Path.GetTempPath(), clsSendMail.SendMail_FileName);
            // The PDF is written to the temp folder under a name built from WebID and uploaded;
            // the mail record is written only after the upload succeeds.
            this.report.ExportToPdf(file);
            if (clsSendMail.FtpUpload(file))
            {
                if (clsSendMail.DB_Mail_Send(this.title, admin.Rows[0]["사업장명"].ToString(), office.Rows[0]["거래처명"].ToString(), sendMail, receiveMail))
                    XtraMessageBox.Show(this.title + "를 " + receiveMail + "(으)로 발송하였습니다.", "정보");
                else
                    XtraMessageBox.Show("메일 전송을 실패하였습니다.\r\n잠시후 다시 실행해 주세요.", "정보");
            }
            // The temp PDF is removed whether or not the upload or the send succeeded.
            clsSendMail.File_Del(file);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Print_diagram_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resetting the shared flags here keeps the next preview from inheriting Excel export
            // mode or the mail button.
            clsExcel.Excel_Export_End();
            clsSendMail.Chk_send_mail_print_diagram = false;
        }
    }
}
