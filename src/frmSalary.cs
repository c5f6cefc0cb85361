/*
 * Shows a monthly payroll register and acts on the rows the user checks. On load, Init picks the
 * default register month and payment date from the configured salary day, fills the default paying
 * bank, this month's memo and mail text, and the insurance rate labels. Fill_Data then loads the
 * employee rows for the month in date_search, the summary rows, and the stored memo and mail text.
 * gridMain_DatTable turns the checked grid rows into a table. That table feeds the payslip
 * reports, the per-employee email in Send_Mail_API, Add_Payment's status change and the
 * Calls/Inouts ledger entries in Insert_InOuts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace selvalin
{
    //급여
    public partial class frmSalary : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Screen key given to the constructor; Load passes it to Form_Location_Load to restore
        /// this screen's position.
        /// </summary>
        private string type = "";
        private bool preview;
        String[] check = {"1", "0"};
        /// <summary>
        /// Compared with the current count of active TaxFree code rows when the personal salary
        /// dialog closes; any mismatch forces a reload of the register.
        /// </summary>
        private int tax_free_count = 0;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barbtn_input_salry_personal;
        private DevExpress.XtraBars.BarButtonItem BarButtonDelete;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarSubItem Context_view;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.DateEdit date_search;
        private DevExpress.XtraEditors.LabelControl lbl_salary_month;
        private DevExpress.XtraEditors.SimpleButton btn_search;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridMainView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUserCd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUserNm;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPosition;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkDay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkNight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkExtend;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWorkHoliday;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBasePay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPositionPay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtendPay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNightPay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHolidayPay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotal1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCost1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCost2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCost3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCost4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCost5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalPay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxIncome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxLocal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxHealth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxLongTerm;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxPension;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxEmploy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxAccident;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotal2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotal3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPaymentYN;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridMid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridMidView;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTaxIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTaxLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTaxHealth;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTaxLongTerm;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTaxPension;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTaxEmploy;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTaxAccident;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTotal;
        private DevExpress.XtraEditors.SimpleButton btn_inouts;
        private DevExpress.XtraBars.BarButtonItem BarButtonSalaryPrint;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpsiCheckEdit;
        private DevExpress.XtraBars.BarButtonItem BarButtonSendEmail;
        private DevExpress.XtraPrinting.PrintingSystem printSalary;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink;
        private System.Windows.Forms.ContextMenuStrip Menu;
        private System.Windows.Forms.ToolStripMenuItem Menuitem_insert;
        private System.Windows.Forms.ToolStripMenuItem Menuitem_fix;
        private System.Windows.Forms.ToolStripMenuItem Menuitem_delete;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxOth;
        private DevExpress.XtraGrid.Columns.GridColumn colSumTaxOth;
        private System.Windows.Forms.ToolStripMenuItem Menuitem_usersalary_fix;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Menuitem_payment;
        private System.Windows.Forms.ToolStripMenuItem Menuitem_payment_cancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraEditors.MemoEdit memo_bigo;
        private DevExpress.XtraEditors.RadioGroup radioGridBandFix;
        private System.Windows.Forms.ToolStripMenuItem Menuitem_allcheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ToolStripMenuItem Menuitem_allcheck_cancel;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit memo_mail_subject;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit date_payment;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lbl_rate_accident;
        private DevExpress.XtraEditors.LabelControl lbl_rate_employ;
        private DevExpress.XtraEditors.LabelControl lbl_rate_long;
        private DevExpress.XtraEditors.LabelControl lbl_rate_health;
        private DevExpress.XtraEditors.LabelControl lbl_rate_pension;
        private DevExpress.XtraEditors.MemoEdit memo_mail_content;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.CheckEdit chkBigo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmail;
        private DevExpress.XtraEditors.LabelControl lbl_rate_employ2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraBars.BarButtonItem BarButtonPayment;
        private DevExpress.XtraBars.BarButtonItem BarButtonPaymentCancel;
        private DevExpress.XtraBars.BarButtonItem BarButtonRateModi;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private System.Windows.Forms.ToolStripMenuItem 미지급만선택ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 지급만선택ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 전체선택ToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem barbtn_input_salry_user;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton btn_point_reflash;
        private DevExpress.XtraEditors.LabelControl lbl_Point;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lbl_webID;
        private DevExpress.XtraBars.PopupMenu popupPrint;
        private DevExpress.XtraBars.BarButtonItem PopBtnSalaryPrint;
        private DevExpress.XtraBars.BarButtonItem PopBtnSalaryPersonalPrint;
        private DevExpress.XtraEditors.TextEdit txt_pay_bank;
        private DevExpress.XtraEditors.SimpleButton btn_payment_bank;
        private selvalin.UC.ucTitleLbl ucTitleLbl1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.LinkLabel linkLbl_charge;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private selvalin.UC.ucTitleLbl ucTitleLbl2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOthPay;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraEditors.SimpleButton btnRegisterWebid;

        /// <summary>
        /// InitializeComponent has to create the designer controls before xml_load and the icon
        /// setup can touch the form; type is kept for the Load handler.
        /// </summary>
        public frmSalary(String type, MAIN mainform)
        {
            InitializeComponent();

            preview = false;

            this.xml_load();
            this.type = type;

            SelvaLin_Common.Set_Form_Icon(this, "급여");
        }

        /// <summary>
        /// Restores the saved position for this screen key, then initialises defaults. Any
        /// exception goes to the connection's exception handler instead of propagating, so the form
        /// still opens.
        /// </summary>
        private void frmSalary_Load(object sender, EventArgs e)
        {
            try
            {
                SelvaLin_Common.Form_Location_Load(this, type);

                Init();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the screen's defaults from the Admin settings. It does not load the register
        /// itself; Fill_Data does that.
        /// </summary>
        private void Init()
        {
            //급여기준일
            int date_result = DB_Admin.Select_Salary_Date();
            // Clamps the configured salary day to the current month's length. For example, a day
            // of 31 in a 30-day month becomes 30.
            if(DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month) < date_result)
            {
                date_result = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            }

            // A configured day of 0 maps to day 1, because a DateTime cannot be built with day 0.
            date_search.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, date_result == 0 ? 1 : date_result);

            //지급일
            date_payment.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, date_result == 0 ? 1 : date_result);

            //지급계좌 Default 설정
            int bank_num = DB_Admin.Value_Int("select salary_bank_num from Admin");
            // Starts at 0 so the bank lookups only run when a salary bank is configured; otherwise
            // the bank text and Tag keep their designer values.
            object bank = 0;
            if(bank_num != 0)
            {
                bank = DBCONN_Helper.mdbconn.ExcuteScalar("SELECT CONCAT(baname, ' ', banumber) as bank_info FROM Bank WHERE num = " + bank_num);
                // A scalar result whose text is "0" is shown as an empty bank instead of the
                // digit.
                txt_pay_bank.Text = bank.ToString() == "0" ? "" : bank.ToString();

                var bank_cd = DBCONN_Helper.mdbconn.ExcuteScalar("SELECT num FROM Bank WHERE num = " + bank_num);
                string b_cd = string.Empty;
                b_cd = bank_cd.ToString() == "0" ? "" : bank_cd.ToString();

                // The bank's num is kept in Tag as text; Insert_InOuts writes it as the paying
                // account number (out_num) of each transfer.
                txt_pay_bank.Tag = b_cd;
            }

            chkBigo.Checked = false;

            // Reads the month's stored memo and mail text. When the month has no row, the three
            // editors keep their current contents.
            DataTable dtOth = DB_SALARY_LIST.Select_Oth(date_search.DateTime);
            if(dtOth.Rows.Count > 0)
            {
                DataRow dr = dtOth.Rows[0];
                memo_bigo.EditValue = dr["bigo"].ToString();
                memo_mail_subject.EditValue = dr["mail_subject"].ToString();
                memo_mail_content.EditValue = dr["mail_message"].ToString();
            }

            DataTable dtRate = DB_Admin.Select();
            // Only the first Admin row is read, and each rate is shown with a percent sign
            // appended, so a stored 4.5 reads "4.5%".
            if(dtRate != null && dtRate.Rows.Count > 0)
            {
                lbl_rate_pension.Text = dtRate.Rows[0]["rate_pension_A"] + "%";
                lbl_rate_health.Text = dtRate.Rows[0]["rate_health_A"] + "%";
                lbl_rate_employ.Text = dtRate.Rows[0]["rate_employ_A"] + "%";
                lbl_rate_long.Text = dtRate.Rows[0]["rate_long_A"] + "%";
                lbl_rate_accident.Text = dtRate.Rows[0]["rate_accident_A"] + "%";
                lbl_rate_employ2.Text = dtRate.Rows[0]["rate_employ2_A"] + "%";
            }

            // Freezes the first four bands on the left so the employee identity columns stay
            // visible while scrolling sideways through the pay columns.
            gridBand1.Fixed = FixedStyle.Left;
            gridBand2.Fixed = FixedStyle.Left;
            gridBand3.Fixed = FixedStyle.Left;
            gridBand4.Fixed = FixedStyle.Left;

            this.date_search.Popup += new EventHandler(date_search_Popup);
            this.date_search.ClosePopup();
        }

        /// <summary>
        /// 급여대장 출력
        /// </summary>
        private void Fill_Data()
        {
            // Shows the wait panel and wait cursors, then loads the register, the summary grid and
            // the memo fields for the month in date_search.
            try
            {
                show_wait();
                this.Cursor = Cursors.WaitCursor;
                gridMain.Cursor = Cursors.WaitCursor;
                gridMain.DataSource = DB_SALARY_LIST.Select(date_search.DateTime);
                gridMid.DataSource = DB_SALARY_LIST.Select_Bottom(date_search.DateTime);

                DataTable dtOth = DB_SALARY_LIST.Select_Oth(date_search.DateTime);

                // Replaces whatever is in the memo and mail editors with the values stored for the
                // selected month.
                memo_mail_subject.EditValue = dtOth.Rows[0]["mail_subject"];
                memo_mail_content.EditValue = dtOth.Rows[0]["mail_message"];
                memo_bigo.EditValue = dtOth.Rows[0]["bigo"];

            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
            // Restoring the cursors and hiding the wait panel sits after the catch. Because the
            // catch swallows the exception, this runs on both success and failure.
            this.Cursor = Cursors.Arrow;
            gridMain.Cursor = Cursors.Arrow;
            Panel_wait.Hide();
        }

        /// <summary>
        /// 급여내역 더블 클릭
        /// </summary>
        private void Modi_Data()
        {

            try
            {
                // The personal salary entry needs a base pay first. When BASE_PAY is 0 and the
                // user answers Yes, the user salary edit menu item is run instead. Answering No
                // still opens the personal dialog.
                DataRow dr = gridMainView.GetFocusedDataRow();
                if (Convert.ToInt64(dr["BASE_PAY"]).Equals(0))
                {
                    if (MessageBox.Show("기본 급여가 설정되지 않았습니다. 기본급여를 설정하시겠습니까?\r\n" +
                        "기본급여 설정 후 더블클릭을 하시면 지급내역(비과세)부분을 입력하실 수 있습니다.",
                        "기본급여 미설정", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                    {
                        Menuitem_usersalary_fix.PerformClick();
                        return;
                    }
                }
                Show_frmSalary_Personal(dr);
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// 이메일 전송
        /// </summary>
        private bool Send_Mail_API(DataTable dt)
        {
            // For each row, builds a one-row payslip, exports it as a JPEG into the startup
            // folder, uploads it, and sends it through the email API. Sent rows are then marked
            // mailed. Points are charged only once every row has succeeded.
            show_wait();
            this.Cursor = Cursors.WaitCursor;
            gridMain.Cursor = Cursors.WaitCursor;

            // 회사명 가져오기
            string companyNm = DB_Admin.Value("select company_name from Admin");

            // 제목
            string subject = memo_mail_subject.Text.Replace("#", companyNm);

            // 내용
            string content = memo_mail_content.Text.Replace("#", companyNm);

            // 발송자 이메일 가져오기
            string snd_email = DB_Admin.Value("select email from Admin");

            // 메일 발송
            foreach(DataRow drMailItem in dt.Rows)
            {
                // Report 변수 세팅 
                var report = Get_rptSalary_Personal(drMailItem);

                MemoryStream stream = new MemoryStream();
                report.ExportOptions.Image.Format = System.Drawing.Imaging.ImageFormat.Jpeg;

                // The name is "sa_" followed by a yyMMddHHmmssfff timestamp, so exports made in
                // different milliseconds get different names.
                string imgFileName = "sa_" + String.Format("{0}.jpg", DateTime.Now.ToString("yyMMddHHmmssfff"));

                report.ExportToImage(string.Format("{0}\\{1}", Application.StartupPath, imgFileName));

                // The uploaded name that FtpUpload returns, not the local file name, is what goes
                // into the email request.
                string outputImgFile = clsEasyFax.FtpUpload(imgFileName, FtpType.Salary);

                try
                {
                    // 메일 발송: SendEmail answers null when the service did not take the mail,
                    // which is handled as a failed send.
                    string sent = CallApiService.SendEmail(new ClsSendEmail
                    {
                        file_name = outputImgFile,
                        ord_keyindex = 0,
                        ord_adate = "",
                        webid = clsEasyFax.WebID,
                        snd_nm = "",
                        res_nm = "",
                        snd_mail = snd_email,                       
                        res_mail = DBCONN_Helper.mdbconn.Db_user_load(Convert.ToInt32(drMailItem["USERS_NUM"]))[23],
                        snd_gb = (int)SaleType.SEND_TYPE_E_SUPPLYING,
                        mail_subject = subject,
                        mail_message = content
                    });
                    if (sent == null)
                    {
                        throw new Exception("이메일 전송 실패: " + drMailItem["UNAME"]);
                    }
                    // Marks the month's row mailed, which the resend warning reads.
                    DBCONN_Helper.mdbconn.ExcuteNonQuery("UPDATE Users_Salary_List SET mail_send_yn = '전송' WHERE num = " + Convert.ToInt64(drMailItem["NUM"]));
                }
                catch (Exception ex)
                {
                    // The first failure ends the loop and returns false. Rows already sent stay
                    // marked '전송', and no points are deducted for them, because the deduction only
                    // runs after the loop.
                    DBCONN_Helper.mdbconn.exception(ex.ToString());

                    MessageBox.Show("이메일 전송을 실패하였습니다.", "확인");

                    this.Cursor = Cursors.Arrow;
                    gridMain.Cursor = Cursors.Arrow;

                    this.Panel_wait.Hide();
                    return false;
                }
            }

            this.Cursor = Cursors.Arrow;
            gridMain.Cursor = Cursors.Arrow;
            Panel_wait.Hide();

            // The deduction count is the number of rows passed in, which at this point were all
            // sent.
            CallApiService.DeductUserPoint(clsEasyFax.WebID, dt.Rows.Count, CallApiService.SmsType.SALARY, null);

            MessageBox.Show("이메일 전송을 완료하였습니다.", "확인");
            // Refreshes through the refresh bar button, so the register shows the updated mail
            // status.
            BarButtonReflash.PerformClick();

            return true;
        }

        /// <summary>
        /// 화면 title 설정
        /// </summary>
        /// <param name="type">화면구분</param>
        /// <param name="name">화면 제목</param>
        /// <returns></returns>
        private string setting_title(String type, String name)
        {
            // Returns the given name followed by "-" and the connection's office title. If
            // anything throws, the name comes back unchanged.
            try
            {
                if (SelvaLin_Common.main.handl.Count != 0)
                {
                    for (int i = 0; i < SelvaLin_Common.main.handl.Count; i++)
                    {
                        Control.FromChildHandle((IntPtr)SelvaLin_Common.main.handl[i]);
                    }
                }
                name = name + "-" + DBCONN_Helper.mdbconn.office_title;
            }
            catch (Exception err)
            {
                DBCONN_Helper.mdbconn.exception(err.ToString());
            }
            return name;
        }

        /// <summary>
        /// 부서별사원등록
        /// </summary>
        private void Show_INPUTUSER()
        {
            // With no focused row, the user is offered the department employee registration
            // screen. With a focused row, that employee's user record opens modally, and the
            // register reloads when the dialog returns OK.
            if (gridMainView.GetFocusedDataSourceRowIndex() < 0)
            {
                if (MessageBox.Show("사원을 선택 후 급여정보를 등록하십시오.\r\n기초자료-부서별사원등록에서 사원을 등록하시겠습니까?",
                    "확인", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                {
                    INPUTBASIC form = new INPUTBASIC("부서별사원등록", SelvaLin_Common.main, SelvaLin_Common.main.id, DBCONN_Helper.mdbconn);
                    // The registration form is shown only when can_open allows it. Its handle is
                    // added to the main form's handle list, and it opens modelessly.
                    if (form.can_open())
                    {
                        form.Text = setting_title("INPUTBASIC", "부서별사원등록");
                        form.serial = "";
                        SelvaLin_Common.main.handl.Add(form.Handle);
                        form.Show();
                    }
                    form = null;
                }
            }
            else
            {
                INPUTUSER inputuser = new INPUTUSER(DBCONN_Helper.mdbconn);
                inputuser.update_fill(Convert.ToInt32(gridMainView.GetFocusedDataRow()["USERS_NUM"]));
                inputuser.Button_addinput_visible = false;
                inputuser.ShowDialog();
                if (inputuser.DialogResult.Equals(DialogResult.OK)) { Fill_Data(); }
            }
        }

        /// <summary>
        /// 급여정보등록 창 오픈
        /// </summary>
        /// <param name="dr"></param>
        private void Show_frmSalary_Personal(DataRow dr)
        {
            // Opens the personal salary entry modally for the given row. The register reloads when
            // the dialog returns OK or when the number of active TaxFree codes differs from
            // tax_free_count.
            frmSalary_Personal frm = new frmSalary_Personal();
            frm._dr = dr;
            frm.ShowDialog();
            if (frm.DialogResult.Equals(DialogResult.OK) || tax_free_count != DB_Comcode.Select("where group_code_id = 'TaxFree' and useyn = 'Y' order by sort").Rows.Count)
            {
                Fill_Data();
            }
        }

        /// <summary>
        /// 급여명세서 양식 가져오기
        /// </summary>
        /// <returns></returns>
        private DevExpress.XtraReports.UI.XtraReport Get_rptSalary_Personal()
        {
            // Builds the payslip report from the checked rows only, copied into a table named
            // "salary_personal". It returns null when nothing is checked, so callers must handle
            // null.
            DataSet ds = new DataSet();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = gridMain_DatTable(true);

            ds.Tables.Add("salary_personal");
            ds.Tables["salary_personal"].Merge(dt);

            //날짜 input param
            String date_s_e = date_search.DateTime.ToString("yyyy년 MM월");

            rptSalary_Personal report = new rptSalary_Personal(date_s_e);
            report.DataSource = ds;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 0)
            {
                report = null;
            }

            return report;
        }

        /// <summary>
        /// 급여명세서 양식 가져오기
        /// </summary>
        /// <returns></returns>
        private DevExpress.XtraReports.UI.XtraReport Get_rptSalary_Personal(DataRow dr)
        {
            // Clone copies only the schema and ImportRow adds this one row, so the report covers a
            // single employee; Send_Mail_API builds one such report per recipient.
            DataSet ds = new DataSet("ds_salary");
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dr.Table.Clone();
            dt.ImportRow(dr);

            ds.Tables.Add(dt);

            //날짜 input param
            String date_s_e = date_search.DateTime.ToString("yyyy년 MM월");

            rptSalary_Personal report = new rptSalary_Personal(date_s_e);
            report.DataSource = ds;

            return report;
        }

        /// <summary>
        /// 급여정보에서 입력해 놓은 세율 체크
        /// </summary>
        private void Check_Tax_Rate_Null()
        {
            DataTable dt = DB_Admin.Select_rate();
        }

        /// <summary>
        /// 출금(지급)내역 입력
        /// </summary>
        /// <returns></returns>
        private bool Insert_InOuts(DataTable dt)
        {
            // Writes the bank transfer and the cash-out ledger entry for each row whose PAYMENT_YN
            // is anything other than '미지급'. Both rows use the payment date and share a keyindex.
            // It returns true even if some inserts reported failure. On an exception it returns
            // false, and rows already inserted stay in place.
            try
            {
                // Looks up the ledger item named '급여지급'; every Inouts row written below points at
                // it through i_num.
                int inoutsNum = Convert.ToInt32(DBCONN_Helper.mdbconn.ExcuteScalar("SELECT IFNULL(num,0) FROM Item WHERE iuname = '급여지급'"));

                foreach (DataRow dr in dt.Rows)
                {
                    if (!dr["PAYMENT_YN"].ToString().Equals("미지급"))
                    {
                        // Allocates the keyindex that links the Calls row and the Inouts row
                        // written for this employee.
                        long num = DBCONN_Helper.mdbconn.Db_appear_input(date_payment.DateTime.ToShortDateString(), 5);
                        // The employee's own account, or '' when none is stored, becomes the
                        // receiving account (in_number) of the transfer.
                        string acc_number = Convert.ToString(DBCONN_Helper.mdbconn.ExcuteScalar("SELECT IFNULL(account,'') FROM Users WHERE num = " + Convert.ToInt32(dr["USERS_NUM"])));
                        // Text values are escaped with MySqlHelper.EscapeString before being
                        // placed in quotes. Numeric values such as TOTAL3 and USERS_NUM go in
                        // unquoted.
                        string call_query = string.Format(@"
                        INSERT INTO Calls
                        ( 
							keyindex 
							,atype 
							,o_num 
							,u_num 
							,call_type 
							,call_price 
							,out_num 
							,out_number 
							,in_num 
							,in_number 
							,cdate 
							,charge 
						) 
						VALUES
						( 
                            {0}
							, {1}
							, {2}

							, {3}
							, {4}
							, {5}

							, '{6}'
							, '{7}'
							, '{8}'

							, '{9}'
							, '{10}'
							, {11}
						) 
                    ", num, (int)AppearType.APPEAR_SALARY, (int)UserType.USER_PERSONALITY, dr["USERS_NUM"], (int)CallType.CALL_BANK, dr["TOTAL3"],
                            MySql.Data.MySqlClient.MySqlHelper.EscapeString(txt_pay_bank.Tag.ToString()),
                            MySql.Data.MySqlClient.MySqlHelper.EscapeString(txt_pay_bank.Text),
                            "0",
                            MySql.Data.MySqlClient.MySqlHelper.EscapeString(acc_number),
                            date_payment.DateTime.ToShortDateString(), 0);

                        // The Inouts entry is written only when the Calls insert reports success,
                        // so a ledger entry always has its transfer row under the same keyindex.
                        if (DBCONN_Helper.mdbconn.ExcuteNonQuery(call_query))
                        {
                            string inouts_query = string.Format(@"
                        INSERT INTO Inouts
                        ( 
							keyindex 
							,atype 
							,i_num 
							,ref_num 
							,total_price 
							,itype 
							,iuact 
							,igname 
							,adate 
							,relation 
						) 
						VALUES
						( 
                            {0}
							, {1}
							, {2}

							, {3}
							, {4}
							, {5}

							, {6}
							, '{7}'
							, '{8}'

							, {9}
						) 
                        ", num, (int)AppearType.APPEAR_SALARY, inoutsNum, dr["USERS_NUM"], dr["TOTAL3"], (int)InoutsType.INOUTS_USER, (int)Act.출금, "급(상)여지급", date_payment.DateTime.ToShortDateString(), (int)Relation.ITEM_REWARD);

                            DBCONN_Helper.mdbconn.ExcuteNonQuery(inouts_query);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// gridview의 datatable로 반환
        /// </summary>
        /// <param name="check">체크된 row만</param>
        /// <returns></returns>
        private DataTable gridMain_DatTable(Boolean check = false)
        {
            // Returns the grid's rows, or with check set only the rows whose CHECK column is true.
            // Without check it returns the grid's own DataSource table, so changes to it show in
            // the grid.
            DataTable real_dt = new DataTable();
            DataTable dt = new DataTable();
            // Ends any open cell edit first, so a check box the user just clicked is committed
            // before CHECK is read.
            gridMain.EmbeddedNavigator.Buttons.DoClick(gridMain.EmbeddedNavigator.Buttons.EndEdit);

            if (gridMain != null)
            {
                dt = gridMain.DataSource as DataTable;
                if (check)
                {
                    // The clone keeps the same columns, and ImportRow copies the checked rows, so
                    // editing this result does not change the grid.
                    real_dt = dt.Clone();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (Convert.ToBoolean(dr["CHECK"]))
                        {
                            real_dt.ImportRow(dr);
                        }
                    }
                }
                else
                {
                    real_dt = dt;
                }
            }
            return real_dt;
        }

        /// <summary>
        /// Title의 WebID, 보유포인트 조회해서 가져오기
        /// </summary>
        /// <param name="check_start"></param>
        private void Get_Point_Info(Boolean check_start = false)
        {          
            // The button to register a WebID is shown only while no WebID is set. The point
            // balance is always requested for the current WebID.
            if (string.IsNullOrEmpty(clsEasyFax.WebID) == true)
            {
                this.btnRegisterWebid.Visible = true;
            }
            else
            {
                this.btnRegisterWebid.Visible = false;
            }

            lbl_webID.Text = clsEasyFax.WebID;
            lbl_Point.Text = CallApiService.LoadUserPoint(clsEasyFax.WebID).MemberPoint;
        }

        /// <summary>
        /// 지급처리
        /// 선택된 데이터 중 미지급 항목의 지급여부를 수정한다.
        /// </summary>
        private void Add_Payment()
        {
            // Marks the checked rows that are not yet '지급' as paid, after confirmation, and saves
            // each one. When no such row is checked, a message asks the user to select unpaid
            // employees.
            DataTable dt = gridMain_DatTable(true);
            DataTable dtTmp = dt.Clone();

            // '지급'인 사원을 걸러낸다.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // '지급'이 아닌 항목만 Table에 저장
                    if(! dr["payment_yn"].ToString().Equals("지급"))
                    {
                        dtTmp.ImportRow(dr);
                    }
                }
            }

            // 결과 체크
            if (dtTmp.Rows.Count == 0)
            {
                MessageBox.Show("지급여부가 '미지급'인 사원의 급여정보를 선택 후 지급처리를 클릭 하십시오.", "확인");
                return;
            }

            // 사용자 확인 
            if (MessageBox.Show("지급을 하시겠습니까?", "지급처리", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
            {
                foreach (DataRow dr in dtTmp.Rows)
                {
                    // These are copies in dtTmp, so the grid changes only when the search button
                    // reloads it. That reload happens whether the user answered Yes or No.
                    dr["payment_yn"] = "지급";
                    DB_SALARY_LIST.Update(dr);
                }
            }

            // 화면 리로딩
            btn_search.PerformClick();
        }
    }
}
