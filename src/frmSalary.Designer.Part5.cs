/*
 * Finishes the salary form's designer setup: read-only, fixed, right-aligned "N0" total and
 * deduction columns, an A4 print link, a hidden wait panel, form events, then ending deferred
 * initialization and layout.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using DevExpress.XtraReports;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraGrid.Views.Card;

namespace selvalin
{
    public partial class frmSalary : DevExpress.XtraEditors.XtraForm
    {
        #region << InitializeComponent >>

		/// <summary>
		/// EndInit and ResumeLayout run last, so the controls take up every property set above at
		/// once, after all of them are in place.
		/// </summary>
		private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalary));

            this.colSumTaxEmploy.FieldName = "SUM_TAX_EMPLOY";
            this.colSumTaxEmploy.Name = "colSumTaxEmploy";
            this.colSumTaxEmploy.OptionsColumn.AllowEdit = false;
            this.colSumTaxEmploy.OptionsColumn.AllowFocus = false;
            this.colSumTaxEmploy.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSumTaxEmploy.OptionsColumn.AllowMove = false;
            this.colSumTaxEmploy.OptionsColumn.AllowShowHide = false;
            this.colSumTaxEmploy.OptionsColumn.AllowSize = false;
            this.colSumTaxEmploy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSumTaxEmploy.OptionsColumn.FixedWidth = true;
            this.colSumTaxEmploy.OptionsFilter.AllowAutoFilter = false;
            this.colSumTaxEmploy.OptionsFilter.AllowFilter = false;
            this.colSumTaxEmploy.Visible = true;
            this.colSumTaxEmploy.VisibleIndex = 6;
            this.colSumTaxAccident.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colSumTaxAccident.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colSumTaxAccident.AppearanceCell.Options.UseFont = true;
            this.colSumTaxAccident.AppearanceCell.Options.UseForeColor = true;
            this.colSumTaxAccident.AppearanceCell.Options.UseTextOptions = true;
            this.colSumTaxAccident.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSumTaxAccident.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSumTaxAccident.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colSumTaxAccident.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colSumTaxAccident.AppearanceHeader.Options.UseFont = true;
            this.colSumTaxAccident.AppearanceHeader.Options.UseForeColor = true;
            this.colSumTaxAccident.AppearanceHeader.Options.UseTextOptions = true;
            this.colSumTaxAccident.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumTaxAccident.Caption = "산재보험";
            this.colSumTaxAccident.DisplayFormat.FormatString = "N0";
            this.colSumTaxAccident.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumTaxAccident.FieldName = "SUM_TAX_ACCIDENT";
            this.colSumTaxAccident.Name = "colSumTaxAccident";
            this.colSumTaxAccident.OptionsColumn.AllowEdit = false;
            this.colSumTaxAccident.OptionsColumn.AllowFocus = false;
            this.colSumTaxAccident.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSumTaxAccident.OptionsColumn.AllowMove = false;
            this.colSumTaxAccident.OptionsColumn.AllowShowHide = false;
            this.colSumTaxAccident.OptionsColumn.AllowSize = false;
            this.colSumTaxAccident.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSumTaxAccident.OptionsColumn.FixedWidth = true;
            this.colSumTaxAccident.OptionsFilter.AllowAutoFilter = false;
            this.colSumTaxAccident.OptionsFilter.AllowFilter = false;
            this.colSumTaxAccident.Visible = true;
            this.colSumTaxAccident.VisibleIndex = 7;
            this.colSumTaxOth.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colSumTaxOth.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colSumTaxOth.AppearanceCell.Options.UseFont = true;
            this.colSumTaxOth.AppearanceCell.Options.UseForeColor = true;
            this.colSumTaxOth.AppearanceCell.Options.UseTextOptions = true;
            this.colSumTaxOth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSumTaxOth.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSumTaxOth.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colSumTaxOth.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colSumTaxOth.AppearanceHeader.Options.UseFont = true;
            this.colSumTaxOth.AppearanceHeader.Options.UseForeColor = true;
            this.colSumTaxOth.AppearanceHeader.Options.UseTextOptions = true;
            this.colSumTaxOth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumTaxOth.Caption = "기타공제";
            this.colSumTaxOth.DisplayFormat.FormatString = "N0";
            this.colSumTaxOth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumTaxOth.FieldName = "SUM_TAX_OTH";
            this.colSumTaxOth.Name = "colSumTaxOth";
            this.colSumTaxOth.OptionsColumn.AllowEdit = false;
            this.colSumTaxOth.OptionsColumn.AllowFocus = false;
            this.colSumTaxOth.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSumTaxOth.OptionsColumn.AllowMove = false;
            this.colSumTaxOth.OptionsColumn.AllowShowHide = false;
            this.colSumTaxOth.OptionsColumn.AllowSize = false;
            this.colSumTaxOth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSumTaxOth.OptionsColumn.FixedWidth = true;
            this.colSumTaxOth.OptionsFilter.AllowAutoFilter = false;
            this.colSumTaxOth.OptionsFilter.AllowFilter = false;
            this.colSumTaxOth.Visible = true;
            this.colSumTaxOth.VisibleIndex = 8;
            this.colSumTotal.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colSumTotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colSumTotal.AppearanceCell.Options.UseFont = true;
            this.colSumTotal.AppearanceCell.Options.UseForeColor = true;
            this.colSumTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colSumTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSumTotal.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSumTotal.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colSumTotal.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.colSumTotal.AppearanceHeader.Options.UseFont = true;
            this.colSumTotal.AppearanceHeader.Options.UseForeColor = true;
            this.colSumTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colSumTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumTotal.Caption = "합 계";
            this.colSumTotal.DisplayFormat.FormatString = "N0";
            this.colSumTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumTotal.FieldName = "SUM_TOTAL";
            this.colSumTotal.Name = "colSumTotal";
            this.colSumTotal.OptionsColumn.AllowEdit = false;
            this.colSumTotal.OptionsColumn.AllowFocus = false;
            this.colSumTotal.OptionsColumn.AllowMove = false;
            this.colSumTotal.OptionsColumn.AllowShowHide = false;
            this.colSumTotal.OptionsColumn.AllowSize = false;
            this.colSumTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSumTotal.OptionsColumn.FixedWidth = true;
            this.colSumTotal.OptionsFilter.AllowAutoFilter = false;
            this.colSumTotal.OptionsFilter.AllowFilter = false;
            this.colSumTotal.Visible = true;
            this.colSumTotal.VisibleIndex = 9;
            this.colSumTotal.Width = 125;

            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // printSalary
            // 
            this.printSalary.Links.AddRange(new object[] {
            this.printLink});
            // 
            // printLink
            // 
            this.printLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printLink.ImageCollection.ImageStream")));
            this.printLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printLink.PrintingSystem = this.printSalary;
            this.printLink.PrintingSystemBase = this.printSalary;
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.Appearance.Options.UseForeColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(514, 302);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
            this.Panel_wait.TabIndex = 161;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // frmSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 711);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(1024, 750);
            this.Name = "frmSalary";
            this.Text = "급여대장";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalary_FormClosing);
            this.Load += new System.EventHandler(this.frmSalary_Load);
            this.Shown += new System.EventHandler(this.frmSalary_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalary_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pay_bank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_payment.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGridBandFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_search.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsiCheckEdit)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_mail_content.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_bigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_mail_subject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMidView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            this.ResumeLayout(false);

		}

        

        #endregion

    }
}
