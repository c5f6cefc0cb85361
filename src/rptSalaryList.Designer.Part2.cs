/*
 * Continues rptSalaryList's designer setup: bindings, fonts and placement for header tables and
 * amount cells.
 */
namespace selvalin
{
    partial class rptSalaryList
    {
        private void InitializeComponentPart2()
        {
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.OTH_PAY", "{0:n0}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).Name = "xrTableCell64";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).Text = "xrTableCell64";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell64.Weight = 0.43000000715349274D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).WordWrap = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell64)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(cell_zero_BeforePrint);
            //
            // xrTableCell99
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).BackColor = System.Drawing.Color.Transparent;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.TOTAL1", "{0:n0}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Name = "xrTableCell99";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Text = "xrTableCell39";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell99.Weight = 0.4800002377800855D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).WordWrap = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(cell_zero_BeforePrint);

            //
            // xrTable16
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).LocationFloat = new DevExpress.Utils.PointFloat(488F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).SizeF = new System.Drawing.SizeF(183.9999F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTable16_BeforePrint);
            // 
            // xrTableRow19
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).BackColor = System.Drawing.Color.Transparent;
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCostValue1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).Name = "xrTableRow19";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).StylePriority.UseBackColor = false;
            this.xrTableRow19.Weight = 0.8D;
            // 
            // cellCostValue1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "salary_personal.COST1", "{0:n0}")});
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).Name = "cellCostValue1";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellCostValue1.Weight = 6.840000379953931D;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCostValue1)).WordWrap = false;
            //
            // TopMargin
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.TopMargin)).HeightF = 39F;
            ((DevExpress.XtraReports.UI.XRControl)(this.TopMargin)).Name = "TopMargin";
            ((DevExpress.XtraReports.UI.XRControl)(this.TopMargin)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.TopMargin)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).HeightF = 39F;
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).Name = "BottomMargin";
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.BottomMargin)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // ReportHeader
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrTable11,
            this.xrTable9,
            this.xrTable13,
            this.xrTable3,
            this.xrTable4,
            this.xrTable2,
            this.xrTable7,
            this.xrTable10,
            this.xrTable12,
            this.xrTable15});
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader)).HeightF = 115F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader)).Name = "ReportHeader";
            //
            // xrTable1
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).LocationFloat = new DevExpress.Utils.PointFloat(848.79F, 60F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).SizeF = new System.Drawing.SizeF(280.21F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.cellSalaryDate});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow1)).Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.78461540955763602D;

            // 
            // xrTableCell7
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).BackColor = System.Drawing.Color.Yellow;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).Name = "xrTableCell7";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).Text = "급여일 : ";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.67695067264573988D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell7)).WordWrap = false;
            // 
            // cellSalaryDate
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).BackColor = System.Drawing.Color.Yellow;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).Name = "cellSalaryDate";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 50, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).Text = "cellSalaryDate";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSalaryDate.Weight = 2.4845027599933441D;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellSalaryDate)).WordWrap = false;
            //
            // xrTable11
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).SizeF = new System.Drawing.SizeF(250F, 15F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable11)).StylePriority.UseFont = false;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCompanyNm});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow17)).Name = "xrTableRow17";
            this.xrTableRow17.Weight = 0.78461540955763602D;
            // 
            // cellCompanyNm
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).Name = "cellCompanyNm";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).Text = "주식회사";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCompanyNm.Weight = 2.8206278026905833D;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).WordWrap = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCompanyNm)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellCompanyNm_BeforePrint);
            //
            // xrTable9
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable9)).LocationFloat = new DevExpress.Utils.PointFloat(362.5F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable9)).Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable9)).SizeF = new System.Drawing.SizeF(405F, 35.125F);
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTitle});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow15)).Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.76D;

            //
            // cellTitle
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).Name = "cellTitle";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).Text = "급여대장";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellTitle)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTitle.Weight = 2.8210655284162387D;

            //
            // xrTable13
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable13)).LocationFloat = new DevExpress.Utils.PointFloat(974F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable13)).Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21,
            this.xrTableRow22});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable13)).SizeF = new System.Drawing.SizeF(155F, 60F);

            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell43,
            this.xrTableCell47,
            this.xrTableCell44});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow21)).Name = "xrTableRow21";
            this.xrTableRow21.Weight = 0.38333326021831643D;
            // 
            // xrTableCell43
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).Name = "xrTableCell43";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).Text = "결재";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell43.Weight = 0.7258064331546906D;
            // 
            // xrTableCell47
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).Name = "xrTableCell47";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).Text = "담당";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell47.Weight = 0.7258064331546907D;
            // 
            // xrTableCell44
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).Name = "xrTableCell44";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).Text = "대표이사";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell44.Weight = 0.7983871336906188D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.idx_ApprovalAproActivePartner,
            this.idx_ApprovalActiveExec,
            this.idx_ApprovalOfficer});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow22)).Name = "xrTableRow22";
            this.xrTableRow22.Weight = 0.9499998188019145D;
            // 
            // idx_ApprovalAproActivePartner
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).Name = "idx_ApprovalAproActivePartner";
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalAproActivePartner)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.idx_ApprovalAproActivePartner.Weight = 0.7258064331546906D;
            // 
            // idx_ApprovalActiveExec
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).Name = "idx_ApprovalActiveExec";
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalActiveExec)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.idx_ApprovalActiveExec.Weight = 0.7258064331546907D;
            // 
            // idx_ApprovalOfficer
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).Name = "idx_ApprovalOfficer";
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.idx_ApprovalOfficer)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.idx_ApprovalOfficer.Weight = 0.7983871336906188D;



            //
            // xrTable3
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable3)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable3)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable3)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable3)).Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable3)).SizeF = new System.Drawing.SizeF(115F, 40F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable3)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable3)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow4)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow4)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.xrTableCell2,
            this.xrTableCell5,
            this.xrTableCell4,
            this.xrTableCell1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow4)).Name = "xrTableRow4";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow4)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow4)).StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 0.99999999999999989D;
            // 
            // xrTableCell2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Name = "xrTableCell2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).Text = "순 번";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.041259387297058095D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell2)).WordWrap = false;
            // 
            // xrTableCell5
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Name = "xrTableCell5";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).Text = "사원번호";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.0722039295034685D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell5)).WordWrap = false;
            // 
            // xrTableCell4
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).Name = "xrTableCell4";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).Text = "성 명";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.07220392556866674D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell4)).WordWrap = false;
            // 
            // xrTableCell1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Name = "xrTableCell1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Text = "직책";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.051574232652612523D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).WordWrap = false;
            //
            // xrTable4
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).LocationFloat = new DevExpress.Utils.PointFloat(115F, 75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow7});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).SizeF = new System.Drawing.SizeF(60F, 40F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable4)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow6)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.xrTableCell15});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow6)).Name = "xrTableRow6";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow6)).StylePriority.UseBorders = false;
            this.xrTableRow6.Weight = 0.5000001907349361D;
            // 
            // xrTableCell15
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).Name = "xrTableCell15";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).Text = "근무내역";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell15)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 1.9D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.xrTableCell16});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow7)).Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.5000001907349361D;
            // 
            // xrTableCell16
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Name = "xrTableCell16";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell16)).Text = "xrTableCell16";
            this.xrTableCell16.Weight = 1.9D;
            // 
            // xrTable5
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).SizeF = new System.Drawing.SizeF(60F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable5)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow8)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell3,
            this.xrTableCell19});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow8)).Name = "xrTableRow8";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow8)).StylePriority.UseBackColor = false;
            this.xrTableRow8.Weight = 0.8D;
            // 
            // xrTableCell17
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).BackColor = System.Drawing.Color.Yellow;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Font = new System.Drawing.Font("굴림", 5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Name = "xrTableCell17";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).Text = "근무";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.1499999999999999D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell17)).WordWrap = false;
            // 
            // xrTableCell18
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).BackColor = System.Drawing.Color.Yellow;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).Font = new System.Drawing.Font("굴림", 5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).Name = "xrTableCell18";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).Text = "연장";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 0.14999999999999994D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell18)).WordWrap = false;
            // 
            // xrTableCell3
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).BackColor = System.Drawing.Color.Yellow;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Font = new System.Drawing.Font("굴림", 5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Name = "xrTableCell3";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).Text = "야간";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.15000000000000005D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell3)).WordWrap = false;
            // 
            // xrTableCell19
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).BackColor = System.Drawing.Color.Yellow;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).Font = new System.Drawing.Font("굴림", 5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).Name = "xrTableCell19";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).Text = "휴일";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.15000000000000024D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell19)).WordWrap = false;
            // 
            // xrTable2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).LocationFloat = new DevExpress.Utils.PointFloat(175F, 75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow3});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).SizeF = new System.Drawing.SizeF(313F, 40F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable2)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow2)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.xrTableCell8});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow2)).Name = "xrTableRow2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow2)).StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 0.5000001907349361D;
            // 
            // xrTableCell8
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Name = "xrTableCell8";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).Text = "지급내역 (과세)";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell8)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 7.2675000000000001D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.xrTableCell9});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow3)).Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.5000001907349361D;
            // 
            // xrTableCell9
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).Name = "xrTableCell9";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell9)).Text = "xrTableCell16";
            this.xrTableCell9.Weight = 7.2675000000000001D;
            // 
            // xrTable6
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable6)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable6)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable6)).Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable6)).SizeF = new System.Drawing.SizeF(313F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable6)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow5)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell63,
            this.xrTableCell20});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow5)).Name = "xrTableRow5";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow5)).StylePriority.UseBackColor = false;
            this.xrTableRow5.Weight = 0.8D;
            // 
            // xrTableCell10
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).Name = "xrTableCell10";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).Text = "기본급";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.4999999999999998D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell10)).WordWrap = false;
            // 
            // xrTableCell11
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).Name = "xrTableCell11";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).Text = "직책수당";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.4299999999999999D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).WordWrap = false;
            // 
            // xrTableCell12
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).Font = new System.Drawing.Font("굴림", 5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).Name = "xrTableCell12";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).Text = "연장";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.42999999999999994D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell12)).WordWrap = false;
            // 
            // xrTableCell13
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).Font = new System.Drawing.Font("굴림", 5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).Name = "xrTableCell13";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).Text = "야간";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.43000000000000027D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell13)).WordWrap = false;
            // 
            // xrTableCell14
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).Font = new System.Drawing.Font("굴림", 5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).Name = "xrTableCell14";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).Text = "휴일";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.43000000000000027D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell14)).WordWrap = false;
            // 
            // xrTableCell63
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Name = "xrTableCell63";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Text = "기타";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell63.Weight = 0.43000000000000005D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).WordWrap = false;
            // 
            // xrTableCell20
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).Name = "xrTableCell20";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).Text = "과세총액";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.48000000000000009D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell20)).WordWrap = false;
            //
            // xrTable7
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable7)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable7)).LocationFloat = new DevExpress.Utils.PointFloat(487.9999F, 75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable7)).Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable7)).SizeF = new System.Drawing.SizeF(184F, 40F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable7)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow9)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.colCostTop});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow9)).Name = "xrTableRow9";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow9)).StylePriority.UseBorders = false;
            this.xrTableRow9.Weight = 0.5000001907349361D;
            // 
            // colCostTop
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).Name = "colCostTop";
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).Text = "지급내역 (비과세)";
            ((DevExpress.XtraReports.UI.XRControl)(this.colCostTop)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colCostTop.Weight = 4.9526666666666666D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.xrTableCell22});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow10)).Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.5000001907349361D;
            // 
            // xrTableCell22
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableCost1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).Name = "xrTableCell22";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell22)).Text = "xrTableCell16";
            this.xrTableCell22.Weight = 4.9526666666666666D;
            // 
            // xrTableCost1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCost1)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCost1)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCost1)).Name = "xrTableCost1";
            this.xrTableCost1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowCost1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCost1)).SizeF = new System.Drawing.SizeF(184F, 20F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCost1)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCost1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCost1_BeforePrint);
            // 
            // xrTableRowCost1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRowCost1)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xrTableRowCost1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]{
            this.cellCost1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRowCost1)).Name = "xrTableRowCost1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRowCost1)).StylePriority.UseBackColor = false;
            this.xrTableRowCost1.Weight = 0.8D;
            // 
            // cellCost1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).Font = new System.Drawing.Font("굴림", 5.5F);
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).Name = "cellCost1";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).Text = "비과세1";
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellCost1.Weight = 1.8400000000000003D;
            ((DevExpress.XtraReports.UI.XRControl)(this.cellCost1)).WordWrap = false;
            //
            // xrTable10
            //
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).LocationFloat = new DevExpress.Utils.PointFloat(671.9999F, 75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).SizeF = new System.Drawing.SizeF(50F, 40F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable10)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow12)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow12)).Name = "xrTableRow12";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow12)).StylePriority.UseBackColor = false;
            this.xrTableRow12.Weight = 0.99999999999999989D;
            // 
            // xrTableCell26
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).Font = new System.Drawing.Font("굴림", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).Name = "xrTableCell26";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "지급총액";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell26.Weight = 0.12033987863424936D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell26)).WordWrap = false;
        }
    }
}
