/*
 * Fills the salary report's totals row with one cost sum per active TaxFree code and blanks cells
 * that print as "0". xrTable17_BeforePrint reads the personnel rows and the code list on each
 * print. It then writes each COSTn column total into the row named xrTableRow20, adding cells to
 * the right as needed. cell_zero_BeforePrint runs separately per cell.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Drawing.Imaging;
using System.Data;
using DEV = DevExpress.XtraReports.UI;

namespace selvalin
{
    public partial class rptSalaryList : DevExpress.XtraReports.UI.XtraReport
    {
        private void xrTable17_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTable table = (DevExpress.XtraReports.UI.XRTable)sender;
            // dt supplies the figures for every total. The number of rows in dtDUID decides how
            // many COSTn columns are summed.
            DataTable dt = BindingPersonalDT();
            DataTable dtDUID = DB_Comcode.Select("where group_code_id = 'TaxFree' and useyn = 'Y' order by sort");

            // 합계 2열 이상 추가
            for (int i = 0; i < dtDUID.Rows.Count; i++)
            {
                // Every control in the table is scanned on each pass of the code loop. Only the
                // row named xrTableRow20 is changed.
                foreach (XRControl ctl in table.Controls)
                {
                    if (ctl.Name == "xrTableRow20")
                    {
                        DevExpress.XtraReports.UI.XRTableRow row = ctl as DevExpress.XtraReports.UI.XRTableRow;
                        // The first code reuses the designer's existing cell. Each later code
                        // appends its own cell to the totals row once and reuses it afterwards.
                        if (i == 0)
                        {
                            // The Int64 column is summed with nulls counted as zero, and "#,###"
                            // turns 1234567 into "1,234,567" and zero into "".
                            row.Cells[0].Text = Convert.ToDecimal(dt.AsEnumerable().Sum(x => x.Field<Int64?>("COST" + (i + 1)) ?? 0)).ToString("#,###");

                            row.Cells[0].Weight = 1.8400000000000003; //공금액 합계
                        }
                        else
                        {
                            // Matching works because of the name given to the cell below. If the
                            // name and this lookup stop agreeing, each reprint would add another
                            // cell instead of reusing it.
                            DevExpress.XtraReports.UI.XRTableCell cell = row.Cells.OfType<DevExpress.XtraReports.UI.XRTableCell>().FirstOrDefault(c => c.Name == "cellCostSum" + (i + 1));
                            bool isNewCell = cell == null;
                            if (isNewCell) cell = new DevExpress.XtraReports.UI.XRTableCell();
                            // Styling is applied on every pass, so a reused cell gets the same
                            // look as a newly created one. The StylePriority flags set to false
                            // stop the report's styles from overriding these settings.
                            cell.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
                            cell.Font = new System.Drawing.Font("굴림", 5.5F);
                            cell.Name = "cellCostSum" + (i + 1);
                            cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
                            cell.StylePriority.UseBackColor = false;
                            cell.StylePriority.UseBorders = false;
                            cell.StylePriority.UseFont = false;
                            cell.StylePriority.UsePadding = false;
                            cell.StylePriority.UseTextAlignment = false;
                            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cell.Weight = 1.8399999380216947;
                            cell.WordWrap = false;
                            if (isNewCell) row.Cells.Add(cell);


                            // Index i maps to column COST(i+1). For example, i = 1 sums COST2 into
                            // cellCostSum2.
                            cell.Text = Convert.ToDecimal(dt.AsEnumerable().Sum(x => x.Field<Int64?>("COST" + (i + 1)) ?? 0)).ToString("#,###");
                        }
                    }
                }

            }
        }

        private void cell_zero_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
            if (cell == null) return;
            // Only an exact "0" is blanked.
            if (cell.Text == "0") cell.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose(true). After that,
            // the base report disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
