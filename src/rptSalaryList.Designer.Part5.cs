namespace selvalin
{
    public partial class rptSalaryList : DevExpress.XtraReports.UI.XtraReport
    {
        #region "Designer 자동생성 코드"

        private void InitializeComponentPart5()
        {
            //
            // xrTableCell170
            //
            this.xrTableCell170.StylePriority.UseBackColor = false;
            this.xrTableCell170.StylePriority.UseBorders = false;
            this.xrTableCell170.StylePriority.UseFont = false;
            this.xrTableCell170.StylePriority.UsePadding = false;
            this.xrTableCell170.StylePriority.UseTextAlignment = false;
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell170.Weight = 0.95237912108225133;
            this.xrTableCell170.WordWrap = false;

            //
            // xrTableSum2
            //
            this.xrTableSum2.BackColor = System.Drawing.Color.Transparent;
            this.xrTableSum2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableSum2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 145F);
            this.xrTableSum2.Name = "xrTableSum2";
            this.xrTableSum2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowSum4,
            this.xrTableRowSum5,
            this.xrTableRowSum6});
            this.xrTableSum2.SizeF = new System.Drawing.SizeF(1129F, 75F);
            this.xrTableSum2.StylePriority.UseBackColor = false;
            this.xrTableSum2.StylePriority.UseBorders = false;
            this.xrTableSum2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableSum2_BeforePrint);
            
            // 
            // xrTableRowSum4
            // 
            this.xrTableRowSum4.BackColor = System.Drawing.Color.Transparent;
            this.xrTableRowSum4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell98,
            this.cellSum4_1,
            this.cellSum4_2,
            this.cellSum4_3,
            this.cellSum4_4,
            this.cellSum4_5,
            this.cellSum4_6,
            this.cellSum4_7,
            this.cellSum4_8,
            this.cellSum4_9});
            this.xrTableRowSum4.Name = "xrTableRowSum4";
            this.xrTableRowSum4.StylePriority.UseBackColor = false;
            this.xrTableRowSum4.Weight = 0.8;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell98.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell98.Font = new System.Drawing.Font("굴림", 5.5F);
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.StylePriority.UseBackColor = false;
            this.xrTableCell98.StylePriority.UseBorders = false;
            this.xrTableCell98.StylePriority.UseFont = false;
            this.xrTableCell98.StylePriority.UseTextAlignment = false;
            this.xrTableCell98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell98.Weight = 6.796019123892109;
            this.xrTableCell98.WordWrap = false;

            // 
            // cellSum4_1
            // 
            this.cellSum4_1.BackColor = System.Drawing.Color.Transparent;
            this.cellSum4_1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_1.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_1.Name = "cellSum4_1";
            this.cellSum4_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_1.StylePriority.UseBackColor = false;
            this.cellSum4_1.StylePriority.UseBorders = false;
            this.cellSum4_1.StylePriority.UseFont = false;
            this.cellSum4_1.StylePriority.UsePadding = false;
            this.cellSum4_1.StylePriority.UseTextAlignment = false;
            this.cellSum4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_1.Weight = 0.45039891818312916;
            this.cellSum4_1.WordWrap = false;
            // 
            // cellSum4_2
            // 
            this.cellSum4_2.BackColor = System.Drawing.Color.Transparent;
            this.cellSum4_2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_2.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_2.Name = "cellSum4_2";
            this.cellSum4_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_2.StylePriority.UseBackColor = false;
            this.cellSum4_2.StylePriority.UseBorders = false;
            this.cellSum4_2.StylePriority.UseFont = false;
            this.cellSum4_2.StylePriority.UsePadding = false;
            this.cellSum4_2.StylePriority.UseTextAlignment = false;
            this.cellSum4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_2.Weight = 0.430381191176858;
            this.cellSum4_2.WordWrap = false;
            // 
            // cellSum4_3
            // 
            this.cellSum4_3.BackColor = System.Drawing.Color.Transparent;
            this.cellSum4_3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_3.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_3.Name = "cellSum4_3";
            this.cellSum4_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_3.StylePriority.UseBackColor = false;
            this.cellSum4_3.StylePriority.UseBorders = false;
            this.cellSum4_3.StylePriority.UseFont = false;
            this.cellSum4_3.StylePriority.UsePadding = false;
            this.cellSum4_3.StylePriority.UseTextAlignment = false;
            this.cellSum4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_3.Weight = 0.45039891213910754;
            this.cellSum4_3.WordWrap = false;
            // 
            // cellSum4_4
            // 
            this.cellSum4_4.BackColor = System.Drawing.Color.Transparent;
            this.cellSum4_4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_4.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_4.Name = "cellSum4_4";
            this.cellSum4_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_4.StylePriority.UseBackColor = false;
            this.cellSum4_4.StylePriority.UseBorders = false;
            this.cellSum4_4.StylePriority.UseFont = false;
            this.cellSum4_4.StylePriority.UsePadding = false;
            this.cellSum4_4.StylePriority.UseTextAlignment = false;
            this.cellSum4_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_4.Weight = 0.43038120583728784;
            this.cellSum4_4.WordWrap = false;
            // 
            // cellSum4_5
            // 
            this.cellSum4_5.BackColor = System.Drawing.Color.Transparent;
            this.cellSum4_5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_5.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_5.Name = "cellSum4_5";
            this.cellSum4_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_5.StylePriority.UseBackColor = false;
            this.cellSum4_5.StylePriority.UseBorders = false;
            this.cellSum4_5.StylePriority.UseFont = false;
            this.cellSum4_5.StylePriority.UsePadding = false;
            this.cellSum4_5.StylePriority.UseTextAlignment = false;
            this.cellSum4_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_5.Weight = 0.45039893565946726;
            this.cellSum4_5.WordWrap = false;
            // 
            // cellSum4_6
            // 
            this.cellSum4_6.BackColor = System.Drawing.Color.Transparent;
            this.cellSum4_6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_6.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_6.Name = "cellSum4_6";
            this.cellSum4_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_6.StylePriority.UseBackColor = false;
            this.cellSum4_6.StylePriority.UseBorders = false;
            this.cellSum4_6.StylePriority.UseFont = false;
            this.cellSum4_6.StylePriority.UsePadding = false;
            this.cellSum4_6.StylePriority.UseTextAlignment = false;
            this.cellSum4_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_6.Weight = 0.4303812058372876;
            this.cellSum4_6.WordWrap = false;
            // 
            // cellSum4_7
            // 
            this.cellSum4_7.BackColor = System.Drawing.Color.Transparent;
            this.cellSum4_7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_7.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_7.Name = "cellSum4_7";
            this.cellSum4_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_7.StylePriority.UseBackColor = false;
            this.cellSum4_7.StylePriority.UseBorders = false;
            this.cellSum4_7.StylePriority.UseFont = false;
            this.cellSum4_7.StylePriority.UsePadding = false;
            this.cellSum4_7.StylePriority.UseTextAlignment = false;
            this.cellSum4_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_7.Weight = 0.430381200105769;
            this.cellSum4_7.WordWrap = false;
            // 
            // cellSum4_8
            // 
            this.cellSum4_8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_8.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_8.Name = "cellSum4_8";
            this.cellSum4_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_8.StylePriority.UseBorders = false;
            this.cellSum4_8.StylePriority.UseFont = false;
            this.cellSum4_8.StylePriority.UsePadding = false;
            this.cellSum4_8.StylePriority.UseTextAlignment = false;
            this.cellSum4_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_8.Weight = 0.4303812077477943;
            this.cellSum4_8.WordWrap = false;
            // 
            // cellSum4_9
            // 
            this.cellSum4_9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum4_9.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum4_9.Name = "cellSum4_9";
            this.cellSum4_9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum4_9.StylePriority.UseBorders = false;
            this.cellSum4_9.StylePriority.UseFont = false;
            this.cellSum4_9.StylePriority.UsePadding = false;
            this.cellSum4_9.StylePriority.UseTextAlignment = false;
            this.cellSum4_9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum4_9.Weight = 1.000886584041488;
            this.cellSum4_9.WordWrap = false;

            // 
            // xrTableRowSum5
            // 
            this.xrTableRowSum5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell126,
            this.cellSum5_1,
            this.cellSum5_2,
            this.cellSum5_3,
            this.cellSum5_4,
            this.cellSum5_5,
            this.cellSum5_6,
            this.cellSum5_7,
            this.cellSum5_8,
            this.cellSum5_9});
            this.xrTableRowSum5.Name = "xrTableRowSum5";
            this.xrTableRowSum5.Weight = 0.8;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell126.Font = new System.Drawing.Font("굴림", 7F);
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StylePriority.UseBorders = false;
            this.xrTableCell126.StylePriority.UseFont = false;
            this.xrTableCell126.StylePriority.UseTextAlignment = false;
            this.xrTableCell126.Text = "총    납    부    액";
            this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell126.Weight = 6.796019123892109;
            // 
            // cellSum5_1
            // 
            this.cellSum5_1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_1.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_1.Name = "cellSum5_1";
            this.cellSum5_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_1.StylePriority.UseBorders = false;
            this.cellSum5_1.StylePriority.UseFont = false;
            this.cellSum5_1.StylePriority.UsePadding = false;
            this.cellSum5_1.StylePriority.UseTextAlignment = false;
            this.cellSum5_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_1.Weight = 0.45039891818312916;
            this.cellSum5_1.WordWrap = false;
            // 
            // cellSum5_2
            // 
            this.cellSum5_2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_2.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_2.Name = "cellSum5_2";
            this.cellSum5_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_2.StylePriority.UseBorders = false;
            this.cellSum5_2.StylePriority.UseFont = false;
            this.cellSum5_2.StylePriority.UsePadding = false;
            this.cellSum5_2.StylePriority.UseTextAlignment = false;
            this.cellSum5_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_2.Weight = 0.430381191176858;
            this.cellSum5_2.WordWrap = false;
            // 
            // cellSum5_3
            // 
            this.cellSum5_3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_3.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_3.Name = "cellSum5_3";
            this.cellSum5_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_3.StylePriority.UseBorders = false;
            this.cellSum5_3.StylePriority.UseFont = false;
            this.cellSum5_3.StylePriority.UsePadding = false;
            this.cellSum5_3.StylePriority.UseTextAlignment = false;
            this.cellSum5_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_3.Weight = 0.45039891213910754;
            this.cellSum5_3.WordWrap = false;
            // 
            // cellSum5_4
            // 
            this.cellSum5_4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_4.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_4.Name = "cellSum5_4";
            this.cellSum5_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_4.StylePriority.UseBorders = false;
            this.cellSum5_4.StylePriority.UseFont = false;
            this.cellSum5_4.StylePriority.UsePadding = false;
            this.cellSum5_4.StylePriority.UseTextAlignment = false;
            this.cellSum5_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_4.Weight = 0.43038120583728784;
            this.cellSum5_4.WordWrap = false;
            // 
            // cellSum5_5
            // 
            this.cellSum5_5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_5.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_5.Name = "cellSum5_5";
            this.cellSum5_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_5.StylePriority.UseBorders = false;
            this.cellSum5_5.StylePriority.UseFont = false;
            this.cellSum5_5.StylePriority.UsePadding = false;
            this.cellSum5_5.StylePriority.UseTextAlignment = false;
            this.cellSum5_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_5.Weight = 0.45039893565946726;
            this.cellSum5_5.WordWrap = false;
            // 
            // cellSum5_6
            // 
            this.cellSum5_6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_6.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_6.Name = "cellSum5_6";
            this.cellSum5_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_6.StylePriority.UseBorders = false;
            this.cellSum5_6.StylePriority.UseFont = false;
            this.cellSum5_6.StylePriority.UsePadding = false;
            this.cellSum5_6.StylePriority.UseTextAlignment = false;
            this.cellSum5_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_6.Weight = 0.4303812058372876;
            this.cellSum5_6.WordWrap = false;
            // 
            // cellSum5_7
            // 
            this.cellSum5_7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_7.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_7.Name = "cellSum5_7";
            this.cellSum5_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_7.StylePriority.UseBorders = false;
            this.cellSum5_7.StylePriority.UseFont = false;
            this.cellSum5_7.StylePriority.UsePadding = false;
            this.cellSum5_7.StylePriority.UseTextAlignment = false;
            this.cellSum5_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_7.Weight = 0.430381200105769;
            this.cellSum5_7.WordWrap = false;
            // 
            // cellSum5_8
            // 
            this.cellSum5_8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_8.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_8.Name = "cellSum5_8";
            this.cellSum5_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_8.StylePriority.UseBorders = false;
            this.cellSum5_8.StylePriority.UseFont = false;
            this.cellSum5_8.StylePriority.UsePadding = false;
            this.cellSum5_8.StylePriority.UseTextAlignment = false;
            this.cellSum5_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_8.Weight = 0.43038120774779426;
            this.cellSum5_8.WordWrap = false;
            // 
            // cellSum5_9
            // 
            this.cellSum5_9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum5_9.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum5_9.Name = "cellSum5_9";
            this.cellSum5_9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum5_9.StylePriority.UseBorders = false;
            this.cellSum5_9.StylePriority.UseFont = false;
            this.cellSum5_9.StylePriority.UsePadding = false;
            this.cellSum5_9.StylePriority.UseTextAlignment = false;
            this.cellSum5_9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum5_9.Weight = 1.0008865840414878;
            this.cellSum5_9.WordWrap = false;

            // 
            // xrTableRowSum6
            // 
            this.xrTableRowSum6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell135,
            this.cellSum6_1,
            this.cellSum6_2,
            this.cellSum6_3,
            this.cellSum6_4,
            this.cellSum6_5,
            this.cellSum6_6,
            this.cellSum6_7,
            this.cellSum6_8,
            this.cellSum6_9});
            this.xrTableRowSum6.Name = "xrTableRowSum6";
            this.xrTableRowSum6.Weight = 0.8;
            // 
            // xrTableCell135
            // 
            this.xrTableCell135.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell135.Font = new System.Drawing.Font("굴림", 7F);
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.StylePriority.UseBorders = false;
            this.xrTableCell135.StylePriority.UseFont = false;
            this.xrTableCell135.Weight = 6.796019123892109;
            // 
            // cellSum6_1
            // 
            this.cellSum6_1.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_1.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_1.Name = "cellSum6_1";
            this.cellSum6_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_1.StylePriority.UseBackColor = false;
            this.cellSum6_1.StylePriority.UseBorders = false;
            this.cellSum6_1.StylePriority.UseFont = false;
            this.cellSum6_1.StylePriority.UsePadding = false;
            this.cellSum6_1.StylePriority.UseTextAlignment = false;
            this.cellSum6_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_1.Weight = 0.45039891818312916;
            this.cellSum6_1.WordWrap = false;
            // 
            // cellSum6_2
            // 
            this.cellSum6_2.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_2.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_2.Name = "cellSum6_2";
            this.cellSum6_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_2.StylePriority.UseBackColor = false;
            this.cellSum6_2.StylePriority.UseBorders = false;
            this.cellSum6_2.StylePriority.UseFont = false;
            this.cellSum6_2.StylePriority.UsePadding = false;
            this.cellSum6_2.StylePriority.UseTextAlignment = false;
            this.cellSum6_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_2.Weight = 0.430381191176858;
            this.cellSum6_2.WordWrap = false;
            // 
            // cellSum6_3
            // 
            this.cellSum6_3.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_3.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_3.Name = "cellSum6_3";
            this.cellSum6_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_3.StylePriority.UseBackColor = false;
            this.cellSum6_3.StylePriority.UseBorders = false;
            this.cellSum6_3.StylePriority.UseFont = false;
            this.cellSum6_3.StylePriority.UsePadding = false;
            this.cellSum6_3.StylePriority.UseTextAlignment = false;
            this.cellSum6_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_3.Weight = 0.45039891213910754;
            this.cellSum6_3.WordWrap = false;
            // 
            // cellSum6_4
            // 
            this.cellSum6_4.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_4.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_4.Name = "cellSum6_4";
            this.cellSum6_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_4.StylePriority.UseBackColor = false;
            this.cellSum6_4.StylePriority.UseBorders = false;
            this.cellSum6_4.StylePriority.UseFont = false;
            this.cellSum6_4.StylePriority.UsePadding = false;
            this.cellSum6_4.StylePriority.UseTextAlignment = false;
            this.cellSum6_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_4.Weight = 0.43038120583728784;
            this.cellSum6_4.WordWrap = false;
            // 
            // cellSum6_5
            // 
            this.cellSum6_5.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_5.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_5.Name = "cellSum6_5";
            this.cellSum6_5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_5.StylePriority.UseBackColor = false;
            this.cellSum6_5.StylePriority.UseBorders = false;
            this.cellSum6_5.StylePriority.UseFont = false;
            this.cellSum6_5.StylePriority.UsePadding = false;
            this.cellSum6_5.StylePriority.UseTextAlignment = false;
            this.cellSum6_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_5.Weight = 0.45039893565946726;
            this.cellSum6_5.WordWrap = false;
            // 
            // cellSum6_6
            // 
            this.cellSum6_6.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_6.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_6.Name = "cellSum6_6";
            this.cellSum6_6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_6.StylePriority.UseBackColor = false;
            this.cellSum6_6.StylePriority.UseBorders = false;
            this.cellSum6_6.StylePriority.UseFont = false;
            this.cellSum6_6.StylePriority.UsePadding = false;
            this.cellSum6_6.StylePriority.UseTextAlignment = false;
            this.cellSum6_6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_6.Weight = 0.4303812058372876;
            this.cellSum6_6.WordWrap = false;
            // 
            // cellSum6_7
            // 
            this.cellSum6_7.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_7.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_7.Name = "cellSum6_7";
            this.cellSum6_7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_7.StylePriority.UseBackColor = false;
            this.cellSum6_7.StylePriority.UseBorders = false;
            this.cellSum6_7.StylePriority.UseFont = false;
            this.cellSum6_7.StylePriority.UsePadding = false;
            this.cellSum6_7.StylePriority.UseTextAlignment = false;
            this.cellSum6_7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_7.Weight = 0.430381200105769;
            this.cellSum6_7.WordWrap = false;
            // 
            // cellSum6_8
            // 
            this.cellSum6_8.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_8.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_8.Name = "cellSum6_8";
            this.cellSum6_8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_8.StylePriority.UseBackColor = false;
            this.cellSum6_8.StylePriority.UseBorders = false;
            this.cellSum6_8.StylePriority.UseFont = false;
            this.cellSum6_8.StylePriority.UsePadding = false;
            this.cellSum6_8.StylePriority.UseTextAlignment = false;
            this.cellSum6_8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_8.Weight = 0.4303812077477943;
            this.cellSum6_8.WordWrap = false;
            // 
            // cellSum6_9
            // 
            this.cellSum6_9.BackColor = System.Drawing.Color.Silver;
            this.cellSum6_9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSum6_9.Font = new System.Drawing.Font("굴림", 5.5F);
            this.cellSum6_9.Name = "cellSum6_9";
            this.cellSum6_9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.cellSum6_9.StylePriority.UseBackColor = false;
            this.cellSum6_9.StylePriority.UseBorders = false;
            this.cellSum6_9.StylePriority.UseFont = false;
            this.cellSum6_9.StylePriority.UsePadding = false;
            this.cellSum6_9.StylePriority.UseTextAlignment = false;
            this.cellSum6_9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSum6_9.Weight = 1.000886584041488;
            this.cellSum6_9.WordWrap = false;

            // 
            // rptSalaryList
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});

            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 39, 39);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";

            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableCost1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableBigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();


        }
        #endregion
    }
}
