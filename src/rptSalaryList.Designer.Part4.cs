/*
 * Sets the layout of this salary report's lower section: two cells with running report-wide totals
 * formatted "{0:n0}", a grand-total row, and a grid of eight deduction columns with three summary
 * rows, several cells hooked to BeforePrint handlers.
 */
#pragma warning disable 1591

namespace selvalin
{
    partial class rptSalaryList
    {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrTableCell65.StylePriority.UsePadding = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n0}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrTableCell65.Summary = xrSummary1;
            this.xrTableCell65.Text = "xrTableCell65";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell65.Weight = 0.43000000715349274;
            this.xrTableCell65.WordWrap = false;
            this.xrTableCell65.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xrTableCell41.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TOTAL1")});
            this.xrTableCell41.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell41.StylePriority.UseBackColor = false;
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.StylePriority.UseFont = false;
            this.xrTableCell41.StylePriority.UsePadding = false;
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrTableCell41.Summary = xrSummary2;
            this.xrTableCell41.Text = "xrTableCell80";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell41.Weight = 0.4800002377800855;
            this.xrTableCell41.WordWrap = false;
            this.xrTableCell41.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
            // 
            // xrTable22
            // 
            this.xrTable22.BackColor = System.Drawing.Color.Transparent;
            this.xrTable22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 234F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35});
            this.xrTable22.SizeF = new System.Drawing.SizeF(1129F, 25F);
            this.xrTable22.StylePriority.UseBackColor = false;
            this.xrTable22.StylePriority.UseBorders = false;
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163,
            this.xrTableCellTotal});
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 0.8;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell163.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell163.Font = new System.Drawing.Font("굴림", 7F);
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell163.StylePriority.UseBackColor = false;
            this.xrTableCell163.StylePriority.UseBorders = false;
            this.xrTableCell163.StylePriority.UseFont = false;
            this.xrTableCell163.StylePriority.UsePadding = false;
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.Text = "급여성 총계";
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell163.Weight = 6.789999778928607;
            this.xrTableCell163.WordWrap = false;
            // 
            // xrTableCellTotal
            // 
            this.xrTableCellTotal.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCellTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellTotal.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.xrTableCellTotal.Name = "xrTableCellTotal";
            this.xrTableCellTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCellTotal.StylePriority.UseBackColor = false;
            this.xrTableCellTotal.StylePriority.UseBorders = false;
            this.xrTableCellTotal.StylePriority.UseFont = false;
            this.xrTableCellTotal.StylePriority.UsePadding = false;
            this.xrTableCellTotal.StylePriority.UseTextAlignment = false;
            this.xrTableCellTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCellTotal.Weight = 4.499999840780599;
            this.xrTableCellTotal.WordWrap = false;
            this.xrTableCellTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellTotal_BeforePrint);
            // 
            // xrTable17
            // 
            this.xrTable17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xrTable17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(487.9999F, 0F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20});
            this.xrTable17.SizeF = new System.Drawing.SizeF(184F, 25F);
            this.xrTable17.StylePriority.UseBackColor = false;
            this.xrTable17.StylePriority.UseBorders = false;
            this.xrTable17.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTable17_BeforePrint);
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCostSum1});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.StylePriority.UseBackColor = false;
            this.xrTableRow20.Weight = 0.8;
            // 
            // cellCostSum1
            // 
            this.cellCostSum1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.cellCostSum1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellCostSum1.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellCostSum1.Name = "cellCostSum1";
            this.cellCostSum1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellCostSum1.StylePriority.UseBackColor = false;
            this.cellCostSum1.StylePriority.UseBorders = false;
            this.cellCostSum1.StylePriority.UseFont = false;
            this.cellCostSum1.StylePriority.UsePadding = false;
            this.cellCostSum1.StylePriority.UseTextAlignment = false;
            this.cellCostSum1.Text = "cellCostSum1";
            this.cellCostSum1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellCostSum1.Weight = 1.8399999380216947;
            this.cellCostSum1.WordWrap = false;
            // 
            // xrTableSum1
            // 
            this.xrTableSum1.BackColor = System.Drawing.Color.Transparent;
            this.xrTableSum1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableSum1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45F);
            this.xrTableSum1.Name = "xrTableSum1";
            this.xrTableSum1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27,
            this.xrTableRowSum1,
            this.xrTableRowSum2,
            this.xrTableRowSum3});
            this.xrTableSum1.SizeF = new System.Drawing.SizeF(1029F, 100F);
            this.xrTableSum1.StylePriority.UseBackColor = false;
            this.xrTableSum1.StylePriority.UseBorders = false;
            this.xrTableSum1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableSum1_BeforePrint);
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell34,
            this.xrTableCell49,
            this.xrTableCell50,
            this.xrTableCell51,
            this.xrTableCell52,
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell61});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 0.8;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell6.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 6.789999790391647;
            this.xrTableCell6.WordWrap = false;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell34.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.StylePriority.UseFont = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.Text = "소득세";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell34.Weight = 0.44999998293175597;
            this.xrTableCell34.WordWrap = false;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell49.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.StylePriority.UseFont = false;
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.Text = "지방소득세";
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell49.Weight = 0.4299999836054334;
            this.xrTableCell49.WordWrap = false;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell50.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseFont = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "건강보험";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell50.Weight = 0.44999998293175597;
            this.xrTableCell50.WordWrap = false;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell51.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "장기요양";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell51.Weight = 0.4299999836054333;
            this.xrTableCell51.WordWrap = false;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell52.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.StylePriority.UseFont = false;
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.Text = "국민연금";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell52.Weight = 0.44999998293175597;
            this.xrTableCell52.WordWrap = false;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell59.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.StylePriority.UseBorders = false;
            this.xrTableCell59.StylePriority.UseFont = false;
            this.xrTableCell59.StylePriority.UseTextAlignment = false;
            this.xrTableCell59.Text = "고용보험";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell59.Weight = 0.4299999836054333;
            this.xrTableCell59.WordWrap = false;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell60.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.StylePriority.UseBorders = false;
            this.xrTableCell60.StylePriority.UseFont = false;
            this.xrTableCell60.StylePriority.UseTextAlignment = false;
            this.xrTableCell60.Text = "산재보험";
            this.xrTableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell60.Weight = 0.4299999816949271;
            this.xrTableCell60.WordWrap = false;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell61.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.StylePriority.UseBorders = false;
            this.xrTableCell61.StylePriority.UseFont = false;
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.Text = "기타공제";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell61.Weight = 0.4299999816949269;
            this.xrTableCell61.WordWrap = false;
            // 
            // xrTableRowSum1
            // 
            this.xrTableRowSum1.BackColor = System.Drawing.Color.Transparent;
            this.xrTableRowSum1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell103,
            this.cellSum1_1,
            this.cellSum1_2,
            this.cellSum1_3,
            this.cellSum1_4,
            this.cellSum1_5,
            this.cellSum1_6,
            this.cellSum1_7,
            this.cellSum1_8});
            this.xrTableRowSum1.Name = "xrTableRowSum1";
            this.xrTableRowSum1.StylePriority.UseBackColor = false;
            this.xrTableRowSum1.Weight = 0.8;
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell103.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell103.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.StylePriority.UseBackColor = false;
            this.xrTableCell103.StylePriority.UseBorders = false;
            this.xrTableCell103.StylePriority.UseFont = false;
            this.xrTableCell103.StylePriority.UseTextAlignment = false;
            this.xrTableCell103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell103.Weight = 6.789999790391647;
            this.xrTableCell103.WordWrap = false;
            // 
            // cellSum1_1
            // 
            this.cellSum1_1.BackColor = System.Drawing.Color.Transparent;
            this.cellSum1_1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_1.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_1.Name = "cellSum1_1";
            this.cellSum1_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_1.StylePriority.UseBackColor = false;
            this.cellSum1_1.StylePriority.UseBorders = false;
            this.cellSum1_1.StylePriority.UseFont = false;
            this.cellSum1_1.StylePriority.UsePadding = false;
            this.cellSum1_1.StylePriority.UseTextAlignment = false;
            this.cellSum1_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_1.Weight = 0.44999998293175597;
            this.cellSum1_1.WordWrap = false;
            // 
            // cellSum1_2
            // 
            this.cellSum1_2.BackColor = System.Drawing.Color.Transparent;
            this.cellSum1_2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_2.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_2.Name = "cellSum1_2";
            this.cellSum1_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_2.StylePriority.UseBackColor = false;
            this.cellSum1_2.StylePriority.UseBorders = false;
            this.cellSum1_2.StylePriority.UseFont = false;
            this.cellSum1_2.StylePriority.UsePadding = false;
            this.cellSum1_2.StylePriority.UseTextAlignment = false;
            this.cellSum1_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_2.Weight = 0.4299999836054334;
            this.cellSum1_2.WordWrap = false;
            // 
            // cellSum1_3
            // 
            this.cellSum1_3.BackColor = System.Drawing.Color.Transparent;
            this.cellSum1_3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_3.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_3.Name = "cellSum1_3";
            this.cellSum1_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_3.StylePriority.UseBackColor = false;
            this.cellSum1_3.StylePriority.UseBorders = false;
            this.cellSum1_3.StylePriority.UseFont = false;
            this.cellSum1_3.StylePriority.UsePadding = false;
            this.cellSum1_3.StylePriority.UseTextAlignment = false;
            this.cellSum1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_3.Weight = 0.44999998293175597;
            this.cellSum1_3.WordWrap = false;
            // 
            // cellSum1_4
            // 
            this.cellSum1_4.BackColor = System.Drawing.Color.Transparent;
            this.cellSum1_4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_4.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_4.Name = "cellSum1_4";
            this.cellSum1_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_4.StylePriority.UseBackColor = false;
            this.cellSum1_4.StylePriority.UseBorders = false;
            this.cellSum1_4.StylePriority.UseFont = false;
            this.cellSum1_4.StylePriority.UsePadding = false;
            this.cellSum1_4.StylePriority.UseTextAlignment = false;
            this.cellSum1_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_4.Weight = 0.4299999836054333;
            this.cellSum1_4.WordWrap = false;
            // 
            // cellSum1_5
            // 
            this.cellSum1_5.BackColor = System.Drawing.Color.Transparent;
            this.cellSum1_5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_5.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_5.Name = "cellSum1_5";
            this.cellSum1_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_5.StylePriority.UseBackColor = false;
            this.cellSum1_5.StylePriority.UseBorders = false;
            this.cellSum1_5.StylePriority.UseFont = false;
            this.cellSum1_5.StylePriority.UsePadding = false;
            this.cellSum1_5.StylePriority.UseTextAlignment = false;
            this.cellSum1_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_5.Weight = 0.44999998293175597;
            this.cellSum1_5.WordWrap = false;
            // 
            // cellSum1_6
            // 
            this.cellSum1_6.BackColor = System.Drawing.Color.Transparent;
            this.cellSum1_6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_6.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_6.Name = "cellSum1_6";
            this.cellSum1_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_6.StylePriority.UseBackColor = false;
            this.cellSum1_6.StylePriority.UseBorders = false;
            this.cellSum1_6.StylePriority.UseFont = false;
            this.cellSum1_6.StylePriority.UsePadding = false;
            this.cellSum1_6.StylePriority.UseTextAlignment = false;
            this.cellSum1_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_6.Weight = 0.4299999836054333;
            this.cellSum1_6.WordWrap = false;
            // 
            // cellSum1_7
            // 
            this.cellSum1_7.BackColor = System.Drawing.Color.Transparent;
            this.cellSum1_7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_7.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_7.Name = "cellSum1_7";
            this.cellSum1_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_7.StylePriority.UseBackColor = false;
            this.cellSum1_7.StylePriority.UseBorders = false;
            this.cellSum1_7.StylePriority.UseFont = false;
            this.cellSum1_7.StylePriority.UsePadding = false;
            this.cellSum1_7.StylePriority.UseTextAlignment = false;
            this.cellSum1_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_7.Weight = 0.4299999816949271;
            this.cellSum1_7.WordWrap = false;
            // 
            // cellSum1_8
            // 
            this.cellSum1_8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_8.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_8.Name = "cellSum1_8";
            this.cellSum1_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_8.StylePriority.UseBorders = false;
            this.cellSum1_8.StylePriority.UseFont = false;
            this.cellSum1_8.StylePriority.UsePadding = false;
            this.cellSum1_8.StylePriority.UseTextAlignment = false;
            this.cellSum1_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_8.Weight = 0.4299999816949269;
            this.cellSum1_8.WordWrap = false;
            // 
            // xrTableRowSum2
            // 
            this.xrTableRowSum2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell67,
            this.cellSum2_1,
            this.cellSum2_2,
            this.cellSum2_3,
            this.cellSum2_4,
            this.cellSum2_5,
            this.cellSum2_6,
            this.cellSum2_7,
            this.cellSum2_8});
            this.xrTableRowSum2.Name = "xrTableRowSum2";
            this.xrTableRowSum2.Weight = 0.8;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell67.Font = new System.Drawing.Font("굴림", 7F);
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StylePriority.UseBorders = false;
            this.xrTableCell67.StylePriority.UseFont = false;
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Text = "회  사  부  담  분";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell67.Weight = 6.789999790391647;
            // 
            // cellSum2_1
            // 
            this.cellSum2_1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum2_1.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum2_1.Name = "cellSum2_1";
            this.cellSum2_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum2_1.StylePriority.UseBorders = false;
            this.cellSum2_1.StylePriority.UseFont = false;
            this.cellSum2_1.StylePriority.UsePadding = false;
            this.cellSum2_1.StylePriority.UseTextAlignment = false;
            this.cellSum2_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum2_1.Weight = 0.449999982931756;
            this.cellSum2_1.WordWrap = false;
            // 
            // cellSum2_2
            // 
            this.cellSum2_2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum2_2.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum2_2.Name = "cellSum2_2";
            this.cellSum2_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum2_2.StylePriority.UseBorders = false;
            this.cellSum2_2.StylePriority.UseFont = false;
            this.cellSum2_2.StylePriority.UsePadding = false;
            this.cellSum2_2.StylePriority.UseTextAlignment = false;
            this.cellSum2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum2_2.Weight = 0.42999998360543334;
            this.cellSum2_2.WordWrap = false;
            // 
            // cellSum2_3
            // 
            this.cellSum2_3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum2_3.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum2_3.Name = "cellSum2_3";
            this.cellSum2_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum2_3.StylePriority.UseBorders = false;
            this.cellSum2_3.StylePriority.UseFont = false;
            this.cellSum2_3.StylePriority.UsePadding = false;
            this.cellSum2_3.StylePriority.UseTextAlignment = false;
            this.cellSum2_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum2_3.Weight = 0.449999982931756;
            this.cellSum2_3.WordWrap = false;
            // 
            // cellSum2_4
            // 
            this.cellSum2_4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum2_4.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum2_4.Name = "cellSum2_4";
            this.cellSum2_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum2_4.StylePriority.UseBorders = false;
            this.cellSum2_4.StylePriority.UseFont = false;
            this.cellSum2_4.StylePriority.UsePadding = false;
            this.cellSum2_4.StylePriority.UseTextAlignment = false;
            this.cellSum2_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum2_4.Weight = 0.42999998360543323;
            this.cellSum2_4.WordWrap = false;
            // 
            // cellSum2_5
            // 
            this.cellSum2_5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum2_5.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum2_5.Name = "cellSum2_5";
            this.cellSum2_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum2_5.StylePriority.UseBorders = false;
            this.cellSum2_5.StylePriority.UseFont = false;
            this.cellSum2_5.StylePriority.UsePadding = false;
            this.cellSum2_5.StylePriority.UseTextAlignment = false;
            this.cellSum2_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum2_5.Weight = 0.4499999829317559;
            this.cellSum2_5.WordWrap = false;
            // 
            // cellSum2_6
            // 
            this.cellSum2_6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum2_6.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum2_6.Name = "cellSum2_6";
            this.cellSum2_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum2_6.StylePriority.UseBorders = false;
            this.cellSum2_6.StylePriority.UseFont = false;
            this.cellSum2_6.StylePriority.UsePadding = false;
            this.cellSum2_6.StylePriority.UseTextAlignment = false;
            this.cellSum2_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum2_6.Weight = 0.42999998360543323;
            this.cellSum2_6.WordWrap = false;
            // 
            // cellSum2_7
            // 
            this.cellSum2_7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum2_7.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum2_7.Name = "cellSum2_7";
            this.cellSum2_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum2_7.StylePriority.UseBorders = false;
            this.cellSum2_7.StylePriority.UseFont = false;
            this.cellSum2_7.StylePriority.UsePadding = false;
            this.cellSum2_7.StylePriority.UseTextAlignment = false;
            this.cellSum2_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum2_7.Weight = 0.42999998169492715;
            this.cellSum2_7.WordWrap = false;
            // 
            // cellSum2_8
            // 
            this.cellSum2_8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum2_8.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum2_8.Name = "cellSum2_8";
            this.cellSum2_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum2_8.StylePriority.UseBorders = false;
            this.cellSum2_8.StylePriority.UseFont = false;
            this.cellSum2_8.StylePriority.UsePadding = false;
            this.cellSum2_8.StylePriority.UseTextAlignment = false;
            this.cellSum2_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum2_8.Weight = 0.4299999816949271;
            this.cellSum2_8.WordWrap = false;
            // 
            // xrTableRowSum3
            // 
            this.xrTableRowSum3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell100,
            this.cellSum3_1,
            this.cellSum3_2,
            this.cellSum3_3,
            this.cellSum3_4,
            this.cellSum3_5,
            this.cellSum3_6,
            this.cellSum3_7,
            this.cellSum3_8});
            this.xrTableRowSum3.Name = "xrTableRowSum3";
            this.xrTableRowSum3.Weight = 0.8;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell100.Font = new System.Drawing.Font("굴림", 7F);
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.StylePriority.UseBorders = false;
            this.xrTableCell100.StylePriority.UseFont = false;
            this.xrTableCell100.Weight = 6.789999790391647;
            // 
            // cellSum3_1
            // 
            this.cellSum3_1.BackColor = System.Drawing.Color.Silver;
            this.cellSum3_1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum3_1.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum3_1.Name = "cellSum3_1";
            this.cellSum3_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum3_1.StylePriority.UseBackColor = false;
            this.cellSum3_1.StylePriority.UseBorders = false;
            this.cellSum3_1.StylePriority.UseFont = false;
            this.cellSum3_1.StylePriority.UsePadding = false;
            this.cellSum3_1.StylePriority.UseTextAlignment = false;
            this.cellSum3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum3_1.Weight = 0.449999982931756;
            this.cellSum3_1.WordWrap = false;
            // 
            // cellSum3_2
            // 
            this.cellSum3_2.BackColor = System.Drawing.Color.Silver;
            this.cellSum3_2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum3_2.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum3_2.Name = "cellSum3_2";
            this.cellSum3_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum3_2.StylePriority.UseBackColor = false;
            this.cellSum3_2.StylePriority.UseBorders = false;
            this.cellSum3_2.StylePriority.UseFont = false;
            this.cellSum3_2.StylePriority.UsePadding = false;
            this.cellSum3_2.StylePriority.UseTextAlignment = false;
            this.cellSum3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum3_2.Weight = 0.42999998360543334;
            this.cellSum3_2.WordWrap = false;
            // 
            // cellSum3_3
            // 
            this.cellSum3_3.BackColor = System.Drawing.Color.Silver;
            this.cellSum3_3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum3_3.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum3_3.Name = "cellSum3_3";
            this.cellSum3_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum3_3.StylePriority.UseBackColor = false;
            this.cellSum3_3.StylePriority.UseBorders = false;
            this.cellSum3_3.StylePriority.UseFont = false;
            this.cellSum3_3.StylePriority.UsePadding = false;
            this.cellSum3_3.StylePriority.UseTextAlignment = false;
            this.cellSum3_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum3_3.Weight = 0.449999982931756;
            this.cellSum3_3.WordWrap = false;
            // 
            // cellSum3_4
            // 
            this.cellSum3_4.BackColor = System.Drawing.Color.Silver;
            this.cellSum3_4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum3_4.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum3_4.Name = "cellSum3_4";
            this.cellSum3_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum3_4.StylePriority.UseBackColor = false;
            this.cellSum3_4.StylePriority.UseBorders = false;
            this.cellSum3_4.StylePriority.UseFont = false;
            this.cellSum3_4.StylePriority.UsePadding = false;
            this.cellSum3_4.StylePriority.UseTextAlignment = false;
            this.cellSum3_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum3_4.Weight = 0.42999998360543323;
            this.cellSum3_4.WordWrap = false;
            // 
            // cellSum3_5
            // 
            this.cellSum3_5.BackColor = System.Drawing.Color.Silver;
            this.cellSum3_5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum3_5.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum3_5.Name = "cellSum3_5";
            this.cellSum3_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum3_5.StylePriority.UseBackColor = false;
            this.cellSum3_5.StylePriority.UseBorders = false;
            this.cellSum3_5.StylePriority.UseFont = false;
            this.cellSum3_5.StylePriority.UsePadding = false;
            this.cellSum3_5.StylePriority.UseTextAlignment = false;
            this.cellSum3_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum3_5.Weight = 0.4499999829317559;
            this.cellSum3_5.WordWrap = false;
            // 
            // cellSum3_6
            // 
            this.cellSum3_6.BackColor = System.Drawing.Color.Silver;
            this.cellSum3_6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum3_6.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum3_6.Name = "cellSum3_6";
            this.cellSum3_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum3_6.StylePriority.UseBackColor = false;
            this.cellSum3_6.StylePriority.UseBorders = false;
            this.cellSum3_6.StylePriority.UseFont = false;
            this.cellSum3_6.StylePriority.UsePadding = false;
            this.cellSum3_6.StylePriority.UseTextAlignment = false;
            this.cellSum3_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum3_6.Weight = 0.42999998360543323;
            this.cellSum3_6.WordWrap = false;
            // 
            // cellSum3_7
            // 
            this.cellSum3_7.BackColor = System.Drawing.Color.Silver;
            this.cellSum3_7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum3_7.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum3_7.Name = "cellSum3_7";
            this.cellSum3_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum3_7.StylePriority.UseBackColor = false;
            this.cellSum3_7.StylePriority.UseBorders = false;
            this.cellSum3_7.StylePriority.UseFont = false;
            this.cellSum3_7.StylePriority.UsePadding = false;
            this.cellSum3_7.StylePriority.UseTextAlignment = false;
            this.cellSum3_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum3_7.Weight = 0.42999998169492715;
            this.cellSum3_7.WordWrap = false;
            // 
            // cellSum3_8
            // 
            this.cellSum3_8.BackColor = System.Drawing.Color.Silver;
            this.cellSum3_8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum3_8.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum3_8.Name = "cellSum3_8";
            this.cellSum3_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum3_8.StylePriority.UseBackColor = false;
            this.cellSum3_8.StylePriority.UseBorders = false;
            this.cellSum3_8.StylePriority.UseFont = false;
            this.cellSum3_8.StylePriority.UsePadding = false;
            this.cellSum3_8.StylePriority.UseTextAlignment = false;
            this.cellSum3_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum3_8.Weight = 0.4299999816949271;
            this.cellSum3_8.WordWrap = false;
            // 
            // xrTable20
            // 
            this.xrTable20.BackColor = System.Drawing.Color.Transparent;
            this.xrTable20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(1029F, 45F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow28,
            this.xrTableRow30,
            this.xrTableRow31});
            this.xrTable20.SizeF = new System.Drawing.SizeF(100F, 100F);
            this.xrTable20.StylePriority.UseBackColor = false;
            this.xrTable20.StylePriority.UseBorders = false;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell62});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 0.8;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell62.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.StylePriority.UseBorders = false;
            this.xrTableCell62.StylePriority.UseFont = false;
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.Text = "합 계";
            this.xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell62.Weight = 0.9523791210822513;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSum1_total});
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1.6000000000000003;
            // 
            // cellSum1_total
            // 
            this.cellSum1_total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum1_total.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum1_total.Name = "cellSum1_total";
            this.cellSum1_total.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum1_total.StylePriority.UseBorders = false;
            this.cellSum1_total.StylePriority.UseFont = false;
            this.cellSum1_total.StylePriority.UsePadding = false;
            this.cellSum1_total.StylePriority.UseTextAlignment = false;
            this.cellSum1_total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum1_total.Weight = 0.9523791210822513;
            this.cellSum1_total.WordWrap = false;
            this.cellSum1_total.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellSum1_total_BeforePrint);
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell170});
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 0.8;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.BackColor = System.Drawing.Color.Silver;
            this.xrTableCell170.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell170.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        }
    }
}
