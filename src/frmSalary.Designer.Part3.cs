/*
 * Sets up the salary grid's read-only numeric columns with N0 sum footers and groups them under
 * band headers.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace selvalin
{
    public partial class frmSalary : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Each summary repeats its column's FieldName, so renaming a data field means changing
        /// both strings.
        /// </summary>
        void InitializeComponentPart3()
        {
            // 
            // colPositionPay
            // 
            this.colPositionPay.DisplayFormat.FormatString = "N0";
            this.colPositionPay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionPay.FieldName = "POSITION_PAY";
            this.colPositionPay.Name = "colPositionPay";
            this.colPositionPay.OptionsColumn.AllowEdit = false;
            this.colPositionPay.OptionsColumn.AllowFocus = false;
            this.colPositionPay.OptionsColumn.AllowMove = false;
            this.colPositionPay.OptionsColumn.AllowShowHide = false;
            this.colPositionPay.OptionsColumn.AllowSize = false;
            this.colPositionPay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPositionPay.OptionsColumn.FixedWidth = true;
            this.colPositionPay.OptionsFilter.AllowAutoFilter = false;
            this.colPositionPay.OptionsFilter.AllowFilter = false;
            this.colPositionPay.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "POSITION_PAY", "{0:N0}")});
            this.colPositionPay.Visible = true;
            this.colPositionPay.Width = 70;
            // 
            // colExtendPay
            // 
            this.colExtendPay.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colExtendPay.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colExtendPay.AppearanceCell.Options.UseFont = true;
            this.colExtendPay.AppearanceCell.Options.UseForeColor = true;
            this.colExtendPay.AppearanceCell.Options.UseTextOptions = true;
            this.colExtendPay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExtendPay.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colExtendPay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colExtendPay.AppearanceHeader.Options.UseFont = true;
            this.colExtendPay.AppearanceHeader.Options.UseForeColor = true;
            this.colExtendPay.AppearanceHeader.Options.UseTextOptions = true;
            this.colExtendPay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExtendPay.Caption = "연장";
            this.colExtendPay.DisplayFormat.FormatString = "N0";
            this.colExtendPay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtendPay.FieldName = "EXTENDED_PAY";
            this.colExtendPay.Name = "colExtendPay";
            this.colExtendPay.OptionsColumn.AllowEdit = false;
            this.colExtendPay.OptionsColumn.AllowFocus = false;
            this.colExtendPay.OptionsColumn.AllowMove = false;
            this.colExtendPay.OptionsColumn.AllowShowHide = false;
            this.colExtendPay.OptionsColumn.AllowSize = false;
            this.colExtendPay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colExtendPay.OptionsColumn.FixedWidth = true;
            this.colExtendPay.OptionsFilter.AllowAutoFilter = false;
            this.colExtendPay.OptionsFilter.AllowFilter = false;
            this.colExtendPay.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EXTENDED_PAY", "{0:N0}")});
            this.colExtendPay.Visible = true;
            this.colExtendPay.Width = 70;
            // 
            // colNightPay
            // 
            this.colNightPay.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colNightPay.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colNightPay.AppearanceCell.Options.UseFont = true;
            this.colNightPay.AppearanceCell.Options.UseForeColor = true;
            this.colNightPay.AppearanceCell.Options.UseTextOptions = true;
            this.colNightPay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNightPay.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colNightPay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colNightPay.AppearanceHeader.Options.UseFont = true;
            this.colNightPay.AppearanceHeader.Options.UseForeColor = true;
            this.colNightPay.AppearanceHeader.Options.UseTextOptions = true;
            this.colNightPay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNightPay.Caption = "야간";
            this.colNightPay.DisplayFormat.FormatString = "N0";
            this.colNightPay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNightPay.FieldName = "NIGHT_PAY";
            this.colNightPay.Name = "colNightPay";
            this.colNightPay.OptionsColumn.AllowEdit = false;
            this.colNightPay.OptionsColumn.AllowFocus = false;
            this.colNightPay.OptionsColumn.AllowMove = false;
            this.colNightPay.OptionsColumn.AllowShowHide = false;
            this.colNightPay.OptionsColumn.AllowSize = false;
            this.colNightPay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNightPay.OptionsColumn.FixedWidth = true;
            this.colNightPay.OptionsFilter.AllowAutoFilter = false;
            this.colNightPay.OptionsFilter.AllowFilter = false;
            this.colNightPay.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NIGHT_PAY", "{0:N0}")});
            this.colNightPay.Visible = true;
            this.colNightPay.Width = 70;
            // 
            // colHolidayPay
            // 
            this.colHolidayPay.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colHolidayPay.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colHolidayPay.AppearanceCell.Options.UseFont = true;
            this.colHolidayPay.AppearanceCell.Options.UseForeColor = true;
            this.colHolidayPay.AppearanceCell.Options.UseTextOptions = true;
            this.colHolidayPay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colHolidayPay.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colHolidayPay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colHolidayPay.AppearanceHeader.Options.UseFont = true;
            this.colHolidayPay.AppearanceHeader.Options.UseForeColor = true;
            this.colHolidayPay.AppearanceHeader.Options.UseTextOptions = true;
            this.colHolidayPay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHolidayPay.Caption = "휴일";
            this.colHolidayPay.DisplayFormat.FormatString = "N0";
            this.colHolidayPay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHolidayPay.FieldName = "HOLIDAY_PAY";
            this.colHolidayPay.Name = "colHolidayPay";
            this.colHolidayPay.OptionsColumn.AllowEdit = false;
            this.colHolidayPay.OptionsColumn.AllowFocus = false;
            this.colHolidayPay.OptionsColumn.AllowMove = false;
            this.colHolidayPay.OptionsColumn.AllowShowHide = false;
            this.colHolidayPay.OptionsColumn.AllowSize = false;
            this.colHolidayPay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colHolidayPay.OptionsColumn.FixedWidth = true;
            this.colHolidayPay.OptionsFilter.AllowAutoFilter = false;
            this.colHolidayPay.OptionsFilter.AllowFilter = false;
            this.colHolidayPay.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HOLIDAY_PAY", "{0:N0}")});
            this.colHolidayPay.Visible = true;
            this.colHolidayPay.Width = 70;
            // 
            // colOthPay
            // 
            this.colOthPay.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colOthPay.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colOthPay.AppearanceCell.Options.UseFont = true;
            this.colOthPay.AppearanceCell.Options.UseForeColor = true;
            this.colOthPay.AppearanceCell.Options.UseTextOptions = true;
            this.colOthPay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOthPay.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colOthPay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colOthPay.AppearanceHeader.Options.UseFont = true;
            this.colOthPay.AppearanceHeader.Options.UseForeColor = true;
            this.colOthPay.AppearanceHeader.Options.UseTextOptions = true;
            this.colOthPay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOthPay.Caption = "기타지급";
            this.colOthPay.DisplayFormat.FormatString = "N0";
            this.colOthPay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOthPay.FieldName = "OTH_PAY";
            this.colOthPay.Name = "colOthPay";
            this.colOthPay.OptionsColumn.AllowEdit = false;
            this.colOthPay.OptionsColumn.AllowFocus = false;
            this.colOthPay.OptionsColumn.AllowMove = false;
            this.colOthPay.OptionsColumn.AllowShowHide = false;
            this.colOthPay.OptionsColumn.AllowSize = false;
            this.colOthPay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOthPay.OptionsColumn.FixedWidth = true;
            this.colOthPay.OptionsFilter.AllowAutoFilter = false;
            this.colOthPay.OptionsFilter.AllowFilter = false;
            this.colOthPay.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTH_PAY", "{0:N0}")});
            this.colOthPay.Visible = true;
            this.colOthPay.Width = 70;
            // 
            // colTotal1
            // 
            this.colTotal1.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colTotal1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTotal1.AppearanceCell.Options.UseFont = true;
            this.colTotal1.AppearanceCell.Options.UseForeColor = true;
            this.colTotal1.AppearanceCell.Options.UseTextOptions = true;
            this.colTotal1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotal1.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colTotal1.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTotal1.AppearanceHeader.Options.UseFont = true;
            this.colTotal1.AppearanceHeader.Options.UseForeColor = true;
            this.colTotal1.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotal1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotal1.Caption = "과세총액";
            this.colTotal1.DisplayFormat.FormatString = "N0";
            this.colTotal1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal1.FieldName = "TOTAL1";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.OptionsColumn.AllowEdit = false;
            this.colTotal1.OptionsColumn.AllowFocus = false;
            this.colTotal1.OptionsColumn.AllowMove = false;
            this.colTotal1.OptionsColumn.AllowShowHide = false;
            this.colTotal1.OptionsColumn.AllowSize = false;
            this.colTotal1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotal1.OptionsColumn.FixedWidth = true;
            this.colTotal1.OptionsFilter.AllowAutoFilter = false;
            this.colTotal1.OptionsFilter.AllowFilter = false;
            this.colTotal1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTAL1", "{0:N0}")});
            this.colTotal1.Visible = true;
            this.colTotal1.Width = 90;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.gridBand7.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridBand7.AppearanceHeader.Options.UseFont = true;
            this.gridBand7.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "지급내역 (비과세)";
            this.gridBand7.Columns.Add(this.colCost1);
            this.gridBand7.Columns.Add(this.colCost2);
            this.gridBand7.Columns.Add(this.colCost3);
            this.gridBand7.Columns.Add(this.colCost4);
            this.gridBand7.Columns.Add(this.colCost5);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.OptionsBand.AllowMove = false;
            this.gridBand7.OptionsBand.AllowSize = false;
            this.gridBand7.OptionsBand.FixedWidth = true;
            this.gridBand7.Width = 375;
            // 
            // colCost1
            // 
            this.colCost1.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost1.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost1.AppearanceCell.Options.UseFont = true;
            this.colCost1.AppearanceCell.Options.UseForeColor = true;
            this.colCost1.AppearanceCell.Options.UseTextOptions = true;
            this.colCost1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCost1.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost1.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost1.AppearanceHeader.Options.UseFont = true;
            this.colCost1.AppearanceHeader.Options.UseForeColor = true;
            this.colCost1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCost1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost1.Caption = "비과세1";
            this.colCost1.DisplayFormat.FormatString = "N0";
            this.colCost1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost1.FieldName = "COST1";
            this.colCost1.Name = "colCost1";
            this.colCost1.OptionsColumn.AllowEdit = false;
            this.colCost1.OptionsColumn.AllowFocus = false;
            this.colCost1.OptionsColumn.AllowMove = false;
            this.colCost1.OptionsColumn.AllowShowHide = false;
            this.colCost1.OptionsColumn.AllowSize = false;
            this.colCost1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCost1.OptionsColumn.FixedWidth = true;
            this.colCost1.OptionsFilter.AllowAutoFilter = false;
            this.colCost1.OptionsFilter.AllowFilter = false;
            this.colCost1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COST1", "{0:N0}")});
            this.colCost1.Visible = true;
            // 
            // colCost2
            // 
            this.colCost2.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost2.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost2.AppearanceCell.Options.UseFont = true;
            this.colCost2.AppearanceCell.Options.UseForeColor = true;
            this.colCost2.AppearanceCell.Options.UseTextOptions = true;
            this.colCost2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCost2.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost2.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost2.AppearanceHeader.Options.UseFont = true;
            this.colCost2.AppearanceHeader.Options.UseForeColor = true;
            this.colCost2.AppearanceHeader.Options.UseTextOptions = true;
            this.colCost2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost2.Caption = "비과세2";
            this.colCost2.DisplayFormat.FormatString = "N0";
            this.colCost2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost2.FieldName = "COST2";
            this.colCost2.Name = "colCost2";
            this.colCost2.OptionsColumn.AllowEdit = false;
            this.colCost2.OptionsColumn.AllowFocus = false;
            this.colCost2.OptionsColumn.AllowMove = false;
            this.colCost2.OptionsColumn.AllowShowHide = false;
            this.colCost2.OptionsColumn.AllowSize = false;
            this.colCost2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCost2.OptionsColumn.FixedWidth = true;
            this.colCost2.OptionsFilter.AllowAutoFilter = false;
            this.colCost2.OptionsFilter.AllowFilter = false;
            this.colCost2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COST2", "{0:N0}")});
            this.colCost2.Visible = true;
            // 
            // colCost3
            // 
            this.colCost3.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost3.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost3.AppearanceCell.Options.UseFont = true;
            this.colCost3.AppearanceCell.Options.UseForeColor = true;
            this.colCost3.AppearanceCell.Options.UseTextOptions = true;
            this.colCost3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCost3.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost3.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost3.AppearanceHeader.Options.UseFont = true;
            this.colCost3.AppearanceHeader.Options.UseForeColor = true;
            this.colCost3.AppearanceHeader.Options.UseTextOptions = true;
            this.colCost3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost3.Caption = "비과세3";
            this.colCost3.DisplayFormat.FormatString = "N0";
            this.colCost3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost3.FieldName = "COST3";
            this.colCost3.Name = "colCost3";
            this.colCost3.OptionsColumn.AllowEdit = false;
            this.colCost3.OptionsColumn.AllowFocus = false;
            this.colCost3.OptionsColumn.AllowMove = false;
            this.colCost3.OptionsColumn.AllowShowHide = false;
            this.colCost3.OptionsColumn.AllowSize = false;
            this.colCost3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCost3.OptionsColumn.FixedWidth = true;
            this.colCost3.OptionsFilter.AllowAutoFilter = false;
            this.colCost3.OptionsFilter.AllowFilter = false;
            this.colCost3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COST3", "{0:N0}")});
            this.colCost3.Visible = true;
            // 
            // colCost4
            // 
            this.colCost4.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost4.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost4.AppearanceCell.Options.UseFont = true;
            this.colCost4.AppearanceCell.Options.UseForeColor = true;
            this.colCost4.AppearanceCell.Options.UseTextOptions = true;
            this.colCost4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCost4.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost4.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost4.AppearanceHeader.Options.UseFont = true;
            this.colCost4.AppearanceHeader.Options.UseForeColor = true;
            this.colCost4.AppearanceHeader.Options.UseTextOptions = true;
            this.colCost4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost4.Caption = "비과세4";
            this.colCost4.DisplayFormat.FormatString = "N0";
            this.colCost4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost4.FieldName = "COST4";
            this.colCost4.Name = "colCost4";
            this.colCost4.OptionsColumn.AllowEdit = false;
            this.colCost4.OptionsColumn.AllowFocus = false;
            this.colCost4.OptionsColumn.AllowMove = false;
            this.colCost4.OptionsColumn.AllowShowHide = false;
            this.colCost4.OptionsColumn.AllowSize = false;
            this.colCost4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCost4.OptionsColumn.FixedWidth = true;
            this.colCost4.OptionsFilter.AllowAutoFilter = false;
            this.colCost4.OptionsFilter.AllowFilter = false;
            this.colCost4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COST4", "{0:N0}")});
            this.colCost4.Visible = true;
            // 
            // colCost5
            // 
            this.colCost5.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost5.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost5.AppearanceCell.Options.UseFont = true;
            this.colCost5.AppearanceCell.Options.UseForeColor = true;
            this.colCost5.AppearanceCell.Options.UseTextOptions = true;
            this.colCost5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCost5.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colCost5.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colCost5.AppearanceHeader.Options.UseFont = true;
            this.colCost5.AppearanceHeader.Options.UseForeColor = true;
            this.colCost5.AppearanceHeader.Options.UseTextOptions = true;
            this.colCost5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost5.Caption = "비과세5";
            this.colCost5.DisplayFormat.FormatString = "N0";
            this.colCost5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost5.FieldName = "COST5";
            this.colCost5.Name = "colCost5";
            this.colCost5.OptionsColumn.AllowEdit = false;
            this.colCost5.OptionsColumn.AllowFocus = false;
            this.colCost5.OptionsColumn.AllowMove = false;
            this.colCost5.OptionsColumn.AllowShowHide = false;
            this.colCost5.OptionsColumn.AllowSize = false;
            this.colCost5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCost5.OptionsColumn.FixedWidth = true;
            this.colCost5.OptionsFilter.AllowAutoFilter = false;
            this.colCost5.OptionsFilter.AllowFilter = false;
            this.colCost5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COST5", "{0:N0}")});
            this.colCost5.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.gridBand8.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridBand8.AppearanceHeader.Options.UseFont = true;
            this.gridBand8.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Columns.Add(this.colTotalPay);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.OptionsBand.AllowMove = false;
            this.gridBand8.OptionsBand.AllowSize = false;
            this.gridBand8.OptionsBand.FixedWidth = true;
            this.gridBand8.Width = 90;
            // 
            // colTotalPay
            // 
            this.colTotalPay.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colTotalPay.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTotalPay.AppearanceCell.Options.UseFont = true;
            this.colTotalPay.AppearanceCell.Options.UseForeColor = true;
            this.colTotalPay.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalPay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalPay.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colTotalPay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTotalPay.AppearanceHeader.Options.UseFont = true;
            this.colTotalPay.AppearanceHeader.Options.UseForeColor = true;
            this.colTotalPay.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalPay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalPay.Caption = "지급총액";
            this.colTotalPay.DisplayFormat.FormatString = "N0";
            this.colTotalPay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPay.FieldName = "TOTAL_PAY";
            this.colTotalPay.Name = "colTotalPay";
            this.colTotalPay.OptionsColumn.AllowEdit = false;
            this.colTotalPay.OptionsColumn.AllowFocus = false;
            this.colTotalPay.OptionsColumn.AllowMove = false;
            this.colTotalPay.OptionsColumn.AllowShowHide = false;
            this.colTotalPay.OptionsColumn.AllowSize = false;
            this.colTotalPay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalPay.OptionsColumn.FixedWidth = true;
            this.colTotalPay.OptionsFilter.AllowAutoFilter = false;
            this.colTotalPay.OptionsFilter.AllowFilter = false;
            this.colTotalPay.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTAL_PAY", "{0:N0}")});
            this.colTotalPay.Visible = true;
            this.colTotalPay.Width = 90;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.gridBand9.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.gridBand9.AppearanceHeader.Options.UseFont = true;
            this.gridBand9.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "공 제 내 역";
            this.gridBand9.Columns.Add(this.colTaxIncome);
            this.gridBand9.Columns.Add(this.colTaxLocal);
            this.gridBand9.Columns.Add(this.colTaxHealth);
            this.gridBand9.Columns.Add(this.colTaxLongTerm);
            this.gridBand9.Columns.Add(this.colTaxPension);
            this.gridBand9.Columns.Add(this.colTaxEmploy);
            this.gridBand9.Columns.Add(this.colTaxAccident);
            this.gridBand9.Columns.Add(this.colTaxOth);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.OptionsBand.AllowMove = false;
            this.gridBand9.OptionsBand.AllowSize = false;
            this.gridBand9.OptionsBand.FixedWidth = true;
            this.gridBand9.Width = 505;
            // 
            // colTaxIncome
            // 
            this.colTaxIncome.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colTaxIncome.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTaxIncome.AppearanceCell.Options.UseFont = true;
            this.colTaxIncome.AppearanceCell.Options.UseForeColor = true;
            this.colTaxIncome.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTaxIncome.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colTaxIncome.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTaxIncome.AppearanceHeader.Options.UseFont = true;
            this.colTaxIncome.AppearanceHeader.Options.UseForeColor = true;
            this.colTaxIncome.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxIncome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxIncome.Caption = "소득세";
            this.colTaxIncome.DisplayFormat.FormatString = "N0";
            this.colTaxIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxIncome.FieldName = "TAX_INCOME";
            this.colTaxIncome.Name = "colTaxIncome";
            this.colTaxIncome.OptionsColumn.AllowEdit = false;
            this.colTaxIncome.OptionsColumn.AllowFocus = false;
            this.colTaxIncome.OptionsColumn.AllowMove = false;
            this.colTaxIncome.OptionsColumn.AllowShowHide = false;
            this.colTaxIncome.OptionsColumn.AllowSize = false;
            this.colTaxIncome.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTaxIncome.OptionsColumn.FixedWidth = true;
            this.colTaxIncome.OptionsFilter.AllowAutoFilter = false;
            this.colTaxIncome.OptionsFilter.AllowFilter = false;
            this.colTaxIncome.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAX_INCOME", "{0:N0}")});
            this.colTaxIncome.Visible = true;
            this.colTaxIncome.Width = 55;
            // 
            // colTaxLocal
            // 
            this.colTaxLocal.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colTaxLocal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTaxLocal.AppearanceCell.Options.UseFont = true;
            this.colTaxLocal.AppearanceCell.Options.UseForeColor = true;
            this.colTaxLocal.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxLocal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTaxLocal.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colTaxLocal.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTaxLocal.AppearanceHeader.Options.UseFont = true;
            this.colTaxLocal.AppearanceHeader.Options.UseForeColor = true;
            this.colTaxLocal.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxLocal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxLocal.Caption = "지방소득세";
            this.colTaxLocal.DisplayFormat.FormatString = "N0";
            this.colTaxLocal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxLocal.FieldName = "TAX_LOCAL";
            this.colTaxLocal.Name = "colTaxLocal";
            this.colTaxLocal.OptionsColumn.AllowEdit = false;
            this.colTaxLocal.OptionsColumn.AllowFocus = false;
            this.colTaxLocal.OptionsColumn.AllowMove = false;
            this.colTaxLocal.OptionsColumn.AllowShowHide = false;
            this.colTaxLocal.OptionsColumn.AllowSize = false;
            this.colTaxLocal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTaxLocal.OptionsColumn.FixedWidth = true;
            this.colTaxLocal.OptionsFilter.AllowAutoFilter = false;
            this.colTaxLocal.OptionsFilter.AllowFilter = false;
            this.colTaxLocal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAX_LOCAL", "{0:N0}")});
            this.colTaxLocal.Visible = true;
            // 
            // colTaxHealth
            // 
            this.colTaxHealth.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colTaxHealth.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTaxHealth.AppearanceCell.Options.UseFont = true;
            this.colTaxHealth.AppearanceCell.Options.UseForeColor = true;
            this.colTaxHealth.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxHealth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTaxHealth.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colTaxHealth.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTaxHealth.AppearanceHeader.Options.UseFont = true;
            this.colTaxHealth.AppearanceHeader.Options.UseForeColor = true;
            this.colTaxHealth.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxHealth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxHealth.Caption = "건강보험";
            this.colTaxHealth.DisplayFormat.FormatString = "N0";
            this.colTaxHealth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxHealth.FieldName = "TAX_HEALTH";
            this.colTaxHealth.Name = "colTaxHealth";
            this.colTaxHealth.OptionsColumn.AllowEdit = false;
            this.colTaxHealth.OptionsColumn.AllowFocus = false;
            this.colTaxHealth.OptionsColumn.AllowMove = false;
            this.colTaxHealth.OptionsColumn.AllowShowHide = false;
            this.colTaxHealth.OptionsColumn.AllowSize = false;
            this.colTaxHealth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTaxHealth.OptionsColumn.FixedWidth = true;
            this.colTaxHealth.OptionsFilter.AllowAutoFilter = false;
            this.colTaxHealth.OptionsFilter.AllowFilter = false;
            this.colTaxHealth.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAX_HEALTH", "{0:N0}")});
            this.colTaxHealth.Visible = true;
            // 
            // colTaxLongTerm
            // 
            this.colTaxLongTerm.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colTaxLongTerm.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTaxLongTerm.AppearanceCell.Options.UseFont = true;
            this.colTaxLongTerm.AppearanceCell.Options.UseForeColor = true;
            this.colTaxLongTerm.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxLongTerm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTaxLongTerm.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colTaxLongTerm.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colTaxLongTerm.AppearanceHeader.Options.UseFont = true;
            this.colTaxLongTerm.AppearanceHeader.Options.UseForeColor = true;
            this.colTaxLongTerm.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxLongTerm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxLongTerm.Caption = "장기요양";
            this.colTaxLongTerm.DisplayFormat.FormatString = "N0";
            this.colTaxLongTerm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxLongTerm.FieldName = "TAX_LONG_TERM";
            this.colTaxLongTerm.Name = "colTaxLongTerm";
            this.colTaxLongTerm.OptionsColumn.AllowEdit = false;
            this.colTaxLongTerm.OptionsColumn.AllowFocus = false;
            this.colTaxLongTerm.OptionsColumn.AllowMove = false;
            this.colTaxLongTerm.OptionsColumn.AllowShowHide = false;
            this.colTaxLongTerm.OptionsColumn.AllowSize = false;
            this.colTaxLongTerm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTaxLongTerm.OptionsColumn.FixedWidth = true;
            this.colTaxLongTerm.OptionsFilter.AllowAutoFilter = false;
            this.colTaxLongTerm.OptionsFilter.AllowFilter = false;
            this.colTaxLongTerm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAX_LONG_TERM", "{0:N0}")});
        }
        
    }
}
