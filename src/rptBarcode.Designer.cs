namespace selvalin
{
    partial class rptBarcode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLbl_option1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_name1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLbl_name2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_option2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLbl_name3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_option3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLbl_name4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_option4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLbl_name5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbl_option5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_barcode1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_barcode2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_barcode3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_barcode4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_barcode5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_text1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_text2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_text3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_text4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcell_text5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ds_barcode1 = new ds_barcode();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_barcode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 82F;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(786.99F, 82F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell1,
            this.xrTableCell6,
            this.xrTableCell9,
            this.xrTableCell12,
            this.xrTableCell15,
            this.xrTableCell21,
            this.xrTableCell24,
            this.xrTableCell18,
            this.xrTableCell27,
            this.xrTableCell30,
            this.xrTableCell33,
            this.xrTableCell36,
            this.xrTableCell39});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.4756912221747614D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0.03125D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLbl_option1,
            this.xrLbl_name1});
            this.xrTableCell1.Font = new System.Drawing.Font("굴림", 7F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell1.Weight = 1.5D;
            // 
            // xrLbl_option1
            // 
            this.xrLbl_option1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.option1")});
            this.xrLbl_option1.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_option1.LocationFloat = new DevExpress.Utils.PointFloat(84F, 0F);
            this.xrLbl_option1.Name = "xrLbl_option1";
            this.xrLbl_option1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_option1.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_option1.StylePriority.UseFont = false;
            this.xrLbl_option1.StylePriority.UseTextAlignment = false;
            this.xrLbl_option1.Text = "xrLbl_option1";
            this.xrLbl_option1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrLbl_option1.WordWrap = false;
            // 
            // xrLbl_name1
            // 
            this.xrLbl_name1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.name1")});
            this.xrLbl_name1.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_name1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLbl_name1.Name = "xrLbl_name1";
            this.xrLbl_name1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_name1.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_name1.StylePriority.UseFont = false;
            this.xrLbl_name1.StylePriority.UseTextAlignment = false;
            this.xrLbl_name1.Text = "xrLbl_name1";
            this.xrLbl_name1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLbl_name1.WordWrap = false;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 0.11062498887379957D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 0.052083333333333315D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLbl_name2,
            this.xrLbl_option2});
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Weight = 1.499999980131785D;
            // 
            // xrLbl_name2
            // 
            this.xrLbl_name2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.name2")});
            this.xrLbl_name2.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_name2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLbl_name2.Name = "xrLbl_name2";
            this.xrLbl_name2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_name2.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_name2.StylePriority.UseFont = false;
            this.xrLbl_name2.StylePriority.UseTextAlignment = false;
            this.xrLbl_name2.Text = "xrLbl_name2";
            this.xrLbl_name2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLbl_name2.WordWrap = false;
            // 
            // xrLbl_option2
            // 
            this.xrLbl_option2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.option2")});
            this.xrLbl_option2.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_option2.LocationFloat = new DevExpress.Utils.PointFloat(84F, 0F);
            this.xrLbl_option2.Name = "xrLbl_option2";
            this.xrLbl_option2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_option2.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_option2.StylePriority.UseFont = false;
            this.xrLbl_option2.StylePriority.UseTextAlignment = false;
            this.xrLbl_option2.Text = "xrLbl_option2";
            this.xrLbl_option2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrLbl_option2.WordWrap = false;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 0.0897916853427887D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Weight = 0.07083332041899348D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLbl_name3,
            this.xrLbl_option3});
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Weight = 1.5000000571211174D;
            // 
            // xrLbl_name3
            // 
            this.xrLbl_name3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.name3")});
            this.xrLbl_name3.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_name3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLbl_name3.Name = "xrLbl_name3";
            this.xrLbl_name3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_name3.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_name3.StylePriority.UseFont = false;
            this.xrLbl_name3.StylePriority.UseTextAlignment = false;
            this.xrLbl_name3.Text = "xrLbl_name3";
            this.xrLbl_name3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLbl_name3.WordWrap = false;
            // 
            // xrLbl_option3
            // 
            this.xrLbl_option3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.option3")});
            this.xrLbl_option3.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_option3.LocationFloat = new DevExpress.Utils.PointFloat(84F, 0F);
            this.xrLbl_option3.Name = "xrLbl_option3";
            this.xrLbl_option3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_option3.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_option3.StylePriority.UseFont = false;
            this.xrLbl_option3.StylePriority.UseTextAlignment = false;
            this.xrLbl_option3.Text = "xrLbl_option3";
            this.xrLbl_option3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrLbl_option3.WordWrap = false;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Weight = 0.07104169204831123D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Weight = 0.09374999937911828D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLbl_name4,
            this.xrLbl_option4});
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Weight = 1.49999997485429D;
            // 
            // xrLbl_name4
            // 
            this.xrLbl_name4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.name4")});
            this.xrLbl_name4.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_name4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLbl_name4.Name = "xrLbl_name4";
            this.xrLbl_name4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_name4.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_name4.StylePriority.UseFont = false;
            this.xrLbl_name4.StylePriority.UseTextAlignment = false;
            this.xrLbl_name4.Text = "xrLbl_name4";
            this.xrLbl_name4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLbl_name4.WordWrap = false;
            // 
            // xrLbl_option4
            // 
            this.xrLbl_option4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.option4")});
            this.xrLbl_option4.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_option4.LocationFloat = new DevExpress.Utils.PointFloat(84F, 0F);
            this.xrLbl_option4.Name = "xrLbl_option4";
            this.xrLbl_option4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_option4.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_option4.StylePriority.UseFont = false;
            this.xrLbl_option4.StylePriority.UseTextAlignment = false;
            this.xrLbl_option4.Text = "xrLbl_option4";
            this.xrLbl_option4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrLbl_option4.WordWrap = false;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Weight = 0.048125016037374735D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Weight = 0.1303125557024032D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLbl_name5,
            this.xrLbl_option5});
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Weight = 1.4999997950314228D;
            // 
            // xrLbl_name5
            // 
            this.xrLbl_name5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.name5")});
            this.xrLbl_name5.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_name5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLbl_name5.Name = "xrLbl_name5";
            this.xrLbl_name5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_name5.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_name5.StylePriority.UseFont = false;
            this.xrLbl_name5.StylePriority.UseTextAlignment = false;
            this.xrLbl_name5.Text = "xrLbl_name5";
            this.xrLbl_name5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLbl_name5.WordWrap = false;
            // 
            // xrLbl_option5
            // 
            this.xrLbl_option5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.option5")});
            this.xrLbl_option5.Font = new System.Drawing.Font("굴림", 7F);
            this.xrLbl_option5.LocationFloat = new DevExpress.Utils.PointFloat(84F, 0F);
            this.xrLbl_option5.Name = "xrLbl_option5";
            this.xrLbl_option5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLbl_option5.SizeF = new System.Drawing.SizeF(60F, 20F);
            this.xrLbl_option5.StylePriority.UseFont = false;
            this.xrLbl_option5.StylePriority.UseTextAlignment = false;
            this.xrLbl_option5.Text = "xrLbl_option5";
            this.xrLbl_option5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrLbl_option5.WordWrap = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrcell_barcode1,
            this.xrTableCell7,
            this.xrTableCell10,
            this.xrcell_barcode2,
            this.xrTableCell16,
            this.xrTableCell22,
            this.xrcell_barcode3,
            this.xrTableCell19,
            this.xrTableCell28,
            this.xrcell_barcode4,
            this.xrTableCell34,
            this.xrTableCell37,
            this.xrcell_barcode5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.9513824695924962D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 0.03125D;
            // 
            // xrcell_barcode1
            // 
            this.xrcell_barcode1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1});
            this.xrcell_barcode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.xrcell_barcode1.Name = "xrcell_barcode1";
            this.xrcell_barcode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrcell_barcode1.StylePriority.UseFont = false;
            this.xrcell_barcode1.StylePriority.UseTextAlignment = false;
            this.xrcell_barcode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_barcode1.Weight = 1.5D;
            this.xrcell_barcode1.WordWrap = false;
            this.xrcell_barcode1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCell_BeforePrint);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(5.00679E-06F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(144F, 40F);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 0.11062498887379957D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Weight = 0.052083333333333315D;
            // 
            // xrcell_barcode2
            // 
            this.xrcell_barcode2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox2});
            this.xrcell_barcode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.xrcell_barcode2.Name = "xrcell_barcode2";
            this.xrcell_barcode2.StylePriority.UseFont = false;
            this.xrcell_barcode2.StylePriority.UseTextAlignment = false;
            this.xrcell_barcode2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_barcode2.Weight = 1.499999980131785D;
            this.xrcell_barcode2.WordWrap = false;
            this.xrcell_barcode2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCell_BeforePrint);
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(144F, 40F);
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Weight = 0.08979168534278892D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Weight = 0.07083332041899393D;
            // 
            // xrcell_barcode3
            // 
            this.xrcell_barcode3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox3});
            this.xrcell_barcode3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.xrcell_barcode3.Name = "xrcell_barcode3";
            this.xrcell_barcode3.StylePriority.UseFont = false;
            this.xrcell_barcode3.StylePriority.UseTextAlignment = false;
            this.xrcell_barcode3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_barcode3.Weight = 1.500000057121118D;
            this.xrcell_barcode3.WordWrap = false;
            this.xrcell_barcode3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCell_BeforePrint);
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(144F, 40F);
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Weight = 0.07104169204831123D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Weight = 0.09374999937911829D;
            // 
            // xrcell_barcode4
            // 
            this.xrcell_barcode4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox4});
            this.xrcell_barcode4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.xrcell_barcode4.Name = "xrcell_barcode4";
            this.xrcell_barcode4.StylePriority.UseFont = false;
            this.xrcell_barcode4.StylePriority.UseTextAlignment = false;
            this.xrcell_barcode4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_barcode4.Weight = 1.4999999748542905D;
            this.xrcell_barcode4.WordWrap = false;
            this.xrcell_barcode4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCell_BeforePrint);
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(144F, 40F);
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Weight = 0.048125016037374846D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Weight = 0.1303125557024033D;
            // 
            // xrcell_barcode5
            // 
            this.xrcell_barcode5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox5});
            this.xrcell_barcode5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.xrcell_barcode5.Name = "xrcell_barcode5";
            this.xrcell_barcode5.StylePriority.UseFont = false;
            this.xrcell_barcode5.StylePriority.UseTextAlignment = false;
            this.xrcell_barcode5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_barcode5.Weight = 1.4999997950314237D;
            this.xrcell_barcode5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCell_BeforePrint);
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(144F, 40F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrcell_text1,
            this.xrTableCell8,
            this.xrTableCell11,
            this.xrcell_text2,
            this.xrTableCell17,
            this.xrTableCell23,
            this.xrcell_text3,
            this.xrTableCell20,
            this.xrTableCell29,
            this.xrcell_text4,
            this.xrTableCell35,
            this.xrTableCell38,
            this.xrcell_text5});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.523260381214115D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 0.03125D;
            // 
            // xrcell_text1
            // 
            this.xrcell_text1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.barcode1")});
            this.xrcell_text1.Font = new System.Drawing.Font("굴림", 7F);
            this.xrcell_text1.Name = "xrcell_text1";
            this.xrcell_text1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrcell_text1.StylePriority.UseFont = false;
            this.xrcell_text1.StylePriority.UsePadding = false;
            this.xrcell_text1.StylePriority.UseTextAlignment = false;
            this.xrcell_text1.Text = "xrcell_text1";
            this.xrcell_text1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_text1.Weight = 1.4999999999999996D;
            this.xrcell_text1.WordWrap = false;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 0.11062498887379968D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Weight = 0.05208333333333337D;
            // 
            // xrcell_text2
            // 
            this.xrcell_text2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.barcode2")});
            this.xrcell_text2.Font = new System.Drawing.Font("굴림", 7F);
            this.xrcell_text2.Name = "xrcell_text2";
            this.xrcell_text2.StylePriority.UseFont = false;
            this.xrcell_text2.StylePriority.UseTextAlignment = false;
            this.xrcell_text2.Text = "xrcell_text2";
            this.xrcell_text2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_text2.Weight = 1.499999980131785D;
            this.xrcell_text2.WordWrap = false;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Weight = 0.08979168534278825D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 0.07083332041899393D;
            // 
            // xrcell_text3
            // 
            this.xrcell_text3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.barcode3")});
            this.xrcell_text3.Font = new System.Drawing.Font("굴림", 7F);
            this.xrcell_text3.Name = "xrcell_text3";
            this.xrcell_text3.StylePriority.UseFont = false;
            this.xrcell_text3.StylePriority.UseTextAlignment = false;
            this.xrcell_text3.Text = "xrcell_text3";
            this.xrcell_text3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_text3.Weight = 1.5000000571211178D;
            this.xrcell_text3.WordWrap = false;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Weight = 0.07104169204831123D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Weight = 0.09374999937911828D;
            // 
            // xrcell_text4
            // 
            this.xrcell_text4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.barcode4")});
            this.xrcell_text4.Font = new System.Drawing.Font("굴림", 7F);
            this.xrcell_text4.Name = "xrcell_text4";
            this.xrcell_text4.StylePriority.UseFont = false;
            this.xrcell_text4.StylePriority.UseTextAlignment = false;
            this.xrcell_text4.Text = "xrcell_text4";
            this.xrcell_text4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_text4.Weight = 1.4999999748542905D;
            this.xrcell_text4.WordWrap = false;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Weight = 0.048125016037374846D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Weight = 0.1303125557024033D;
            // 
            // xrcell_text5
            // 
            this.xrcell_text5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "barcodeDT.barcode5")});
            this.xrcell_text5.Font = new System.Drawing.Font("굴림", 7F);
            this.xrcell_text5.Name = "xrcell_text5";
            this.xrcell_text5.StylePriority.UseFont = false;
            this.xrcell_text5.StylePriority.UseTextAlignment = false;
            this.xrcell_text5.Text = "xrcell_text5";
            this.xrcell_text5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrcell_text5.Weight = 1.4999997950314232D;
            this.xrcell_text5.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 49.58334F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 39F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ds_barcode1
            // 
            this.ds_barcode1.DataSetName = "ds_barcode";
            this.ds_barcode1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rptBarcode
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataMember = "barcodeDT";
            this.DataSource = this.ds_barcode1;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 50, 39);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptBarcode_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_barcode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_barcode1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_text1;
        private ds_barcode ds_barcode1;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_name1;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_option1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_barcode2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_barcode3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_barcode4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_barcode5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_text2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_text3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_text4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrcell_text5;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_name2;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_option2;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_name3;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_option3;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_name4;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_option4;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_name5;
        private DevExpress.XtraReports.UI.XRLabel xrLbl_option5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
    }
}
