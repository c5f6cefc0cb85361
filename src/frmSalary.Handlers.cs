using System;
using System.Windows.Forms;

namespace selvalin
{
    public partial class frmSalary : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void date_search_Popup(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Popup.PopupDateEditForm popupDateEditForm = ((DevExpress.Utils.Win.IPopupControl)(sender as DevExpress.XtraEditors.DateEdit)).PopupWindow as DevExpress.XtraEditors.Popup.PopupDateEditForm;

            popupDateEditForm.Calendar.View = DevExpress.XtraEditors.Controls.DateEditCalendarViewType.YearInfo;
            popupDateEditForm.Calendar.MouseUp += new System.Windows.Forms.MouseEventHandler(Calendar_MouseUp);
           
        }

        void Calendar_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.Popup.PopupDateEditForm popupDateEditForm = ((DevExpress.Utils.Win.IPopupControl)date_search).PopupWindow as DevExpress.XtraEditors.Popup.PopupDateEditForm;

            if (popupDateEditForm != null && popupDateEditForm.Calendar.View == DevExpress.XtraEditors.Controls.DateEditCalendarViewType.YearInfo)
            {
                DevExpress.XtraEditors.Calendar.CalendarHitInfo hitInfo = popupDateEditForm.Calendar.GetHitInfo(e);

                if (hitInfo.InfoType == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.ViewCaption)
                {
                    date_search.EditValue = hitInfo.HitDate;
                    popupDateEditForm.ClosePopup();
                }
            }
        }

        private void PopBtnSalaryPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Data.DataSet set = new System.Data.DataSet();
            System.Data.DataTable dt1 = gridMain_DatTable(false);
            System.Data.DataTable dt2 = gridMid.DataSource as System.Data.DataTable;
           

            try
            {
                if (dt1.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("인쇄할 항목을 추가 후 클릭하십시오.\r\n기초자료-부서별사원등록에서 사원을 등록하십시오.", "확인");
                    return;
                }
                                
                set.Tables.Add("salary_personal");
                set.Tables["salary_personal"].Merge(dt1);

                set.Tables.Add("salary_sum");
                set.Tables["salary_sum"].Merge(dt2);


                int pv_date = DB_Admin.Select_Salary_Date();

                if (DateTime.DaysInMonth(date_search.DateTime.Year, date_search.DateTime.Month) < pv_date)
                {
                    pv_date = DateTime.DaysInMonth(date_search.DateTime.Year, date_search.DateTime.Month);
                }


                rptSalaryList rpt = new rptSalaryList(new DateTime(date_search.DateTime.Year, date_search.DateTime.Month, pv_date));

                if (chkBigo.Checked == false)
                {
                    rpt.xrTableBigo.Visible = false;
                }

                rpt.DataSource = set;
                
                using (Print_diagram report = new Print_diagram(rpt, "급여대장", false))
                {
                    report.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                SelvaLin_Common.exception(ex.ToString());
            }

        }

        private void PopBtnSalaryPersonalPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraReports.UI.XtraReport rpt = Get_rptSalary_Personal();

            if (rpt == null)
            {
                System.Windows.Forms.MessageBox.Show("인쇄할 항목을 선택 후 클릭하십시오.", "확인");
                return;
            }

            using (Print_diagram report = new Print_diagram(rpt, "급여명세서", false))
            {
                report.ShowDialog(this);
            }
        }

        private void linkLbl_charge_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", CallApiService.strHomeUrl + "/board/bbs/program_point_link.php");
        }

        private void radioGridBandFix_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGridBandFix.SelectedIndex == 0)
            {
                gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand6.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand7.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
                gridBand8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            }
            if (radioGridBandFix.SelectedIndex == 1)
            {
                gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand6.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand7.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            }
            if (radioGridBandFix.SelectedIndex == 2)
            {
                gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand6.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand7.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                gridBand8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            }
            gridMainView.LeftCoord = 1;
        }
    }
}
