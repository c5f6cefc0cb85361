/*
 * Lists salary records for a month range in a grid and lets the user tick rows and then mark them
 * paid on a chosen date, cancel their payment, delete them, or preview and print pay statements.
 * salary_listing reloads SalaryStatusByEmp from DBCONN and binds it to the grid. Every action
 * reads the ticked rows through the added "Checked" column. After each database write,
 * Db_mtotalEmpSalaryList is called for the row's list_num and month, and the grid is then
 * reloaded. The constructor's recv_mod decides whether the main action button pays or cancels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    /// <summary>
    /// A form whose grid is bound to SalaryStatusByEmp; recv_mod is fixed at construction and only
    /// read in init.
    /// </summary>
    public class INPUTEmpSalaryStatusBatch : XtraForm
    {
        private DBCONN dbcon;
        /// <summary>
        /// Replaced, not refilled, by each salary_listing call, so handlers must read it again
        /// rather than keep an old reference.
        /// </summary>
        private DataTable SalaryStatusByEmp = new DataTable();
        private System.Drawing.Printing.PrinterSettings settings;
        private string recv_mod;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridCon;
        private DevExpress.XtraEditors.SimpleButton btn_apply_accept;
        private DevExpress.XtraEditors.SimpleButton btn_print_description;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private PanelControl panelControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChecked;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_completeRecv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_yy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colECODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPosition;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDept;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRealSalaried;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBenefits;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDeductTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private LabelControl labelControl1;
        private DateEdit findStartDT;
        private SimpleButton btn_find;
        private LabelControl labelControl2;
        private DateEdit findEndDT;
        private PrintingSystem ps;
        private SimpleButton btn_apply_cancel;
        private SimpleButton btn_delete;
        private SimpleButton btn_show_description;
        private SimpleButton btnClose;
        private CheckEdit checkAll;
        private PanelControl panel_giveday;
        private GroupControl grp_giveday;
        private SimpleButton btn_give_cancel;
        private SimpleButton btn_give_confirm;
        private DateEdit dt_giveday;
        private LabelControl labelControl3; //지급일자

        /// <summary>
        /// InitializeComponent must run before init, because init writes to the date editors and
        /// buttons. recv_mod must be stored before init, because init switches on it.
        /// </summary>
        public INPUTEmpSalaryStatusBatch(DBCONN dbconn, string recv_mod)
        {
            this.dbcon = dbconn;
            InitializeComponent();
            this.recv_mod = recv_mod;
            init();
        }

        /// <summary>
        /// The search defaults to the month one month back through the current month, and the pay
        /// date defaults to today.
        /// </summary>
        private void init()
        {
            
            findStartDT.DateTime = DateTime.Now.AddMonths(-1);
            findEndDT.DateTime = DateTime.Now;
            dt_giveday.DateTime = DateTime.Now;

            // The designer tags btn_apply_accept "apply". "cancel" retags it so apply_click
            // cancels payments and hides printing; "recv" keeps the tag; any other value leaves
            // the designer text and tag as they are.
            switch (this.recv_mod)
            {
                case "cancel":
                    this.btn_apply_accept.Text = "지급취소";
                    this.btn_apply_accept.Tag = "cancel";
                    this.btn_print_description.Visible = false;
                    break;
                case "recv":
                    this.btn_apply_accept.Text = "지급처리";
                    this.btn_print_description.Visible = true;
                    break;

            }

            // Loads the grid once at open; after that only the search button and the actions
            // reload it.
            salary_listing();
            
        }

        /// <summary>
        /// Widens the picked dates to whole months and queries the rows in that span.
        /// </summary>
        private void salary_listing()
        {
            // Clears the old table even though the result below replaces it.
            this.SalaryStatusByEmp.Clear();

            DateTime findfr;
            DateTime findto;

            // The start is moved to day 1 of its month. For example, the 15th of month 3 becomes
            // the 1st of month 3.
            findfr = Convert.ToDateTime(this.findStartDT.DateTime.ToString("yyyy-MM") + "-" + "01");
            // The end becomes the last day of its month: day 1 of the month, plus one month, minus
            // one day. The 10th of month 5 gives the 1st of month 6 minus one day, the 31st of
            // month 5.
            findto = Convert.ToDateTime(this.findEndDT.DateTime.ToString("yyyy-MM") + "-01").AddMonths(1).AddDays(-1);

            // The full timestamps are compared, not just the months; if start falls after end, the
            // else branch swaps the range.
            if (this.findStartDT.DateTime <= this.findEndDT.DateTime)
            {
                this.SalaryStatusByEmp = dbcon.Db_EmpSalaryBatchList(findfr, findto, "");
            }
            else
            {
                // Rebuilds the swapped range. findto plus one day, minus one month, is day 1 of
                // the end month; findfr plus one month, minus one day, is the last day of the
                // start month.
                this.SalaryStatusByEmp = dbcon.Db_EmpSalaryBatchList(findto.AddDays(1).AddMonths(-1), findfr.AddMonths(1).AddDays(-1), "");
            }

            // The column is added to each fresh result, and its cells start as DBNull, so
            // Select("Checked=true") matches only rows the user ticked.
            this.SalaryStatusByEmp.Columns.Add("Checked", typeof(bool));
            this.gridCon.DataSource = this.SalaryStatusByEmp;
        }

        #region "버튼 누름"

        /// <summary>
        /// Shared by the accept, cancel and delete buttons; the button's Tag picks the action.
        /// Nothing happens unless at least one row is ticked.
        /// </summary>
        private void apply_click(object sender, EventArgs e)
        {

            DataRow[] chkItems = this.SalaryStatusByEmp.Select("Checked=true");
            if (chkItems.Length == 0)
            {
                XtraMessageBox.Show("선택된 사원이 없습니다.");
                return;
            }
            string tag = (sender as DevExpress.XtraEditors.SimpleButton).Tag.ToString();


            try
            {
                switch (tag)
                {
                    case "apply" :
                        // Paying does not happen here: it shows the pay-date panel, and
                        // btn_give_confirm_Click does the work.
                        this.panel_giveday.Visible = true;
                        break;
                    case "cancel":
                        this.setCancelRecv(chkItems);
                        this.salary_listing();
                        break;
                    case "delete":
                        this.setDelete(chkItems);
                        this.salary_listing();
                        break;
                    default:
                        XtraMessageBox.Show("작업 할 수 없었습니다");
                        this.salary_listing();
                        break;
                }
            }
            catch (Exception) {
                this.dbcon.exception("버튼 Tag 에 액션이 없습니다. 'apply' , 'cancel' ");
            }

        }

        /// <summary>
        /// Deletes only after a Yes answer; for each row it deletes by num and then recomputes the
        /// totals for its list_num and month.
        /// </summary>
        private void setDelete(DataRow[] chkItems) 
        {
            if (XtraMessageBox.Show("정말로 삭제하시겠습니까?", "삭제처리", MessageBoxButtons.YesNo) == DialogResult.Yes) 
            {
                foreach (DataRow item in chkItems)
                {
                    long num = Convert.ToInt64(item["num"]);
                    long salaryNum = Convert.ToInt64(item["list_num"]);
                    // yymm must be year-month text, because "-01" is appended before parsing.
                    DateTime dt = Convert.ToDateTime(item["yymm"].ToString() + "-01");

                    this.dbcon.Db_deleteEmpSalary(num);
                    this.dbcon.Db_mtotalEmpSalaryList(salaryNum, dt);
                }            
            }

        }

        //지급 취소
        private void setCancelRecv(DataRow[] checkRow)
        {
            // Rows with a blank complete_recv were never paid and are skipped. The success message
            // still shows even if every row was skipped.
            foreach (DataRow chkRow in checkRow)
            {
                int num = Convert.ToInt32(chkRow["num"]);
                if (chkRow["complete_recv"].ToString().Trim() != "")
                {
                    this.dbcon.Db_cancelRecv(num);
                    // The month here is built from the separate yy and mm columns, not from yymm.
                    this.dbcon.Db_mtotalEmpSalaryList(Convert.ToInt32(chkRow["list_num"]), Convert.ToDateTime(chkRow["yy"].ToString() + "-" + chkRow["mm"].ToString() + "-01"));
                }
            }

            XtraMessageBox.Show("지급취소 처리했습니다.");
        }

        //지급처리
        private void setCompleteRecv(DataRow[] checkRow, DateTime giveDT)
        {
            // Gathers one line per row that is already paid; those rows are left unchanged.
            String errMsg = "";
            foreach (DataRow chkRow in checkRow) 
            {
                int num = Convert.ToInt32(chkRow["num"]);
                // A blank complete_recv means the row is unpaid, so it is paid on giveDT and its
                // totals are recomputed.
                if (chkRow["complete_recv"].ToString().Trim() == "")
                {
                    this.dbcon.Db_completeRecv(num, giveDT);
                    this.dbcon.Db_mtotalEmpSalaryList(Convert.ToInt32(chkRow["list_num"]), Convert.ToDateTime(chkRow["yy"].ToString() + "-" + chkRow["mm"].ToString() + "-01"));
                }
                else
                {
                    errMsg += String.Format("사원 {0}(사원번호 : {1})은 이미 {2}에 지급처리 되었습니다.\r\n",chkRow["uname"].ToString(),chkRow["ucode"].ToString(),chkRow["complete_recv"].ToString());
                    continue;
                }
            }

            // Any appended line is longer than two characters, so this test means at least one row
            // was already paid.
            if (errMsg.Length > 2) 
            {
                errMsg += "해당사원 외 지급처리 되었습니다\r\n";
                XtraMessageBox.Show(errMsg);
            }
            else
            {
                XtraMessageBox.Show("지급처리 되었습니다.");
            }
        }

        private void btn_print_description_Click(object sender, EventArgs e)
        {
            DataRow[] checkRow = this.SalaryStatusByEmp.Select("Checked=true");
            if (checkRow.Length == 0)
            {
                XtraMessageBox.Show("선택된 사원이 없습니다.");
                return;
            }

            PRINT_REPORT(checkRow, false);

        }

        private void btn_show_description_Click(object sender, EventArgs e)
        {
            DataRow[] checkRow = this.SalaryStatusByEmp.Select("Checked=true");
            SHOW_REPORT(checkRow);
        }

        /// <summary>
        /// Preview needs at least one ticked row.
        /// </summary>
        private void SHOW_REPORT(DataRow[] chkItems)
        {
            if (chkItems.Length == 0)
            {
                XtraMessageBox.Show("선택된 사원이 없습니다.");
                return;
            }

            this.PRINT_REPORT(chkItems, true);
        }

        /// <summary>
        /// Builds a give_desc report for each row. With just_show true, only the first row's report
        /// is previewed and the method returns. Otherwise all reports are gathered first and then
        /// printed.
        /// </summary>
        private void PRINT_REPORT(DataRow[] chkItems ,bool just_show = false)
        {
            List<give_desc> reports = new List<give_desc>();

            String[] adminInfo = dbcon.Db_Admin();
            String company_name = "";
            // The company name is the first item from Db_Admin, or empty text when nothing comes
            // back.
            if (adminInfo.Length != 0)
            {
                 company_name = adminInfo[0];
            }

            foreach (DataRow Row in chkItems)
            {
                DataTable dtEmpSalary = this.dbcon.Db_ReportEmpSalary(Convert.ToInt32(Row["num"]));
                DataTable dtDescRecvAll = dbcon.EmpRecvList(Convert.ToInt32(Row["num"]));
                DataTable dtDescDeductAll = dbcon.EmpDeductList(Convert.ToInt32(Row["num"]));

                try
                {
                    // Adds a base-pay line (attr_num 0) from price_basic to the receive list. If
                    // the salary table has no rows or the columns differ, the error is logged and
                    // the report is built without that line.
                    DataRow dtr_recv = dtDescRecvAll.NewRow();
                    dtr_recv["attr_num"] = 0;
                    dtr_recv["attr_name"] = "기본급";
                    dtr_recv["price"] = dtEmpSalary.Rows[0]["price_basic"];
                    dtDescRecvAll.Rows.Add(dtr_recv);
                    dtDescRecvAll.AcceptChanges();
                }
                catch (Exception ex)
                {
                    dbcon.exception(ex.ToString());
                }

                give_desc report = new give_desc(dtDescRecvAll, dtDescDeductAll, null);
                Ds_GiveDesc dataSet = new Ds_GiveDesc();

                // Fills the dataset's Info table, which gives the report its header fields and the
                // preview its title.
                LOAD_SALARY(dataSet.Tables["Info"] as DataTable, dtEmpSalary,company_name);
                report.DataSource = dataSet;

                if (just_show)
                {
                    Print_diagram P_diagram = new Print_diagram(report,dataSet.Tables["Info"].Rows[0]["title"].ToString(),false);
                    P_diagram.ShowDialog();
                    return;
                }
                reports.Add(report);

            }
            
            // Only the first report opens a print dialog; when it returns OK, the rest print
            // straight away through ReportPrintTool. Cancelling it prints none of the reports.
            int chk = 0;            
            foreach (give_desc report in reports)
            {
                ReportPrintTool printTool = new ReportPrintTool(report);
                if (chk == 0)
                {
                    if(report.PrintDialog() == DialogResult.OK)
                    {
                        chk++;
                    }
                    else
                        return;
                }
                else
                    printTool.Print();

            }
        }

        /// <summary>
        /// Copies header fields from the first salary row into one new row of target. salary must
        /// have a row, because Rows[0] is read outside any try.
        /// </summary>
        private void LOAD_SALARY(DataTable target, DataTable salary, string company_name)
        {

            DataRow tr = target.NewRow();
            DataRow dr = salary.Rows[0];
            
            // Each field is copied in its own try, so a missing column leaves only that field
            // unset or set to its fallback.
            try { tr["CompanyName"] = company_name; }
            catch { }
            try { tr["title"] = string.Format("{0}년{1}월분 급여명세서", dr["yy"], dr["mm"]); }
            catch { tr["title"] = "미입력";}
            try { tr["ucode"] = dr["ucode"]; }
            catch { }
            try { tr["uname"] = dr["uname"]; }
            catch { }
            try { tr["email"] = dr["email"]; }
            catch { }
            // Working days show as the amount_max value plus " 일"; a value of "0" is replaced by
            // "미입력".
            try { tr["workingday"] = string.Concat(dr["amount_max"], " 일");
                  if (dr["amount_max"].ToString() == "0")
                      tr["workingday"] = "미입력";                  
            }
            catch { }
            try { tr["sStep"] = string.Concat(dr["sStep"], "호봉"); }
            catch { }
            try { tr["notice"] = dr["notice"]; }
            catch { }
            try { tr["memo"] = dr["memo"]; }
            catch { tr["memo"] = "수고많으셨습니다."; }
            try { tr["account"] = dr["account"]; }
            catch { }
            try { tr["ustatus"] = dr["ustatus"]; }
            catch { tr["ustatus"] = "미입력"; }
            try { tr["part_name"] = dr["part_name"]; }
            catch { } 

            
            target.Rows.Add(tr);

        }

        #endregion

        private void btn_find_Click(object sender, EventArgs e)
        {
           salary_listing();
        }

        /// <summary>
        /// Shows a blank complete_recv cell as "미지급" instead of empty.
        /// </summary>
        private void gridMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "complete_recv")
            {
                if (e.Value.ToString().Trim() == "") {
                    e.DisplayText = "미지급";
                }
            }
        }

        /// <summary>
        /// Sets every row, including rows the grid filter hides, to the box's state.
        /// </summary>
        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataRow row in SalaryStatusByEmp.Rows)
            {
                row["Checked"] = this.checkAll.Checked;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Character 27 is Escape; KeyPreview lets the form see it first. The first Escape closes
        /// an open pay-date panel, and the next one closes the form.
        /// </summary>
        private void INPUTEmpSalaryStatusBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (27 == e.KeyChar) {
                if (this.panel_giveday.Visible) {
                    this.panel_giveday.Visible = false;
                    return;
                }
                this.Close();
            }
        }

        private void btn_give_cancel_Click(object sender, EventArgs e)
        {
            this.panel_giveday.Visible = false;
        }

        /// <summary>
        /// Reads the ticked rows again when confirm is pressed, so ticks changed while the panel
        /// was open are used. The grid is then reloaded and the panel hidden.
        /// </summary>
        private void btn_give_confirm_Click(object sender, EventArgs e)
        {
            this.setCompleteRecv(this.SalaryStatusByEmp.Select("Checked=true"),this.dt_giveday.DateTime);
            this.salary_listing();
            this.panel_giveday.Visible = false;
        }

        #region 컴포넌트 디자인 생성 코드

        /// <summary>
        /// Disposes the designer container, including the PrintingSystem created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The accept, cancel and delete buttons all call apply_click, told apart
        /// by Tag. AcceptButton is btn_find, so Enter runs the search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTEmpSalaryStatusBatch));
            this.gridCon = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colChecked = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_yy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_completeRecv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDept = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPosition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colECODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBenefits = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDeductTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRealSalaried = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btn_apply_accept = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print_description = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_find = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.findEndDT = new DevExpress.XtraEditors.DateEdit();
            this.findStartDT = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ps = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.btn_apply_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_show_description = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.checkAll = new DevExpress.XtraEditors.CheckEdit();
            this.panel_giveday = new DevExpress.XtraEditors.PanelControl();
            this.grp_giveday = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn_give_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_give_confirm = new DevExpress.XtraEditors.SimpleButton();
            this.dt_giveday = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findEndDT.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findEndDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStartDT.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStartDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_giveday)).BeginInit();
            this.panel_giveday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp_giveday)).BeginInit();
            this.grp_giveday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_giveday.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_giveday.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCon
            // 
            resources.ApplyResources(this.gridCon, "gridCon");
            this.gridCon.MainView = this.advBandedGridView1;
            this.gridCon.Name = "gridCon";
            this.gridCon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridCon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButton.Font")));
            this.advBandedGridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.ColumnFilterButtonActive.Font")));
            this.advBandedGridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.advBandedGridView1.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.CustomizationFormHint.Font")));
            this.advBandedGridView1.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.advBandedGridView1.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.DetailTip.Font")));
            this.advBandedGridView1.Appearance.DetailTip.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.Empty.Font")));
            this.advBandedGridView1.Appearance.Empty.Options.UseFont = true;
            this.advBandedGridView1.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.EvenRow.Font")));
            this.advBandedGridView1.Appearance.EvenRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.FilterCloseButton.Font")));
            this.advBandedGridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.FilterPanel.Font")));
            this.advBandedGridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.FixedLine.Font")));
            this.advBandedGridView1.Appearance.FixedLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.FocusedCell.Font")));
            this.advBandedGridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.FocusedRow.Font")));
            this.advBandedGridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.FooterPanel.Font")));
            this.advBandedGridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.GroupButton.Font")));
            this.advBandedGridView1.Appearance.GroupButton.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.GroupFooter.Font")));
            this.advBandedGridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.GroupPanel.Font")));
            this.advBandedGridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.GroupRow.Font")));
            this.advBandedGridView1.Appearance.GroupRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.HeaderPanel.Font")));
            this.advBandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.HideSelectionRow.Font")));
            this.advBandedGridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.HorzLine.Font")));
            this.advBandedGridView1.Appearance.HorzLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.OddRow.Font")));
            this.advBandedGridView1.Appearance.OddRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.Preview.Font")));
            this.advBandedGridView1.Appearance.Preview.Options.UseFont = true;
            this.advBandedGridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.Row.Font")));
            this.advBandedGridView1.Appearance.Row.Options.UseFont = true;
            this.advBandedGridView1.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.RowSeparator.Font")));
            this.advBandedGridView1.Appearance.RowSeparator.Options.UseFont = true;
            this.advBandedGridView1.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.SelectedRow.Font")));
            this.advBandedGridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.TopNewRow.Font")));
            this.advBandedGridView1.Appearance.TopNewRow.Options.UseFont = true;
            this.advBandedGridView1.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.VertLine.Font")));
            this.advBandedGridView1.Appearance.VertLine.Options.UseFont = true;
            this.advBandedGridView1.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("advBandedGridView1.Appearance.ViewCaption.Font")));
            this.advBandedGridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colChecked,
            this.colDate,
            this.col_completeRecv,
            this.col_yy,
            this.colName,
            this.colECODE,
            this.colPosition,
            this.colDept,
            this.colRealSalaried,
            this.colBenefits,
            this.colDeductTotal,
            this.colTotalAmount,
            this.colAccount,
            this.colEmail});
            this.advBandedGridView1.GridControl = this.gridCon;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.advBandedGridView1.OptionsFilter.AllowFilterEditor = false;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand2
            // 
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.colChecked);
            this.gridBand2.Columns.Add(this.col_yy);
            this.gridBand2.Columns.Add(this.colDate);
            this.gridBand2.Columns.Add(this.col_completeRecv);
            this.gridBand2.Columns.Add(this.colDept);
            this.gridBand2.Columns.Add(this.colPosition);
            this.gridBand2.Columns.Add(this.colECODE);
            this.gridBand2.Columns.Add(this.colName);
            this.gridBand2.Columns.Add(this.colEmail);
            this.gridBand2.Columns.Add(this.colBenefits);
            this.gridBand2.Columns.Add(this.colTotalAmount);
            this.gridBand2.Columns.Add(this.colDeductTotal);
            this.gridBand2.Columns.Add(this.colRealSalaried);
            this.gridBand2.Columns.Add(this.colAccount);
            // 
            // colChecked
            // 
            this.colChecked.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colChecked.AppearanceHeader.Font")));
            this.colChecked.AppearanceHeader.Options.UseFont = true;
            this.colChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colChecked, "colChecked");
            this.colChecked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colChecked.FieldName = "Checked";
            this.colChecked.FieldNameSortGroup = "Checked";
            this.colChecked.Name = "colChecked";
            this.colChecked.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colChecked.OptionsColumn.AllowIncrementalSearch = false;
            this.colChecked.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // col_yy
            // 
            this.col_yy.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("col_yy.AppearanceCell.Font")));
            this.col_yy.AppearanceCell.Options.UseFont = true;
            this.col_yy.AppearanceCell.Options.UseTextOptions = true;
            this.col_yy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_yy.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("col_yy.AppearanceHeader.Font")));
            this.col_yy.AppearanceHeader.Options.UseFont = true;
            this.col_yy.AppearanceHeader.Options.UseTextOptions = true;
            this.col_yy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.col_yy, "col_yy");
            this.col_yy.FieldName = "yymm";
            this.col_yy.Name = "col_yy";
            this.col_yy.OptionsColumn.AllowEdit = false;
            this.col_yy.OptionsColumn.AllowFocus = false;
            this.col_yy.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_yy.OptionsColumn.AllowIncrementalSearch = false;
            this.col_yy.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.col_yy.OptionsColumn.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colDate.AppearanceCell.Font")));
            this.colDate.AppearanceCell.Options.UseFont = true;
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colDate.AppearanceHeader.Font")));
            this.colDate.AppearanceHeader.Options.UseFont = true;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd, \"미지급\"}";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDate.FieldName = "sDate";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.AllowFocus = false;
            this.colDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDate.OptionsColumn.AllowIncrementalSearch = false;
            this.colDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDate.OptionsColumn.ReadOnly = true;
            // 
            // col_completeRecv
            // 
            this.col_completeRecv.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("col_completeRecv.AppearanceCell.Font")));
            this.col_completeRecv.AppearanceCell.Options.UseFont = true;
            this.col_completeRecv.AppearanceCell.Options.UseTextOptions = true;
            this.col_completeRecv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_completeRecv.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("col_completeRecv.AppearanceHeader.Font")));
            this.col_completeRecv.AppearanceHeader.Options.UseFont = true;
            this.col_completeRecv.AppearanceHeader.Options.UseTextOptions = true;
            this.col_completeRecv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.col_completeRecv, "col_completeRecv");
            this.col_completeRecv.FieldName = "complete_recv";
            this.col_completeRecv.Name = "col_completeRecv";
            this.col_completeRecv.OptionsColumn.AllowEdit = false;
            this.col_completeRecv.OptionsColumn.AllowFocus = false;
            this.col_completeRecv.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_completeRecv.OptionsColumn.AllowIncrementalSearch = false;
            this.col_completeRecv.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.col_completeRecv.OptionsColumn.ReadOnly = true;
            // 
            // colDept
            // 
            this.colDept.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colDept.AppearanceCell.Font")));
            this.colDept.AppearanceCell.Options.UseFont = true;
            this.colDept.AppearanceCell.Options.UseTextOptions = true;
            this.colDept.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDept.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colDept.AppearanceHeader.Font")));
            this.colDept.AppearanceHeader.Options.UseFont = true;
            this.colDept.AppearanceHeader.Options.UseTextOptions = true;
            this.colDept.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colDept, "colDept");
            this.colDept.FieldName = "part_name";
            this.colDept.Name = "colDept";
            this.colDept.OptionsColumn.AllowEdit = false;
            this.colDept.OptionsColumn.AllowFocus = false;
            this.colDept.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDept.OptionsColumn.AllowIncrementalSearch = false;
            this.colDept.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDept.OptionsColumn.ReadOnly = true;
            // 
            // colPosition
            // 
            this.colPosition.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colPosition.AppearanceCell.Font")));
            this.colPosition.AppearanceCell.Options.UseFont = true;
            this.colPosition.AppearanceCell.Options.UseTextOptions = true;
            this.colPosition.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosition.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colPosition.AppearanceHeader.Font")));
            this.colPosition.AppearanceHeader.Options.UseFont = true;
            this.colPosition.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosition.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colPosition, "colPosition");
            this.colPosition.FieldName = "ustatus";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsColumn.AllowEdit = false;
            this.colPosition.OptionsColumn.AllowFocus = false;
            this.colPosition.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPosition.OptionsColumn.AllowIncrementalSearch = false;
            this.colPosition.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colPosition.OptionsColumn.ReadOnly = true;
            // 
            // colECODE
            // 
            this.colECODE.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colECODE.AppearanceCell.Font")));
            this.colECODE.AppearanceCell.Options.UseFont = true;
            this.colECODE.AppearanceCell.Options.UseTextOptions = true;
            this.colECODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colECODE.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colECODE.AppearanceHeader.Font")));
            this.colECODE.AppearanceHeader.Options.UseFont = true;
            this.colECODE.AppearanceHeader.Options.UseTextOptions = true;
            this.colECODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colECODE, "colECODE");
            this.colECODE.FieldName = "ucode";
            this.colECODE.Name = "colECODE";
            this.colECODE.OptionsColumn.AllowEdit = false;
            this.colECODE.OptionsColumn.AllowFocus = false;
            this.colECODE.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colECODE.OptionsColumn.AllowIncrementalSearch = false;
            this.colECODE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colECODE.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colName.AppearanceCell.Font")));
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colName.AppearanceHeader.Font")));
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "uname";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colName.OptionsColumn.AllowIncrementalSearch = false;
            this.colName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // colEmail
            // 
            this.colEmail.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colEmail.AppearanceCell.Font")));
            this.colEmail.AppearanceCell.Options.UseFont = true;
            this.colEmail.AppearanceCell.Options.UseTextOptions = true;
            this.colEmail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colEmail.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colEmail.AppearanceHeader.Font")));
            this.colEmail.AppearanceHeader.Options.UseFont = true;
            this.colEmail.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colEmail, "colEmail");
            this.colEmail.FieldName = "email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.AllowFocus = false;
            this.colEmail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colEmail.OptionsColumn.AllowIncrementalSearch = false;
            this.colEmail.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colEmail.OptionsColumn.ReadOnly = true;
            // 
            // colBenefits
            // 
            this.colBenefits.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colBenefits.AppearanceCell.Font")));
            this.colBenefits.AppearanceCell.Options.UseFont = true;
            this.colBenefits.AppearanceCell.Options.UseTextOptions = true;
            this.colBenefits.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBenefits.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colBenefits.AppearanceHeader.Font")));
            this.colBenefits.AppearanceHeader.Options.UseFont = true;
            this.colBenefits.AppearanceHeader.Options.UseTextOptions = true;
            this.colBenefits.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colBenefits, "colBenefits");
            this.colBenefits.DisplayFormat.FormatString = "{0:#,0}";
            this.colBenefits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBenefits.FieldName = "price_benefit";
            this.colBenefits.Name = "colBenefits";
            this.colBenefits.OptionsColumn.AllowEdit = false;
            this.colBenefits.OptionsColumn.AllowFocus = false;
            this.colBenefits.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colBenefits.OptionsColumn.AllowIncrementalSearch = false;
            this.colBenefits.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colBenefits.OptionsColumn.ReadOnly = true;
            this.colBenefits.RowIndex = 1;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colTotalAmount.AppearanceCell.Font")));
            this.colTotalAmount.AppearanceCell.Options.UseFont = true;
            this.colTotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalAmount.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colTotalAmount.AppearanceHeader.Font")));
            this.colTotalAmount.AppearanceHeader.Options.UseFont = true;
            this.colTotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colTotalAmount, "colTotalAmount");
            this.colTotalAmount.DisplayFormat.FormatString = "{0:#,0}";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmount.FieldName = "price_total";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.OptionsColumn.AllowFocus = false;
            this.colTotalAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTotalAmount.OptionsColumn.AllowIncrementalSearch = false;
            this.colTotalAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.RowIndex = 1;
            // 
            // colDeductTotal
            // 
            this.colDeductTotal.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colDeductTotal.AppearanceCell.Font")));
            this.colDeductTotal.AppearanceCell.Options.UseFont = true;
            this.colDeductTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colDeductTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDeductTotal.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colDeductTotal.AppearanceHeader.Font")));
            this.colDeductTotal.AppearanceHeader.Options.UseFont = true;
            this.colDeductTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeductTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colDeductTotal, "colDeductTotal");
            this.colDeductTotal.DisplayFormat.FormatString = "{0:#,0}";
            this.colDeductTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDeductTotal.FieldName = "price_deduct";
            this.colDeductTotal.Name = "colDeductTotal";
            this.colDeductTotal.OptionsColumn.AllowEdit = false;
            this.colDeductTotal.OptionsColumn.AllowFocus = false;
            this.colDeductTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDeductTotal.OptionsColumn.AllowIncrementalSearch = false;
            this.colDeductTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDeductTotal.OptionsColumn.ReadOnly = true;
            this.colDeductTotal.RowIndex = 1;
            // 
            // colRealSalaried
            // 
            this.colRealSalaried.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colRealSalaried.AppearanceCell.Font")));
            this.colRealSalaried.AppearanceCell.Options.UseFont = true;
            this.colRealSalaried.AppearanceCell.Options.UseTextOptions = true;
            this.colRealSalaried.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRealSalaried.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colRealSalaried.AppearanceHeader.Font")));
            this.colRealSalaried.AppearanceHeader.Options.UseFont = true;
            this.colRealSalaried.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealSalaried.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colRealSalaried, "colRealSalaried");
            this.colRealSalaried.DisplayFormat.FormatString = "{0:#,0}";
            this.colRealSalaried.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRealSalaried.FieldName = "price_recv";
            this.colRealSalaried.Name = "colRealSalaried";
            this.colRealSalaried.OptionsColumn.AllowEdit = false;
            this.colRealSalaried.OptionsColumn.AllowFocus = false;
            this.colRealSalaried.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colRealSalaried.OptionsColumn.AllowIncrementalSearch = false;
            this.colRealSalaried.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colRealSalaried.OptionsColumn.ReadOnly = true;
            this.colRealSalaried.RowIndex = 1;
            // 
            // colAccount
            // 
            this.colAccount.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colAccount.AppearanceCell.Font")));
            this.colAccount.AppearanceCell.Options.UseFont = true;
            this.colAccount.AppearanceCell.Options.UseTextOptions = true;
            this.colAccount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colAccount.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colAccount.AppearanceHeader.Font")));
            this.colAccount.AppearanceHeader.Options.UseFont = true;
            this.colAccount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colAccount, "colAccount");
            this.colAccount.FieldName = "account";
            this.colAccount.Name = "colAccount";
            this.colAccount.OptionsColumn.AllowEdit = false;
            this.colAccount.OptionsColumn.AllowFocus = false;
            this.colAccount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAccount.OptionsColumn.AllowIncrementalSearch = false;
            this.colAccount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colAccount.OptionsColumn.ReadOnly = true;
            this.colAccount.RowIndex = 1;
            // 
            // btn_apply_accept
            // 
            resources.ApplyResources(this.btn_apply_accept, "btn_apply_accept");
            this.btn_apply_accept.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_apply_accept.Appearance.Font")));
            this.btn_apply_accept.Appearance.Options.UseFont = true;
            this.btn_apply_accept.Name = "btn_apply_accept";
            this.btn_apply_accept.Tag = "apply";
            this.btn_apply_accept.Click += new System.EventHandler(this.apply_click);
            // 
            // btn_print_description
            // 
            resources.ApplyResources(this.btn_print_description, "btn_print_description");
            this.btn_print_description.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_print_description.Appearance.Font")));
            this.btn_print_description.Appearance.Options.UseFont = true;
            this.btn_print_description.Name = "btn_print_description";
            this.btn_print_description.Tag = "print";
            this.btn_print_description.Click += new System.EventHandler(this.btn_print_description_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_find);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.findEndDT);
            this.panelControl1.Controls.Add(this.findStartDT);
            this.panelControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // btn_find
            // 
            this.btn_find.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_find.Appearance.Font")));
            this.btn_find.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btn_find, "btn_find");
            this.btn_find.Name = "btn_find";
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // findEndDT
            // 
            resources.ApplyResources(this.findEndDT, "findEndDT");
            this.findEndDT.Name = "findEndDT";
            this.findEndDT.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("findEndDT.Properties.Appearance.Font")));
            this.findEndDT.Properties.Appearance.Options.UseFont = true;
            this.findEndDT.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.findEndDT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.findEndDT.Properties.EditFormat.FormatString = "yyyy-MM";
            this.findEndDT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.findEndDT.Properties.Mask.EditMask = resources.GetString("findEndDT.Properties.Mask.EditMask");
            this.findEndDT.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.findEndDT.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // findStartDT
            // 
            resources.ApplyResources(this.findStartDT, "findStartDT");
            this.findStartDT.Name = "findStartDT";
            this.findStartDT.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("findStartDT.Properties.Appearance.Font")));
            this.findStartDT.Properties.Appearance.Options.UseFont = true;
            this.findStartDT.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.findStartDT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.findStartDT.Properties.EditFormat.FormatString = "yyyy-MM";
            this.findStartDT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.findStartDT.Properties.Mask.EditMask = resources.GetString("findStartDT.Properties.Mask.EditMask");
            this.findStartDT.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.findStartDT.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.findStartDT.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // ps
            // 
            this.ps.ContinuousPageNumbering = false;
            // 
            // btn_apply_cancel
            // 
            resources.ApplyResources(this.btn_apply_cancel, "btn_apply_cancel");
            this.btn_apply_cancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_apply_cancel.Appearance.Font")));
            this.btn_apply_cancel.Appearance.Options.UseFont = true;
            this.btn_apply_cancel.Name = "btn_apply_cancel";
            this.btn_apply_cancel.Tag = "cancel";
            this.btn_apply_cancel.Click += new System.EventHandler(this.apply_click);
            // 
            // btn_delete
            // 
            resources.ApplyResources(this.btn_delete, "btn_delete");
            this.btn_delete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_delete.Appearance.Font")));
            this.btn_delete.Appearance.Options.UseFont = true;
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Tag = "delete";
            this.btn_delete.Click += new System.EventHandler(this.apply_click);
            // 
            // btn_show_description
            // 
            resources.ApplyResources(this.btn_show_description, "btn_show_description");
            this.btn_show_description.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_show_description.Appearance.Font")));
            this.btn_show_description.Appearance.Options.UseFont = true;
            this.btn_show_description.Name = "btn_show_description";
            this.btn_show_description.Tag = "show";
            this.btn_show_description.Click += new System.EventHandler(this.btn_show_description_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnClose.Appearance.Font")));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "show";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // checkAll
            // 
            resources.ApplyResources(this.checkAll, "checkAll");
            this.checkAll.Name = "checkAll";
            this.checkAll.Properties.Caption = resources.GetString("checkAll.Properties.Caption");
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            // 
            // panel_giveday
            // 
            resources.ApplyResources(this.panel_giveday, "panel_giveday");
            this.panel_giveday.Controls.Add(this.grp_giveday);
            this.panel_giveday.Name = "panel_giveday";
            // 
            // grp_giveday
            // 
            this.grp_giveday.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("grp_giveday.Appearance.Font")));
            this.grp_giveday.Appearance.Options.UseFont = true;
            this.grp_giveday.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grp_giveday.AppearanceCaption.Font")));
            this.grp_giveday.AppearanceCaption.Options.UseFont = true;
            this.grp_giveday.Controls.Add(this.labelControl3);
            this.grp_giveday.Controls.Add(this.btn_give_cancel);
            this.grp_giveday.Controls.Add(this.btn_give_confirm);
            this.grp_giveday.Controls.Add(this.dt_giveday);
            resources.ApplyResources(this.grp_giveday, "grp_giveday");
            this.grp_giveday.Name = "grp_giveday";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // btn_give_cancel
            // 
            this.btn_give_cancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_give_cancel.Appearance.Font")));
            this.btn_give_cancel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btn_give_cancel, "btn_give_cancel");
            this.btn_give_cancel.Name = "btn_give_cancel";
            this.btn_give_cancel.Click += new System.EventHandler(this.btn_give_cancel_Click);
            // 
            // btn_give_confirm
            // 
            this.btn_give_confirm.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_give_confirm.Appearance.Font")));
            this.btn_give_confirm.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btn_give_confirm, "btn_give_confirm");
            this.btn_give_confirm.Name = "btn_give_confirm";
            this.btn_give_confirm.Click += new System.EventHandler(this.btn_give_confirm_Click);
            // 
            // dt_giveday
            // 
            resources.ApplyResources(this.dt_giveday, "dt_giveday");
            this.dt_giveday.Name = "dt_giveday";
            this.dt_giveday.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dt_giveday.Properties.Appearance.Font")));
            this.dt_giveday.Properties.Appearance.Options.UseFont = true;
            this.dt_giveday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dt_giveday.Properties.Buttons"))))});
            this.dt_giveday.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dt_giveday.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dt_giveday.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dt_giveday.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dt_giveday.Properties.Mask.EditMask = resources.GetString("dt_giveday.Properties.Mask.EditMask");
            this.dt_giveday.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // INPUTEmpSalaryStatusBatch
            // 
            this.AcceptButton = this.btn_find;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_giveday);
            this.Controls.Add(this.checkAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btn_show_description);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_apply_cancel);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btn_print_description);
            this.Controls.Add(this.btn_apply_accept);
            this.Controls.Add(this.gridCon);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTEmpSalaryStatusBatch";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.INPUTEmpSalaryStatusBatch_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.gridCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findEndDT.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findEndDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStartDT.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStartDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_giveday)).EndInit();
            this.panel_giveday.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grp_giveday)).EndInit();
            this.grp_giveday.ResumeLayout(false);
            this.grp_giveday.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_giveday.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_giveday.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
