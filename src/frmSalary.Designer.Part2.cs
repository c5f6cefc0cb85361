/*
 * Sets up the insurance-rate labels, the main salary grid and its context menu, and the banded
 * grid columns, and hooks menu clicks and grid events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;

using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;

using DevExpress.XtraGrid.Columns;


namespace selvalin
{
	public partial class frmSalary : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The three selection submenu items share one Click handler, ToolStrip_Menuitem_Click.
		/// </summary>
		private void InitializeComponentPart2() {
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.Location = new System.Drawing.Point(69, 21);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(0, 12);
            this.labelControl11.TabIndex = 160;

            this.lbl_rate_employ.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_rate_employ.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
            this.lbl_rate_employ.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_rate_employ.Location = new System.Drawing.Point(69, 39);
            this.lbl_rate_employ.Name = "lbl_rate_employ";
            this.lbl_rate_employ.Size = new System.Drawing.Size(0, 12);
            this.lbl_rate_employ.TabIndex = 168;

            this.labelControl9.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Location = new System.Drawing.Point(281, 21);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 12);
            this.labelControl9.TabIndex = 162;
            this.labelControl9.Text = "장기요양:";

            this.lbl_rate_long.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_rate_long.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
            this.lbl_rate_long.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_rate_long.Location = new System.Drawing.Point(339, 21);
            this.lbl_rate_long.Name = "lbl_rate_long";
            this.lbl_rate_long.Size = new System.Drawing.Size(0, 12);
            this.lbl_rate_long.TabIndex = 167;

            this.labelControl15.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.Location = new System.Drawing.Point(281, 39);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 12);
            this.labelControl15.TabIndex = 163;
            this.labelControl15.Text = "산재보험:";

            this.lbl_rate_health.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_rate_health.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
            this.lbl_rate_health.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_rate_health.Location = new System.Drawing.Point(204, 21);
            this.lbl_rate_health.Name = "lbl_rate_health";
            this.lbl_rate_health.Size = new System.Drawing.Size(0, 12);
            this.lbl_rate_health.TabIndex = 166;

            this.labelControl16.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.Location = new System.Drawing.Point(11, 39);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(52, 12);
            this.labelControl16.TabIndex = 164;
            this.labelControl16.Text = "고용보험:";

            this.lbl_rate_pension.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_rate_pension.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 67, 209);
            this.lbl_rate_pension.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_rate_pension.Location = new System.Drawing.Point(69, 21);
            this.lbl_rate_pension.Name = "lbl_rate_pension";
            this.lbl_rate_pension.Size = new System.Drawing.Size(0, 12);
            this.lbl_rate_pension.TabIndex = 165;

            this.gridMain.ContextMenuStrip = this.Menu;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gridMainView;
            this.gridMain.Margin = new System.Windows.Forms.Padding(0);
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsiCheckEdit});
            this.gridMain.Size = new System.Drawing.Size(1008, 264);
            this.gridMain.TabIndex = 150;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMainView});
            this.gridMain.DataSourceChanged += new System.EventHandler(this.gridMain_DataSourceChanged);

            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Menuitem_allcheck,
                this.Menuitem_allcheck_cancel,
                this.toolStripSeparator3,
                this.Menuitem_insert,
                this.Menuitem_fix,
                this.Menuitem_delete,
                this.toolStripSeparator1,
                this.Menuitem_payment,
                this.Menuitem_payment_cancel,
                this.toolStripSeparator2,
                this.Menuitem_usersalary_fix});
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(171, 198);

            this.Menuitem_allcheck.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.미지급만선택ToolStripMenuItem,
                this.지급만선택ToolStripMenuItem,
                this.전체선택ToolStripMenuItem});
            this.Menuitem_allcheck.Name = "Menuitem_allcheck";
            this.Menuitem_allcheck.Size = new System.Drawing.Size(170, 22);
            this.Menuitem_allcheck.Text = "선택하기";

            this.미지급만선택ToolStripMenuItem.Name = "미지급만선택ToolStripMenuItem";
            this.미지급만선택ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.미지급만선택ToolStripMenuItem.Text = "미지급만선택";
            this.미지급만선택ToolStripMenuItem.Click += new System.EventHandler(this.ToolStrip_Menuitem_Click);

            this.지급만선택ToolStripMenuItem.Name = "지급만선택ToolStripMenuItem";
            this.지급만선택ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.지급만선택ToolStripMenuItem.Text = "지급만선택";
            this.지급만선택ToolStripMenuItem.Click += new System.EventHandler(this.ToolStrip_Menuitem_Click);

            this.전체선택ToolStripMenuItem.Name = "전체선택ToolStripMenuItem";
            this.전체선택ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.전체선택ToolStripMenuItem.Text = "전체선택";
            this.전체선택ToolStripMenuItem.Click += new System.EventHandler(this.ToolStrip_Menuitem_Click);

            this.Menuitem_allcheck_cancel.Name = "Menuitem_allcheck_cancel";
            this.Menuitem_allcheck_cancel.Size = new System.Drawing.Size(170, 22);
            this.Menuitem_allcheck_cancel.Text = "전체선택해제";
            this.Menuitem_allcheck_cancel.Click += new System.EventHandler(this.Menuitem_allcheck_cancel_Click);
            
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(167, 6);
            
            this.Menuitem_insert.Name = "Menuitem_insert";
            this.Menuitem_insert.Size = new System.Drawing.Size(170, 22);
            this.Menuitem_insert.Text = "등록(&I)";
            this.Menuitem_insert.Visible = false;
            
            this.Menuitem_fix.Name = "Menuitem_fix";
            this.Menuitem_fix.Size = new System.Drawing.Size(170, 22);
            this.Menuitem_fix.Text = "수정(&R)";
            this.Menuitem_fix.Click += new System.EventHandler(this.Menuitem_fix_Click);
            
            this.Menuitem_delete.Name = "Menuitem_delete";
            this.Menuitem_delete.Size = new System.Drawing.Size(170, 22);
            this.Menuitem_delete.Text = "삭제(&D)";
            this.Menuitem_delete.Visible = false;

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            
            this.Menuitem_payment.Name = "Menuitem_payment";
            this.Menuitem_payment.Size = new System.Drawing.Size(170, 22);
            this.Menuitem_payment.Text = "지급처리";
            this.Menuitem_payment.Click += new System.EventHandler(this.Menuitem_payment_Click);
            
            this.Menuitem_payment_cancel.Name = "Menuitem_payment_cancel";
            this.Menuitem_payment_cancel.Size = new System.Drawing.Size(170, 22);
            this.Menuitem_payment_cancel.Text = "지급취소";
            this.Menuitem_payment_cancel.Click += new System.EventHandler(this.Menuitem_payment_cancel_Click);
            
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            
            this.Menuitem_usersalary_fix.Name = "Menuitem_usersalary_fix";
            this.Menuitem_usersalary_fix.Size = new System.Drawing.Size(170, 22);
            this.Menuitem_usersalary_fix.Text = "사원급여정보수정";
            this.Menuitem_usersalary_fix.ToolTipText = "사용자(사원) 정보입력 화면(급여정보)을 띄웁니다.";
            this.Menuitem_usersalary_fix.Click += new System.EventHandler(this.Menuitem_usersalary_fix_Click);

            this.gridMainView.Appearance.FooterPanel.Font = new System.Drawing.Font("굴림", 9F);
            this.gridMainView.Appearance.FooterPanel.Options.UseFont = true;
            this.gridMainView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
                this.gridBand1,
                this.gridBand2,
                this.gridBand3,
                this.gridBand4,
                this.gridBand5,
                this.gridBand6,
                this.gridBand7,
                this.gridBand8,
                this.gridBand9,
                this.gridBand10,
                this.gridBand11});
            this.gridMainView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                this.colPayCheck,
                this.colPaymentYN,
                this.colEmail,
                this.colUserCd,
                this.colUserNm,
                this.colPosition,
                this.colWorkDay,
                this.colWorkExtend,
                this.colWorkNight,
                this.colWorkHoliday,
                this.colBasePay,
                this.colPositionPay,
                this.colExtendPay,
                this.colNightPay,
                this.colHolidayPay,
                this.colTotal1,
                this.colCost1,
                this.colCost2,
                this.colCost3,
                this.colCost4,
                this.colCost5,
                this.colTotalPay,
                this.colTaxIncome,
                this.colTaxLocal,
                this.colTaxHealth,
                this.colTaxLongTerm,
                this.colTaxPension,
                this.colTaxEmploy,
                this.colTaxAccident,
                this.colTaxOth,
                this.colTotal2,
                this.colTotal3,
                this.colOthPay});
            this.gridMainView.GridControl = this.gridMain;
            this.gridMainView.Name = "gridMainView";
            this.gridMainView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridMainView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridMainView.OptionsCustomization.AllowBandMoving = false;
            this.gridMainView.OptionsCustomization.AllowBandResizing = false;
            this.gridMainView.OptionsCustomization.AllowColumnMoving = false;
            this.gridMainView.OptionsCustomization.AllowColumnResizing = false;
            this.gridMainView.OptionsCustomization.AllowFilter = false;
            this.gridMainView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridMainView.OptionsFilter.AllowFilterEditor = false;
            this.gridMainView.OptionsMenu.EnableColumnMenu = false;
            this.gridMainView.OptionsMenu.EnableFooterMenu = false;
            this.gridMainView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridMainView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridMainView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridMainView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridMainView.OptionsMenu.ShowSplitItem = false;
            this.gridMainView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridMainView.OptionsView.ColumnAutoWidth = false;
            this.gridMainView.OptionsView.ShowFooter = true;
            this.gridMainView.OptionsView.ShowGroupPanel = false;
            this.gridMainView.OptionsView.ShowIndicator = false;
            this.gridMainView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridMainView_RowClick);
            this.gridMainView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridMainView_CustomColumnDisplayText);
            this.gridMainView.Click += new System.EventHandler(this.gridMainView_Click);
           
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.gridBand1.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Columns.Add(this.colPayCheck);
            this.gridBand1.Columns.Add(this.colPaymentYN);
            this.gridBand1.Columns.Add(this.colEmail);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowSize = false;
            this.gridBand1.OptionsBand.FixedWidth = true;
            this.gridBand1.Width = 164;

            this.colPayCheck.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPayCheck.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colPayCheck.AppearanceCell.Options.UseFont = true;
            this.colPayCheck.AppearanceCell.Options.UseForeColor = true;
            this.colPayCheck.AppearanceCell.Options.UseTextOptions = true;
            this.colPayCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPayCheck.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPayCheck.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colPayCheck.AppearanceHeader.Options.UseFont = true;
            this.colPayCheck.AppearanceHeader.Options.UseForeColor = true;
            this.colPayCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.colPayCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPayCheck.Caption = "○";
            this.colPayCheck.ColumnEdit = this.rpsiCheckEdit;
            this.colPayCheck.FieldName = "CHECK";
            this.colPayCheck.Name = "colPayCheck";
            this.colPayCheck.OptionsColumn.AllowMove = false;
            this.colPayCheck.OptionsColumn.AllowShowHide = false;
            this.colPayCheck.OptionsColumn.AllowSize = false;
            this.colPayCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPayCheck.OptionsColumn.FixedWidth = true;
            this.colPayCheck.OptionsFilter.AllowAutoFilter = false;
            this.colPayCheck.OptionsFilter.AllowFilter = false;
            this.colPayCheck.Visible = true;
            this.colPayCheck.Width = 34;

            this.rpsiCheckEdit.AutoHeight = false;
            this.rpsiCheckEdit.DisplayValueChecked = "true";
            this.rpsiCheckEdit.DisplayValueUnchecked = "false";
            this.rpsiCheckEdit.Name = "rpsiCheckEdit";
            this.rpsiCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;

            this.colPaymentYN.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPaymentYN.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colPaymentYN.AppearanceCell.Options.UseFont = true;
            this.colPaymentYN.AppearanceCell.Options.UseForeColor = true;
            this.colPaymentYN.AppearanceCell.Options.UseTextOptions = true;
            this.colPaymentYN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPaymentYN.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPaymentYN.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colPaymentYN.AppearanceHeader.Options.UseFont = true;
            this.colPaymentYN.AppearanceHeader.Options.UseForeColor = true;
            this.colPaymentYN.AppearanceHeader.Options.UseTextOptions = true;
            this.colPaymentYN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPaymentYN.Caption = "지급";
            this.colPaymentYN.DisplayFormat.FormatString = "N0";
            this.colPaymentYN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentYN.FieldName = "PAYMENT_YN";
            this.colPaymentYN.Name = "colPaymentYN";
            this.colPaymentYN.OptionsColumn.AllowEdit = false;
            this.colPaymentYN.OptionsColumn.AllowFocus = false;
            this.colPaymentYN.OptionsColumn.AllowMove = false;
            this.colPaymentYN.OptionsColumn.AllowShowHide = false;
            this.colPaymentYN.OptionsColumn.AllowSize = false;
            this.colPaymentYN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPaymentYN.OptionsColumn.FixedWidth = true;
            this.colPaymentYN.OptionsFilter.AllowAutoFilter = false;
            this.colPaymentYN.OptionsFilter.AllowFilter = false;
            this.colPaymentYN.Visible = true;
            this.colPaymentYN.Width = 65;

            this.colEmail.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colEmail.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colEmail.AppearanceCell.Options.UseFont = true;
            this.colEmail.AppearanceCell.Options.UseForeColor = true;
            this.colEmail.AppearanceCell.Options.UseTextOptions = true;
            this.colEmail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmail.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colEmail.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colEmail.AppearanceHeader.Options.UseFont = true;
            this.colEmail.AppearanceHeader.Options.UseForeColor = true;
            this.colEmail.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmail.Caption = "이메일";
            this.colEmail.FieldName = "MAIL_SEND_YN";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.AllowFocus = false;
            this.colEmail.OptionsColumn.AllowMove = false;
            this.colEmail.OptionsColumn.AllowShowHide = false;
            this.colEmail.OptionsColumn.AllowSize = false;
            this.colEmail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEmail.OptionsColumn.FixedWidth = true;
            this.colEmail.OptionsFilter.AllowAutoFilter = false;
            this.colEmail.OptionsFilter.AllowFilter = false;
            this.colEmail.Visible = true;
            this.colEmail.Width = 65;
            
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.gridBand2.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.colUserCd);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.AllowSize = false;
            this.gridBand2.OptionsBand.FixedWidth = true;
            this.gridBand2.Width = 65;

            this.colUserCd.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colUserCd.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colUserCd.AppearanceCell.Options.UseFont = true;
            this.colUserCd.AppearanceCell.Options.UseForeColor = true;
            this.colUserCd.AppearanceCell.Options.UseTextOptions = true;
            this.colUserCd.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colUserCd.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colUserCd.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colUserCd.AppearanceHeader.Options.UseFont = true;
            this.colUserCd.AppearanceHeader.Options.UseForeColor = true;
            this.colUserCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserCd.Caption = "사원번호";
            this.colUserCd.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colUserCd.FieldName = "UCODE";
            this.colUserCd.Name = "colUserCd";
            this.colUserCd.OptionsColumn.AllowEdit = false;
            this.colUserCd.OptionsColumn.AllowMove = false;
            this.colUserCd.OptionsColumn.AllowShowHide = false;
            this.colUserCd.OptionsColumn.AllowSize = false;
            this.colUserCd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colUserCd.OptionsColumn.FixedWidth = true;
            this.colUserCd.OptionsFilter.AllowAutoFilter = false;
            this.colUserCd.OptionsFilter.AllowFilter = false;
            this.colUserCd.Visible = true;
            this.colUserCd.Width = 65;
            
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.gridBand3.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand3.Columns.Add(this.colUserNm);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.OptionsBand.AllowSize = false;
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.Width = 80;

            this.colUserNm.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colUserNm.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colUserNm.AppearanceCell.Options.UseFont = true;
            this.colUserNm.AppearanceCell.Options.UseForeColor = true;
            this.colUserNm.AppearanceCell.Options.UseTextOptions = true;
            this.colUserNm.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colUserNm.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colUserNm.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colUserNm.AppearanceHeader.Options.UseFont = true;
            this.colUserNm.AppearanceHeader.Options.UseForeColor = true;
            this.colUserNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserNm.Caption = "성 명";
            this.colUserNm.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colUserNm.FieldName = "UNAME";
            this.colUserNm.Name = "colUserNm";
            this.colUserNm.OptionsColumn.AllowEdit = false;
            this.colUserNm.OptionsColumn.AllowFocus = false;
            this.colUserNm.OptionsColumn.AllowMove = false;
            this.colUserNm.OptionsColumn.AllowShowHide = false;
            this.colUserNm.OptionsColumn.AllowSize = false;
            this.colUserNm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUserNm.OptionsColumn.FixedWidth = true;
            this.colUserNm.OptionsFilter.AllowAutoFilter = false;
            this.colUserNm.OptionsFilter.AllowFilter = false;
            this.colUserNm.Visible = true;
            this.colUserNm.Width = 80;
            
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.gridBand4.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.gridBand4.AppearanceHeader.Options.UseFont = true;
            this.gridBand4.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand4.Columns.Add(this.colPosition);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.OptionsBand.AllowSize = false;
            this.gridBand4.OptionsBand.FixedWidth = true;
            this.gridBand4.Width = 45;

            this.colPosition.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPosition.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colPosition.AppearanceCell.Options.UseFont = true;
            this.colPosition.AppearanceCell.Options.UseForeColor = true;
            this.colPosition.AppearanceCell.Options.UseTextOptions = true;
            this.colPosition.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colPosition.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPosition.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colPosition.AppearanceHeader.Options.UseFont = true;
            this.colPosition.AppearanceHeader.Options.UseForeColor = true;
            this.colPosition.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosition.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colPosition.Caption = "직책";
            this.colPosition.FieldName = "USTATUS";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsColumn.AllowEdit = false;
            this.colPosition.OptionsColumn.AllowFocus = false;
            this.colPosition.OptionsColumn.AllowMove = false;
            this.colPosition.OptionsColumn.AllowShowHide = false;
            this.colPosition.OptionsColumn.AllowSize = false;
            this.colPosition.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPosition.OptionsColumn.FixedWidth = true;
            this.colPosition.OptionsFilter.AllowAutoFilter = false;
            this.colPosition.OptionsFilter.AllowFilter = false;
            this.colPosition.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "USTATUS", "합계")});
            this.colPosition.Visible = true;
            this.colPosition.Width = 45;

            this.gridBand5.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.gridBand5.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.gridBand5.AppearanceHeader.Options.UseFont = true;
            this.gridBand5.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand5.Caption = "근무내역";
            this.gridBand5.Columns.Add(this.colWorkDay);
            this.gridBand5.Columns.Add(this.colWorkExtend);
            this.gridBand5.Columns.Add(this.colWorkNight);
            this.gridBand5.Columns.Add(this.colWorkHoliday);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.OptionsBand.AllowSize = false;
            this.gridBand5.OptionsBand.FixedWidth = true;
            this.gridBand5.Width = 144;

            this.colWorkDay.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colWorkDay.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colWorkDay.AppearanceCell.Options.UseFont = true;
            this.colWorkDay.AppearanceCell.Options.UseForeColor = true;
            this.colWorkDay.AppearanceCell.Options.UseTextOptions = true;
            this.colWorkDay.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWorkDay.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colWorkDay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colWorkDay.AppearanceHeader.Options.UseFont = true;
            this.colWorkDay.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkDay.AppearanceHeader.Options.UseTextOptions = true;
            this.colWorkDay.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWorkDay.Caption = "근무";
            this.colWorkDay.FieldName = "WORK_DAY";
            this.colWorkDay.Name = "colWorkDay";
            this.colWorkDay.OptionsColumn.AllowEdit = false;
            this.colWorkDay.OptionsColumn.AllowFocus = false;
            this.colWorkDay.OptionsColumn.AllowMove = false;
            this.colWorkDay.OptionsColumn.AllowShowHide = false;
            this.colWorkDay.OptionsColumn.AllowSize = false;
            this.colWorkDay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWorkDay.OptionsColumn.FixedWidth = true;
            this.colWorkDay.OptionsFilter.AllowAutoFilter = false;
            this.colWorkDay.OptionsFilter.AllowFilter = false;
            this.colWorkDay.Visible = true;
            this.colWorkDay.Width = 36;

            this.colWorkExtend.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colWorkExtend.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colWorkExtend.AppearanceCell.Options.UseFont = true;
            this.colWorkExtend.AppearanceCell.Options.UseForeColor = true;
            this.colWorkExtend.AppearanceCell.Options.UseTextOptions = true;
            this.colWorkExtend.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWorkExtend.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colWorkExtend.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colWorkExtend.AppearanceHeader.Options.UseFont = true;
            this.colWorkExtend.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkExtend.AppearanceHeader.Options.UseTextOptions = true;
            this.colWorkExtend.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWorkExtend.Caption = "연장";
            this.colWorkExtend.FieldName = "WORK_EXTENDED";
            this.colWorkExtend.Name = "colWorkExtend";
            this.colWorkExtend.OptionsColumn.AllowEdit = false;
            this.colWorkExtend.OptionsColumn.AllowFocus = false;
            this.colWorkExtend.OptionsColumn.AllowMove = false;
            this.colWorkExtend.OptionsColumn.AllowShowHide = false;
            this.colWorkExtend.OptionsColumn.AllowSize = false;
            this.colWorkExtend.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWorkExtend.OptionsColumn.FixedWidth = true;
            this.colWorkExtend.OptionsFilter.AllowAutoFilter = false;
            this.colWorkExtend.OptionsFilter.AllowFilter = false;
            this.colWorkExtend.Visible = true;
            this.colWorkExtend.Width = 36;

            this.colWorkNight.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colWorkNight.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colWorkNight.AppearanceCell.Options.UseFont = true;
            this.colWorkNight.AppearanceCell.Options.UseForeColor = true;
            this.colWorkNight.AppearanceCell.Options.UseTextOptions = true;
            this.colWorkNight.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWorkNight.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colWorkNight.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colWorkNight.AppearanceHeader.Options.UseFont = true;
            this.colWorkNight.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkNight.AppearanceHeader.Options.UseTextOptions = true;
            this.colWorkNight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWorkNight.Caption = "야간";
            this.colWorkNight.FieldName = "WORK_NIGHT";
            this.colWorkNight.Name = "colWorkNight";
            this.colWorkNight.OptionsColumn.AllowEdit = false;
            this.colWorkNight.OptionsColumn.AllowFocus = false;
            this.colWorkNight.OptionsColumn.AllowMove = false;
            this.colWorkNight.OptionsColumn.AllowShowHide = false;
            this.colWorkNight.OptionsColumn.AllowSize = false;
            this.colWorkNight.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWorkNight.OptionsColumn.FixedWidth = true;
            this.colWorkNight.OptionsFilter.AllowAutoFilter = false;
            this.colWorkNight.OptionsFilter.AllowFilter = false;
            this.colWorkNight.Visible = true;
            this.colWorkNight.Width = 36;
            
            this.colWorkHoliday.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colWorkHoliday.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colWorkHoliday.AppearanceCell.Options.UseFont = true;
            this.colWorkHoliday.AppearanceCell.Options.UseForeColor = true;
            this.colWorkHoliday.AppearanceCell.Options.UseTextOptions = true;
            this.colWorkHoliday.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWorkHoliday.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colWorkHoliday.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colWorkHoliday.AppearanceHeader.Options.UseFont = true;
            this.colWorkHoliday.AppearanceHeader.Options.UseForeColor = true;
            this.colWorkHoliday.AppearanceHeader.Options.UseTextOptions = true;
            this.colWorkHoliday.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colWorkHoliday.Caption = "휴일";
            this.colWorkHoliday.FieldName = "WORK_HOLIDAY";
            this.colWorkHoliday.Name = "colWorkHoliday";
            this.colWorkHoliday.OptionsColumn.AllowEdit = false;
            this.colWorkHoliday.OptionsColumn.AllowFocus = false;
            this.colWorkHoliday.OptionsColumn.AllowMove = false;
            this.colWorkHoliday.OptionsColumn.AllowShowHide = false;
            this.colWorkHoliday.OptionsColumn.AllowSize = false;
            this.colWorkHoliday.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colWorkHoliday.OptionsColumn.FixedWidth = true;
            this.colWorkHoliday.OptionsFilter.AllowAutoFilter = false;
            this.colWorkHoliday.OptionsFilter.AllowFilter = false;
            this.colWorkHoliday.Visible = true;
            this.colWorkHoliday.Width = 36;
            
            this.gridBand6.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.gridBand6.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.gridBand6.AppearanceHeader.Options.UseFont = true;
            this.gridBand6.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridBand6.Caption = "지급내역 (과세)";
            this.gridBand6.Columns.Add(this.colBasePay);
            this.gridBand6.Columns.Add(this.colPositionPay);
            this.gridBand6.Columns.Add(this.colExtendPay);
            this.gridBand6.Columns.Add(this.colNightPay);
            this.gridBand6.Columns.Add(this.colHolidayPay);
            this.gridBand6.Columns.Add(this.colOthPay);
            this.gridBand6.Columns.Add(this.colTotal1);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.OptionsBand.AllowSize = false;
            this.gridBand6.OptionsBand.FixedWidth = true;
            this.gridBand6.Width = 530;

            this.colBasePay.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colBasePay.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colBasePay.AppearanceCell.Options.UseFont = true;
            this.colBasePay.AppearanceCell.Options.UseForeColor = true;
            this.colBasePay.AppearanceCell.Options.UseTextOptions = true;
            this.colBasePay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBasePay.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colBasePay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colBasePay.AppearanceHeader.Options.UseFont = true;
            this.colBasePay.AppearanceHeader.Options.UseForeColor = true;
            this.colBasePay.AppearanceHeader.Options.UseTextOptions = true;
            this.colBasePay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBasePay.Caption = "기본급";
            this.colBasePay.DisplayFormat.FormatString = "N0";
            this.colBasePay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBasePay.FieldName = "BASE_PAY";
            this.colBasePay.Name = "colBasePay";
            this.colBasePay.OptionsColumn.AllowEdit = false;
            this.colBasePay.OptionsColumn.AllowFocus = false;
            this.colBasePay.OptionsColumn.AllowMove = false;
            this.colBasePay.OptionsColumn.AllowShowHide = false;
            this.colBasePay.OptionsColumn.AllowSize = false;
            this.colBasePay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBasePay.OptionsColumn.FixedWidth = true;
            this.colBasePay.OptionsFilter.AllowAutoFilter = false;
            this.colBasePay.OptionsFilter.AllowFilter = false;
            this.colBasePay.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BASE_PAY", "{0:N0}")});
            this.colBasePay.Visible = true;
            this.colBasePay.Width = 90;

            this.colPositionPay.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPositionPay.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colPositionPay.AppearanceCell.Options.UseFont = true;
            this.colPositionPay.AppearanceCell.Options.UseForeColor = true;
            this.colPositionPay.AppearanceCell.Options.UseTextOptions = true;
            this.colPositionPay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPositionPay.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPositionPay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.colPositionPay.AppearanceHeader.Options.UseFont = true;
            this.colPositionPay.AppearanceHeader.Options.UseForeColor = true;
            this.colPositionPay.AppearanceHeader.Options.UseTextOptions = true;
            this.colPositionPay.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colPositionPay.Caption = "직책";
        }
	}
}
