/*
 * Lays out deduction header tables and a report footer whose data-bound cells show report-wide
 * sums of salary_personal fields.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace selvalin
{
    public partial class rptSalaryList : DevExpress.XtraReports.UI.XtraReport
    {
		/// <summary>
		/// Each footer summary accumulates over the entire report and formats with thousands
		/// separators.
		/// </summary>
		private void InitializeComponentPart3()
		{
			// summaries
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
			this.xrTable12.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(721.9999F, 75F);
			this.xrTable12.Name = "xrTable12";
			this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
									this.xrTableRow13,
									this.xrTableRow14});
			this.xrTable12.SizeF = new System.Drawing.SizeF(307F, 40F);
			this.xrTable12.StylePriority.UseBorders = false;
			// 
			// xrTableRow13
			// 
			this.xrTableRow13.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
									this.xrTableCell27});
			this.xrTableRow13.Name = "xrTableRow13";
			this.xrTableRow13.StylePriority.UseBorders = false;
			this.xrTableRow13.Weight = 0.50000019073493606;
			// 
			// xrTableCell27
			// 
			this.xrTableCell27.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell27.Font = new System.Drawing.Font("굴림", 6F);
			this.xrTableCell27.Name = "xrTableCell27";
			this.xrTableCell27.StylePriority.UseBackColor = false;
			this.xrTableCell27.StylePriority.UseBorders = false;
			this.xrTableCell27.StylePriority.UseFont = false;
			this.xrTableCell27.StylePriority.UseTextAlignment = false;
			this.xrTableCell27.Text = "공 제 내 역";
			this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell27.Weight = 9.4208333333333343;
			// 
			// xrTableRow14
			// 
			this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
									this.xrTableCell28});
			this.xrTableRow14.Name = "xrTableRow14";
			this.xrTableRow14.Weight = 0.50000019073493606;
			// 
			// xrTableCell28
			// 
			this.xrTableCell28.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
									this.xrTable14});
			this.xrTableCell28.Name = "xrTableCell28";
			this.xrTableCell28.StylePriority.UseBackColor = false;
			this.xrTableCell28.StylePriority.UseBorders = false;
			this.xrTableCell28.Text = "xrTableCell16";
			this.xrTableCell28.Weight = 9.4208333333333343;
			// 
			// xrTable14
			// 
			this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable14.Name = "xrTable14";
			this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
									this.xrTableRow16});
			this.xrTable14.SizeF = new System.Drawing.SizeF(307F, 20F);
			this.xrTable14.StylePriority.UseBorders = false;
			// 
			// xrTableRow16
			// 
			this.xrTableRow16.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
									this.xrTableCell29,
									this.xrTableCell30,
									this.xrTableCell31,
									this.xrTableCell32,
									this.xrTableCell33,
									this.xrTableCell35,
									this.xrTableCell46});
			this.xrTableRow16.Name = "xrTableRow16";
			this.xrTableRow16.StylePriority.UseBackColor = false;
			this.xrTableRow16.Weight = 0.80000000000000004;
			// 
			// xrTableCell29
			// 
			this.xrTableCell29.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell29.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell29.Name = "xrTableCell29";
			this.xrTableCell29.StylePriority.UseBackColor = false;
			this.xrTableCell29.StylePriority.UseBorders = false;
			this.xrTableCell29.StylePriority.UseFont = false;
			this.xrTableCell29.StylePriority.UseTextAlignment = false;
			this.xrTableCell29.Text = "소득세";
			this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell29.Weight = 0.51302929831638382;
			this.xrTableCell29.WordWrap = false;
			// 
			// xrTableCell30
			// 
			this.xrTableCell30.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell30.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell30.Name = "xrTableCell30";
			this.xrTableCell30.StylePriority.UseBackColor = false;
			this.xrTableCell30.StylePriority.UseBorders = false;
			this.xrTableCell30.StylePriority.UseFont = false;
			this.xrTableCell30.StylePriority.UseTextAlignment = false;
			this.xrTableCell30.Text = "지방소득세";
			this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell30.Weight = 0.49022801824811969;
			this.xrTableCell30.WordWrap = false;
			// 
			// xrTableCell31
			// 
			this.xrTableCell31.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell31.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell31.Name = "xrTableCell31";
			this.xrTableCell31.StylePriority.UseBackColor = false;
			this.xrTableCell31.StylePriority.UseBorders = false;
			this.xrTableCell31.StylePriority.UseFont = false;
			this.xrTableCell31.StylePriority.UseTextAlignment = false;
			this.xrTableCell31.Text = "건강보험";
			this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell31.Weight = 0.51302929831638438;
			this.xrTableCell31.WordWrap = false;
			// 
			// xrTableCell32
			// 
			this.xrTableCell32.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell32.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell32.Name = "xrTableCell32";
			this.xrTableCell32.StylePriority.UseBackColor = false;
			this.xrTableCell32.StylePriority.UseBorders = false;
			this.xrTableCell32.StylePriority.UseFont = false;
			this.xrTableCell32.StylePriority.UseTextAlignment = false;
			this.xrTableCell32.Text = "장기요양";
			this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell32.Weight = 0.49022801824812035;
			this.xrTableCell32.WordWrap = false;
			// 
			// xrTableCell33
			// 
			this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell33.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell33.Name = "xrTableCell33";
			this.xrTableCell33.StylePriority.UseBorders = false;
			this.xrTableCell33.StylePriority.UseFont = false;
			this.xrTableCell33.StylePriority.UseTextAlignment = false;
			this.xrTableCell33.Text = "국민연금";
			this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell33.Weight = 0.513029298316384;
			this.xrTableCell33.WordWrap = false;
			// 
			// xrTableCell35
			// 
			this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell35.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell35.Name = "xrTableCell35";
			this.xrTableCell35.StylePriority.UseBorders = false;
			this.xrTableCell35.StylePriority.UseFont = false;
			this.xrTableCell35.StylePriority.UseTextAlignment = false;
			this.xrTableCell35.Text = "고용보험";
			this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell35.Weight = 0.49022801824811991;
			this.xrTableCell35.WordWrap = false;
			// 
			// xrTableCell46
			// 
			this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell46.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell46.Name = "xrTableCell46";
			this.xrTableCell46.StylePriority.UseBorders = false;
			this.xrTableCell46.StylePriority.UseFont = false;
			this.xrTableCell46.StylePriority.UseTextAlignment = false;
			this.xrTableCell46.Text = "기타공제";
			this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell46.Weight = 0.49022805030648769;
			// 
			// xrTable15
			// 
			this.xrTable15.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTable15.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(1029F, 75F);
			this.xrTable15.Name = "xrTable15";
			this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
									this.xrTableRow18});
			this.xrTable15.SizeF = new System.Drawing.SizeF(100F, 40F);
			this.xrTable15.StylePriority.UseBackColor = false;
			this.xrTable15.StylePriority.UseBorders = false;
			// 
			// xrTableRow18
			// 
			this.xrTableRow18.BackColor = System.Drawing.Color.FromArgb(204, 204, 255);
			this.xrTableRow18.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
									this.xrTableCell37,
									this.xrTableCell38});
			this.xrTableRow18.Name = "xrTableRow18";
			this.xrTableRow18.StylePriority.UseBackColor = false;
			this.xrTableRow18.StylePriority.UseBorders = false;
			this.xrTableRow18.Weight = 0.99999999999999989;
			// 
			// xrTableCell37
			// 
			this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell37.Font = new System.Drawing.Font("굴림", 6F);
			this.xrTableCell37.Name = "xrTableCell37";
			this.xrTableCell37.StylePriority.UseBorders = false;
			this.xrTableCell37.StylePriority.UseFont = false;
			this.xrTableCell37.StylePriority.UseTextAlignment = false;
			this.xrTableCell37.Text = "공제총액";
			this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell37.Weight = 0.15472269982603891;
			this.xrTableCell37.WordWrap = false;
			// 
			// xrTableCell38
			// 
			this.xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell38.Font = new System.Drawing.Font("굴림", 6F);
			this.xrTableCell38.Name = "xrTableCell38";
			this.xrTableCell38.StylePriority.UseBorders = false;
			this.xrTableCell38.StylePriority.UseFont = false;
			this.xrTableCell38.StylePriority.UseTextAlignment = false;
			this.xrTableCell38.Text = "차감지급액";
			this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell38.Weight = 0.15472270237631658;
			this.xrTableCell38.WordWrap = false;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
									this.xrTableBigo,
									this.xrTable21,
									this.xrTable19,
									this.xrTable22,
									this.xrTable17,
									this.xrTableSum1,
									this.xrTable20,
									this.xrTableSum2});
			this.ReportFooter.HeightF = 323F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// xrTableBigo
			// 
			this.xrTableBigo.BackColor = System.Drawing.Color.Transparent;
			this.xrTableBigo.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableBigo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 273F);
			this.xrTableBigo.Name = "xrTableBigo";
			this.xrTableBigo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
									this.xrTableRow26});
			this.xrTableBigo.SizeF = new System.Drawing.SizeF(1129F, 50F);
			this.xrTableBigo.StylePriority.UseBackColor = false;
			this.xrTableBigo.StylePriority.UseBorders = false;
			// 
			// xrTableRow26
			// 
			this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
									this.xrTableCell48,
									this.cellBigo});
			this.xrTableRow26.Name = "xrTableRow26";
			this.xrTableRow26.Weight = 0.80000000000000004;
			// 
			// xrTableCell48
			// 
			this.xrTableCell48.BackColor = System.Drawing.Color.Transparent;
			this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell48.Font = new System.Drawing.Font("굴림", 7F);
			this.xrTableCell48.Name = "xrTableCell48";
			this.xrTableCell48.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell48.StylePriority.UseBackColor = false;
			this.xrTableCell48.StylePriority.UseBorders = false;
			this.xrTableCell48.StylePriority.UseFont = false;
			this.xrTableCell48.StylePriority.UsePadding = false;
			this.xrTableCell48.StylePriority.UseTextAlignment = false;
			this.xrTableCell48.Text = "비\u3000\u3000\u3000고";
			this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell48.Weight = 6.7899997789286067;
			this.xrTableCell48.WordWrap = false;
			// 
			// cellBigo
			// 
			this.cellBigo.BackColor = System.Drawing.Color.Transparent;
			this.cellBigo.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.cellBigo.Font = new System.Drawing.Font("굴림", 8F);
			this.cellBigo.Multiline = true;
			this.cellBigo.Name = "cellBigo";
			this.cellBigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.cellBigo.StylePriority.UseBackColor = false;
			this.cellBigo.StylePriority.UseBorders = false;
			this.cellBigo.StylePriority.UseFont = false;
			this.cellBigo.StylePriority.UsePadding = false;
			this.cellBigo.StylePriority.UseTextAlignment = false;
			this.cellBigo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.cellBigo.Weight = 4.4999998407805994;
			// 
			// xrTable21
			// 
			this.xrTable21.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTable21.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(671.9999F, 0F);
			this.xrTable21.Name = "xrTable21";
			this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
									this.xrTableRow25});
			this.xrTable21.SizeF = new System.Drawing.SizeF(457F, 25F);
			this.xrTable21.StylePriority.UseBackColor = false;
			this.xrTable21.StylePriority.UseBorders = false;
			// 
			// xrTableRow25
			// 
			this.xrTableRow25.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
									this.xrTableCell114,
									this.xrTableCell115,
									this.xrTableCell116,
									this.xrTableCell117,
									this.xrTableCell118,
									this.xrTableCell119,
									this.xrTableCell120,
									this.xrTableCell45,
									this.xrTableCell122,
									this.xrTableCell123});
			this.xrTableRow25.Name = "xrTableRow25";
			this.xrTableRow25.StylePriority.UseBackColor = false;
			this.xrTableRow25.Weight = 0.80000000000000004;
			// 
			// xrTableCell114
			// 
			this.xrTableCell114.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell114.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TOTAL_PAY")});
			this.xrTableCell114.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell114.Name = "xrTableCell114";
			this.xrTableCell114.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell114.StylePriority.UseBackColor = false;
			this.xrTableCell114.StylePriority.UseBorders = false;
			this.xrTableCell114.StylePriority.UseFont = false;
			this.xrTableCell114.StylePriority.UsePadding = false;
			this.xrTableCell114.StylePriority.UseTextAlignment = false;
			xrSummary1.FormatString = "{0:n0}";
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell114.Summary = xrSummary1;
			this.xrTableCell114.Text = "xrTableCell86";
			this.xrTableCell114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell114.Weight = 0.49999996411616315;
			this.xrTableCell114.WordWrap = false;
			this.xrTableCell114.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell115
			// 
			this.xrTableCell115.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell115.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TAX_INCOME")});
			this.xrTableCell115.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell115.Name = "xrTableCell115";
			this.xrTableCell115.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell115.StylePriority.UseBackColor = false;
			this.xrTableCell115.StylePriority.UseBorders = false;
			this.xrTableCell115.StylePriority.UseFont = false;
			this.xrTableCell115.StylePriority.UsePadding = false;
			this.xrTableCell115.StylePriority.UseTextAlignment = false;
			xrSummary2.FormatString = "{0:n0}";
			xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell115.Summary = xrSummary2;
			this.xrTableCell115.Text = "xrTableCell87";
			this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell115.Weight = 0.44999998293175598;
			this.xrTableCell115.WordWrap = false;
			this.xrTableCell115.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell116
			// 
			this.xrTableCell116.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell116.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TAX_LOCAL")});
			this.xrTableCell116.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell116.Name = "xrTableCell116";
			this.xrTableCell116.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell116.StylePriority.UseBackColor = false;
			this.xrTableCell116.StylePriority.UseBorders = false;
			this.xrTableCell116.StylePriority.UseFont = false;
			this.xrTableCell116.StylePriority.UsePadding = false;
			this.xrTableCell116.StylePriority.UseTextAlignment = false;
			xrSummary3.FormatString = "{0:n0}";
			xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell116.Summary = xrSummary3;
			this.xrTableCell116.Text = "xrTableCell88";
			this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell116.Weight = 0.42999998360543346;
			this.xrTableCell116.WordWrap = false;
			this.xrTableCell116.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell117
			// 
			this.xrTableCell117.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell117.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TAX_HEALTH")});
			this.xrTableCell117.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell117.Name = "xrTableCell117";
			this.xrTableCell117.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell117.StylePriority.UseBackColor = false;
			this.xrTableCell117.StylePriority.UseBorders = false;
			this.xrTableCell117.StylePriority.UseFont = false;
			this.xrTableCell117.StylePriority.UsePadding = false;
			this.xrTableCell117.StylePriority.UseTextAlignment = false;
			xrSummary4.FormatString = "{0:n0}";
			xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell117.Summary = xrSummary4;
			this.xrTableCell117.Text = "xrTableCell89";
			this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell117.Weight = 0.44999998293175592;
			this.xrTableCell117.WordWrap = false;
			this.xrTableCell117.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell118
			// 
			this.xrTableCell118.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell118.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TAX_LONG_TERM")});
			this.xrTableCell118.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell118.Name = "xrTableCell118";
			this.xrTableCell118.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell118.StylePriority.UseBackColor = false;
			this.xrTableCell118.StylePriority.UseBorders = false;
			this.xrTableCell118.StylePriority.UseFont = false;
			this.xrTableCell118.StylePriority.UsePadding = false;
			this.xrTableCell118.StylePriority.UseTextAlignment = false;
			xrSummary5.FormatString = "{0:n0}";
			xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell118.Summary = xrSummary5;
			this.xrTableCell118.Text = "xrTableCell90";
			this.xrTableCell118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell118.Weight = 0.42999998360543313;
			this.xrTableCell118.WordWrap = false;
			this.xrTableCell118.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell119
			// 
			this.xrTableCell119.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell119.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell119.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TAX_PENSION")});
			this.xrTableCell119.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell119.Name = "xrTableCell119";
			this.xrTableCell119.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell119.StylePriority.UseBackColor = false;
			this.xrTableCell119.StylePriority.UseBorders = false;
			this.xrTableCell119.StylePriority.UseFont = false;
			this.xrTableCell119.StylePriority.UsePadding = false;
			this.xrTableCell119.StylePriority.UseTextAlignment = false;
			xrSummary6.FormatString = "{0:n0}";
			xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell119.Summary = xrSummary6;
			this.xrTableCell119.Text = "xrTableCell91";
			this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell119.Weight = 0.44999998293175597;
			this.xrTableCell119.WordWrap = false;
			this.xrTableCell119.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell120
			// 
			this.xrTableCell120.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell120.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell120.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TAX_EMPLOY")});
			this.xrTableCell120.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell120.Name = "xrTableCell120";
			this.xrTableCell120.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell120.StylePriority.UseBackColor = false;
			this.xrTableCell120.StylePriority.UseBorders = false;
			this.xrTableCell120.StylePriority.UseFont = false;
			this.xrTableCell120.StylePriority.UsePadding = false;
			this.xrTableCell120.StylePriority.UseTextAlignment = false;
			xrSummary7.FormatString = "{0:n0}";
			xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell120.Summary = xrSummary7;
			this.xrTableCell120.Text = "xrTableCell92";
			this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell120.Weight = 0.42999998360543335;
			this.xrTableCell120.WordWrap = false;
			this.xrTableCell120.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell45
			// 
			this.xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TAX_OTH")});
			this.xrTableCell45.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell45.Name = "xrTableCell45";
			this.xrTableCell45.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell45.StylePriority.UseBorders = false;
			this.xrTableCell45.StylePriority.UseFont = false;
			this.xrTableCell45.StylePriority.UsePadding = false;
			this.xrTableCell45.StylePriority.UseTextAlignment = false;
			xrSummary8.FormatString = "{0:n0}";
			xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell45.Summary = xrSummary8;
			this.xrTableCell45.Text = "xrTableCell45";
			this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell45.Weight = 0.42999998073967372;
			this.xrTableCell45.WordWrap = false;
			this.xrTableCell45.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell122
			// 
			this.xrTableCell122.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell122.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TOTAL2")});
			this.xrTableCell122.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell122.Name = "xrTableCell122";
			this.xrTableCell122.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell122.StylePriority.UseBackColor = false;
			this.xrTableCell122.StylePriority.UseBorders = false;
			this.xrTableCell122.StylePriority.UseFont = false;
			this.xrTableCell122.StylePriority.UsePadding = false;
			this.xrTableCell122.StylePriority.UseTextAlignment = false;
			xrSummary9.FormatString = "{0:n0}";
			xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell122.Summary = xrSummary9;
			this.xrTableCell122.Text = "xrTableCell94";
			this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell122.Weight = 0.49999998220281626;
			this.xrTableCell122.WordWrap = false;
			this.xrTableCell122.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell123
			// 
			this.xrTableCell123.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell123.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TOTAL3")});
			this.xrTableCell123.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell123.Name = "xrTableCell123";
			this.xrTableCell123.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell123.StylePriority.UseBackColor = false;
			this.xrTableCell123.StylePriority.UseBorders = false;
			this.xrTableCell123.StylePriority.UseFont = false;
			this.xrTableCell123.StylePriority.UsePadding = false;
			this.xrTableCell123.StylePriority.UseTextAlignment = false;
			xrSummary10.FormatString = "{0:n0}";
			xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell123.Summary = xrSummary10;
			this.xrTableCell123.Text = "xrTableCell95";
			this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell123.Weight = 0.50000001939453438;
			this.xrTableCell123.WordWrap = false;
			this.xrTableCell123.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTable19
			// 
			this.xrTable19.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTable19.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable19.Name = "xrTable19";
			this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
									this.xrTableRow24});
			this.xrTable19.SizeF = new System.Drawing.SizeF(488F, 25F);
			this.xrTable19.StylePriority.UseBackColor = false;
			this.xrTable19.StylePriority.UseBorders = false;
			// 
			// xrTableRow24
			// 
			this.xrTableRow24.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
									this.xrTableCell21,
									this.xrTableCell23,
									this.xrTableCell24,
									this.xrTableCell25,
									this.xrTableCell36,
									this.xrTableCell39,
									this.xrTableCell40,
									this.xrTableCell65,
									this.xrTableCell41});
			this.xrTableRow24.Name = "xrTableRow24";
			this.xrTableRow24.StylePriority.UseBackColor = false;
			this.xrTableRow24.Weight = 0.80000000000000004;
			// 
			// xrTableCell21
			// 
			this.xrTableCell21.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell21.Font = new System.Drawing.Font("굴림", 6F);
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.StylePriority.UseBackColor = false;
			this.xrTableCell21.StylePriority.UseBorders = false;
			this.xrTableCell21.StylePriority.UseFont = false;
			this.xrTableCell21.StylePriority.UseTextAlignment = false;
			this.xrTableCell21.Text = "합계";
			this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell21.Weight = 1.1499999386322155;
			this.xrTableCell21.WordWrap = false;
			// 
			// xrTableCell23
			// 
			this.xrTableCell23.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell23.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell23.Name = "xrTableCell23";
			this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell23.StylePriority.UseBackColor = false;
			this.xrTableCell23.StylePriority.UseBorders = false;
			this.xrTableCell23.StylePriority.UseFont = false;
			this.xrTableCell23.StylePriority.UsePadding = false;
			this.xrTableCell23.StylePriority.UseTextAlignment = false;
			this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell23.Weight = 0.59999996621087675;
			this.xrTableCell23.WordWrap = false;
			// 
			// xrTableCell24
			// 
			this.xrTableCell24.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.BASE_PAY")});
			this.xrTableCell24.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell24.Name = "xrTableCell24";
			this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell24.StylePriority.UseBackColor = false;
			this.xrTableCell24.StylePriority.UseBorders = false;
			this.xrTableCell24.StylePriority.UseFont = false;
			this.xrTableCell24.StylePriority.UsePadding = false;
			this.xrTableCell24.StylePriority.UseTextAlignment = false;
			xrSummary11.FormatString = "{0:n0}";
			xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell24.Summary = xrSummary11;
			this.xrTableCell24.Text = "xrTableCell75";
			this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell24.Weight = 0.50000001981292229;
			this.xrTableCell24.WordWrap = false;
			this.xrTableCell24.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell25
			// 
			this.xrTableCell25.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.POSITION_PAY")});
			this.xrTableCell25.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell25.Name = "xrTableCell25";
			this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell25.StylePriority.UseBackColor = false;
			this.xrTableCell25.StylePriority.UseBorders = false;
			this.xrTableCell25.StylePriority.UseFont = false;
			this.xrTableCell25.StylePriority.UsePadding = false;
			this.xrTableCell25.StylePriority.UseTextAlignment = false;
			xrSummary12.FormatString = "{0:n0}";
			xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell25.Summary = xrSummary12;
			this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell25.Weight = 0.43000000279159812;
			this.xrTableCell25.WordWrap = false;
			this.xrTableCell25.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell36
			// 
			this.xrTableCell36.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.EXTENDED_PAY")});
			this.xrTableCell36.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell36.Name = "xrTableCell36";
			this.xrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell36.StylePriority.UseBackColor = false;
			this.xrTableCell36.StylePriority.UseBorders = false;
			this.xrTableCell36.StylePriority.UseFont = false;
			this.xrTableCell36.StylePriority.UsePadding = false;
			this.xrTableCell36.StylePriority.UseTextAlignment = false;
			xrSummary13.FormatString = "{0:n0}";
			xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell36.Summary = xrSummary13;
			this.xrTableCell36.Text = "xrTableCell77";
			this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell36.Weight = 0.42999999930210053;
			this.xrTableCell36.WordWrap = false;
			this.xrTableCell36.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell39
			// 
			this.xrTableCell39.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.NIGHT_PAY")});
			this.xrTableCell39.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell39.Name = "xrTableCell39";
			this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell39.StylePriority.UseBackColor = false;
			this.xrTableCell39.StylePriority.UseBorders = false;
			this.xrTableCell39.StylePriority.UseFont = false;
			this.xrTableCell39.StylePriority.UsePadding = false;
			this.xrTableCell39.StylePriority.UseTextAlignment = false;
			xrSummary14.FormatString = "{0:n0}";
			xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell39.Summary = xrSummary14;
			this.xrTableCell39.Text = "xrTableCell78";
			this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell39.Weight = 0.42999999930210053;
			this.xrTableCell39.WordWrap = false;
			this.xrTableCell39.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell40
			// 
			this.xrTableCell40.BackColor = System.Drawing.Color.FromArgb(153, 204, 255);
			this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.HOLIDAY_PAY")});
			this.xrTableCell40.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell40.Name = "xrTableCell40";
			this.xrTableCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell40.StylePriority.UseBackColor = false;
			this.xrTableCell40.StylePriority.UseBorders = false;
			this.xrTableCell40.StylePriority.UseFont = false;
			this.xrTableCell40.StylePriority.UsePadding = false;
			this.xrTableCell40.StylePriority.UseTextAlignment = false;
			xrSummary15.FormatString = "{0:n0}";
			xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
			this.xrTableCell40.Summary = xrSummary15;
			this.xrTableCell40.Text = "xrTableCell79";
			this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell40.Weight = 0.42999999930210075;
			this.xrTableCell40.WordWrap = false;
			this.xrTableCell40.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cell_zero_BeforePrint);
			// 
			// xrTableCell65
			// 
			this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
									new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.OTH_PAY")});
			this.xrTableCell65.Font = new System.Drawing.Font("굴림", 5.5F);
			this.xrTableCell65.Name = "xrTableCell65";
			this.xrTableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
			this.xrTableCell65.StylePriority.UseBorders = false;
			this.xrTableCell65.StylePriority.UseFont = false;
		}
    }
}
