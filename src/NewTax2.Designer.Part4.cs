/*
 * Continues the form's designer setup for the receiver fields and the first amounts row, setting
 * fonts, alignment, sizes, table-layout spans and parent panels; each panel and label draws its
 * border through BorderPaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;


using Excel = Microsoft.Office.Interop.Excel;

using MySql.Data.MySqlClient;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.ViewInfo;
using System.Web;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Dynamic;

using System.Management;
using DevExpress.XtraPivotGrid;

using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Net.NetworkInformation;

namespace selvalin
{
    public partial class NewTax2 : DevExpress.XtraEditors.XtraForm
    {
        #region << InitializeComponent >>
        /// <summary>
        /// Only sets properties, so every control field used here must already be constructed, or
        /// the first access throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.txtRxRepName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9f);
            this.txtRxRepName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRxRepName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRxRepName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxRepName.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxRepName.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9f);
            this.txtRxRepName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtRxRepName.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRxRepName.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxRepName.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxRepName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림", 9f);
            this.txtRxRepName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRxRepName.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRxRepName.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxRepName.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxRepName.Size = new System.Drawing.Size(104, 18);
            this.txtRxRepName.TabIndex = 0;
            // 
            // pcRxRegNum_R
            // 
            this.pcRxRegNum_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcRxRegNum_R.Appearance.Options.UseBackColor = true;
            this.pcRxRegNum_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlp3.SetColumnSpan(this.pcRxRegNum_R, 3);
            this.pcRxRegNum_R.Controls.Add(this.txtRxRegNum);
            this.pcRxRegNum_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcRxRegNum_R.Location = new System.Drawing.Point(90, 0);
            this.pcRxRegNum_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcRxRegNum_R.Name = "pcRxRegNum_R";
            this.pcRxRegNum_R.Size = new System.Drawing.Size(370, 46);
            this.pcRxRegNum_R.TabIndex = 2;
            this.pcRxRegNum_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtRxRegNum
            // 
            this.txtRxRegNum.EnterMoveNextControl = true;
            this.txtRxRegNum.Location = new System.Drawing.Point(10, 14);
            this.txtRxRegNum.Name = "txtRxRegNum";
            this.txtRxRegNum.Properties.Appearance.Font = new Font("굴림", 9f);
            this.txtRxRegNum.Properties.Appearance.Options.UseFont = true;
            this.txtRxRegNum.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRxRegNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxRegNum.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxRegNum.Properties.AppearanceDisabled.Font = new Font("굴림", 9f);
            this.txtRxRegNum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRxRegNum.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRxRegNum.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxRegNum.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxRegNum.Properties.AppearanceFocused.Font = new Font("굴림", 9f);
            this.txtRxRegNum.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtRxRegNum.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRxRegNum.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxRegNum.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxRegNum.Properties.AppearanceReadOnly.Font = new Font("굴림", 9f);
            this.txtRxRegNum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRxRegNum.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRxRegNum.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxRegNum.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxRegNum.Size = new System.Drawing.Size(165, 18);
            this.txtRxRegNum.TabIndex = 0;
            // 
            // pcRxCustName
            // 
            this.pcRxCustName.Appearance.BackColor = System.Drawing.Color.White;
            this.pcRxCustName.Appearance.Options.UseBackColor = true;
            this.pcRxCustName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRxCustName.Controls.Add(this.btnRxCustSearch);
            this.pcRxCustName.Controls.Add(this.txtRxCustName);
            this.pcRxCustName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcRxCustName.Location = new System.Drawing.Point(90, 46);
            this.pcRxCustName.Margin = new System.Windows.Forms.Padding(0);
            this.pcRxCustName.Name = "pcRxCustName";
            this.pcRxCustName.Size = new System.Drawing.Size(186, 28);
            this.pcRxCustName.TabIndex = 6;
            this.pcRxCustName.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // btnRxCustSearch
            // 
            this.btnRxCustSearch.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.btnRxCustSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRxCustSearch.Appearance.Options.UseFont = true;
            this.btnRxCustSearch.Appearance.Options.UseForeColor = true;
            this.btnRxCustSearch.Location = new System.Drawing.Point(153, 5);
            this.btnRxCustSearch.Name = "btnRxCustSearch";
            this.btnRxCustSearch.Size = new System.Drawing.Size(24, 18);
            this.btnRxCustSearch.TabIndex = 1;
            this.btnRxCustSearch.TabStop = false;
            this.btnRxCustSearch.Text = "...";
            this.btnRxCustSearch.Click += new System.EventHandler(this.btnRxCustSearch_Click);
            // 
            // txtRxCustName
            // 
            this.txtRxCustName.EnterMoveNextControl = true;
            this.txtRxCustName.Location = new System.Drawing.Point(10, 5);
            this.txtRxCustName.Name = "txtRxCustName";
            this.txtRxCustName.Properties.Appearance.Font = new Font("굴림", 9f);
            this.txtRxCustName.Properties.Appearance.Options.UseFont = true;
            this.txtRxCustName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRxCustName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxCustName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxCustName.Properties.AppearanceDisabled.Font = new Font("굴림", 9f);
            this.txtRxCustName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRxCustName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRxCustName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxCustName.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxCustName.Properties.AppearanceFocused.Font = new Font("굴림", 9f);
            this.txtRxCustName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtRxCustName.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRxCustName.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxCustName.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxCustName.Properties.AppearanceReadOnly.Font = new Font("굴림", 9f);
            this.txtRxCustName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRxCustName.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRxCustName.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxCustName.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxCustName.Size = new System.Drawing.Size(135, 18);
            this.txtRxCustName.TabIndex = 0;
            // 
            // pcRxEmail_BR
            // 
            this.pcRxEmail_BR.Appearance.BackColor = System.Drawing.Color.White;
            this.pcRxEmail_BR.Appearance.Options.UseBackColor = true;
            this.pcRxEmail_BR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlp3.SetColumnSpan(this.pcRxEmail_BR, 3);
            this.pcRxEmail_BR.Controls.Add(this.labelControl3);
            this.pcRxEmail_BR.Controls.Add(this.txtRxEmail2);
            this.pcRxEmail_BR.Controls.Add(this.txtRxEmail1);
            this.pcRxEmail_BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcRxEmail_BR.Location = new System.Drawing.Point(90, 130);
            this.pcRxEmail_BR.Margin = new System.Windows.Forms.Padding(0);
            this.pcRxEmail_BR.Name = "pcRxEmail_BR";
            this.pcRxEmail_BR.Size = new System.Drawing.Size(370, 46);
            this.pcRxEmail_BR.TabIndex = 16;
            this.pcRxEmail_BR.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(140, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(11, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "@";
            // 
            // txtRxEmail2
            // 
            this.txtRxEmail2.EnterMoveNextControl = true;
            this.txtRxEmail2.Location = new System.Drawing.Point(155, 14);
            this.txtRxEmail2.Name = "txtRxEmail2";
            this.txtRxEmail2.Properties.Appearance.Font = new Font("굴림", 9f);
            this.txtRxEmail2.Properties.Appearance.Options.UseFont = true;
            this.txtRxEmail2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRxEmail2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxEmail2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxEmail2.Properties.AppearanceDisabled.Font = new Font("굴림", 9f);
            this.txtRxEmail2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRxEmail2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRxEmail2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxEmail2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxEmail2.Properties.AppearanceFocused.Font = new Font("굴림", 9f);
            this.txtRxEmail2.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtRxEmail2.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRxEmail2.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxEmail2.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxEmail2.Properties.AppearanceReadOnly.Font = new Font("굴림", 9f);
            this.txtRxEmail2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRxEmail2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRxEmail2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxEmail2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxEmail2.Size = new System.Drawing.Size(125, 18);
            this.txtRxEmail2.TabIndex = 2;
            // 
            // txtRxEmail1
            // 
            this.txtRxEmail1.EnterMoveNextControl = true;
            this.txtRxEmail1.Location = new System.Drawing.Point(10, 14);
            this.txtRxEmail1.Name = "txtRxEmail1";
            this.txtRxEmail1.Properties.Appearance.Font = new Font("굴림", 9f);
            this.txtRxEmail1.Properties.Appearance.Options.UseFont = true;
            this.txtRxEmail1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRxEmail1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxEmail1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxEmail1.Properties.AppearanceDisabled.Font = new Font("굴림", 9f);
            this.txtRxEmail1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRxEmail1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRxEmail1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxEmail1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxEmail1.Properties.AppearanceFocused.Font = new Font("굴림", 9f);
            this.txtRxEmail1.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtRxEmail1.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRxEmail1.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxEmail1.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxEmail1.Properties.AppearanceReadOnly.Font = new Font("굴림", 9f);
            this.txtRxEmail1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRxEmail1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRxEmail1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxEmail1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxEmail1.Size = new System.Drawing.Size(125, 18);
            this.txtRxEmail1.TabIndex = 0;
            // 
            // pcRxAddress_R
            // 
            this.pcRxAddress_R.Appearance.BackColor = System.Drawing.Color.White;
            this.pcRxAddress_R.Appearance.Options.UseBackColor = true;
            this.pcRxAddress_R.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlp3.SetColumnSpan(this.pcRxAddress_R, 3);
            this.pcRxAddress_R.Controls.Add(this.btnRxAddressSearch);
            this.pcRxAddress_R.Controls.Add(this.txtRxAddress);
            this.pcRxAddress_R.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcRxAddress_R.Location = new System.Drawing.Point(90, 74);
            this.pcRxAddress_R.Margin = new System.Windows.Forms.Padding(0);
            this.pcRxAddress_R.Name = "pcRxAddress_R";
            this.pcRxAddress_R.Size = new System.Drawing.Size(370, 28);
            this.pcRxAddress_R.TabIndex = 10;
            this.pcRxAddress_R.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // btnRxAddressSearch
            // 
            this.btnRxAddressSearch.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.btnRxAddressSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRxAddressSearch.Appearance.Options.UseFont = true;
            this.btnRxAddressSearch.Appearance.Options.UseForeColor = true;
            this.btnRxAddressSearch.Location = new System.Drawing.Point(304, 4);
            this.btnRxAddressSearch.Name = "btnRxAddressSearch";
            this.btnRxAddressSearch.Size = new System.Drawing.Size(56, 20);
            this.btnRxAddressSearch.TabIndex = 1;
            this.btnRxAddressSearch.TabStop = false;
            this.btnRxAddressSearch.Text = "주소검색";
            this.btnRxAddressSearch.Click += new System.EventHandler(this.btnRxAddressSearch_Click);
            // 
            // txtRxAddress
            // 
            this.txtRxAddress.EnterMoveNextControl = true;
            this.txtRxAddress.Location = new System.Drawing.Point(10, 5);
            this.txtRxAddress.Name = "txtRxAddress";
            this.txtRxAddress.Properties.Appearance.Font = new Font("굴림", 9f);
            this.txtRxAddress.Properties.Appearance.Options.UseFont = true;
            this.txtRxAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRxAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxAddress.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxAddress.Properties.AppearanceDisabled.Font = new Font("굴림", 9f);
            this.txtRxAddress.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRxAddress.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRxAddress.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxAddress.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxAddress.Properties.AppearanceFocused.Font = new Font("굴림", 9f);
            this.txtRxAddress.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtRxAddress.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRxAddress.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxAddress.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxAddress.Properties.AppearanceReadOnly.Font = new Font("굴림", 9f);
            this.txtRxAddress.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRxAddress.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRxAddress.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxAddress.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxAddress.Size = new System.Drawing.Size(288, 18);
            this.txtRxAddress.TabIndex = 0;
            // 
            // lbRxBizItem
            // 
            this.lbRxBizItem.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxBizItem.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbRxBizItem.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxBizItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxBizItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxBizItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxBizItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxBizItem.Location = new System.Drawing.Point(276, 102);
            this.lbRxBizItem.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxBizItem.Name = "lbRxBizItem";
            this.lbRxBizItem.Size = new System.Drawing.Size(60, 28);
            this.lbRxBizItem.TabIndex = 13;
            this.lbRxBizItem.Text = "종목";
            this.lbRxBizItem.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcRxBizType
            // 
            this.pcRxBizType.Appearance.BackColor = System.Drawing.Color.White;
            this.pcRxBizType.Appearance.Options.UseBackColor = true;
            this.pcRxBizType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRxBizType.Controls.Add(this.txtRxBizType);
            this.pcRxBizType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcRxBizType.Location = new System.Drawing.Point(90, 102);
            this.pcRxBizType.Margin = new System.Windows.Forms.Padding(0);
            this.pcRxBizType.Name = "pcRxBizType";
            this.pcRxBizType.Size = new System.Drawing.Size(186, 28);
            this.pcRxBizType.TabIndex = 12;
            this.pcRxBizType.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // txtRxBizType
            // 
            this.txtRxBizType.EnterMoveNextControl = true;
            this.txtRxBizType.Location = new System.Drawing.Point(10, 5);
            this.txtRxBizType.Name = "txtRxBizType";
            this.txtRxBizType.Properties.Appearance.Font = new Font("굴림", 9f);
            this.txtRxBizType.Properties.Appearance.Options.UseFont = true;
            this.txtRxBizType.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRxBizType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxBizType.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxBizType.Properties.AppearanceDisabled.Font = new Font("굴림", 9f);
            this.txtRxBizType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtRxBizType.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtRxBizType.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxBizType.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxBizType.Properties.AppearanceFocused.Font = new Font("굴림", 9f);
            this.txtRxBizType.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtRxBizType.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtRxBizType.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxBizType.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxBizType.Properties.AppearanceReadOnly.Font = new Font("굴림", 9f);
            this.txtRxBizType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtRxBizType.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtRxBizType.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRxBizType.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRxBizType.Size = new System.Drawing.Size(165, 18);
            this.txtRxBizType.TabIndex = 0;
            // 
            // lbRxEmail_B
            // 
            this.lbRxEmail_B.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxEmail_B.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbRxEmail_B.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxEmail_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxEmail_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxEmail_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxEmail_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxEmail_B.Location = new System.Drawing.Point(30, 130);
            this.lbRxEmail_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxEmail_B.Name = "lbRxEmail_B";
            this.lbRxEmail_B.Size = new System.Drawing.Size(60, 46);
            this.lbRxEmail_B.TabIndex = 15;
            this.lbRxEmail_B.Text = "이메일";
            this.lbRxEmail_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxRegNum
            // 
            this.lbRxRegNum.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxRegNum.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbRxRegNum.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxRegNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRegNum.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRegNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxRegNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxRegNum.Location = new System.Drawing.Point(30, 0);
            this.lbRxRegNum.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxRegNum.Name = "lbRxRegNum";
            this.lbRxRegNum.Size = new System.Drawing.Size(60, 46);
            this.lbRxRegNum.TabIndex = 1;
            this.lbRxRegNum.Text = "  등록\r\n* 번호";
            this.lbRxRegNum.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxBizType
            // 
            this.lbRxBizType.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxBizType.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbRxBizType.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxBizType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxBizType.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxBizType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxBizType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxBizType.Location = new System.Drawing.Point(30, 102);
            this.lbRxBizType.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxBizType.Name = "lbRxBizType";
            this.lbRxBizType.Size = new System.Drawing.Size(60, 28);
            this.lbRxBizType.TabIndex = 11;
            this.lbRxBizType.Text = "업태";
            this.lbRxBizType.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRx_B
            // 
            this.lbRx_B.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(242)))));
            this.lbRx_B.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbRx_B.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRx_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRx_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRx_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRx_B.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbRx_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRx_B.LineColor = System.Drawing.Color.Transparent;
            this.lbRx_B.Location = new System.Drawing.Point(0, 0);
            this.lbRx_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbRx_B.Name = "lbRx_B";
            this.tlp3.SetRowSpan(this.lbRx_B, 5);
            this.lbRx_B.Size = new System.Drawing.Size(30, 176);
            this.lbRx_B.TabIndex = 0;
            this.lbRx_B.Text = "공\r\n급\r\n받\r\n는\r\n자";
            this.lbRx_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxRepName
            // 
            this.lbRxRepName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxRepName.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbRxRepName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxRepName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxRepName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxRepName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxRepName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxRepName.Location = new System.Drawing.Point(276, 46);
            this.lbRxRepName.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxRepName.Name = "lbRxRepName";
            this.lbRxRepName.Size = new System.Drawing.Size(60, 28);
            this.lbRxRepName.TabIndex = 7;
            this.lbRxRepName.Text = "* 성명";
            this.lbRxRepName.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxAddress
            // 
            this.lbRxAddress.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxAddress.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbRxAddress.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxAddress.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxAddress.Location = new System.Drawing.Point(30, 74);
            this.lbRxAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxAddress.Name = "lbRxAddress";
            this.lbRxAddress.Size = new System.Drawing.Size(60, 28);
            this.lbRxAddress.TabIndex = 9;
            this.lbRxAddress.Text = "사업장";
            this.lbRxAddress.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbRxCustName
            // 
            this.lbRxCustName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.lbRxCustName.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbRxCustName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbRxCustName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbRxCustName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbRxCustName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRxCustName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRxCustName.Location = new System.Drawing.Point(30, 46);
            this.lbRxCustName.Margin = new System.Windows.Forms.Padding(0);
            this.lbRxCustName.Name = "lbRxCustName";
            this.lbRxCustName.Size = new System.Drawing.Size(60, 28);
            this.lbRxCustName.TabIndex = 5;
            this.lbRxCustName.Text = "* 상호";
            this.lbRxCustName.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // tlp4
            // 
            this.tlp4.ColumnCount = 8;
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp4.Controls.Add(this.lbGrWriteDate, 0, 0);
            this.tlp4.Controls.Add(this.lbGrWarnning_B, 0, 1);
            this.tlp4.Controls.Add(this.lbGrTotalAmt, 2, 0);
            this.tlp4.Controls.Add(this.lbGrSupplyAmt, 4, 0);
            this.tlp4.Controls.Add(this.lbGrVatAmt, 6, 0);
            this.tlp4.Controls.Add(this.lbGrMemo_B, 4, 1);
            this.tlp4.Controls.Add(this.pcGrWriteDate, 1, 0);
            this.tlp4.Controls.Add(this.pcGrTotalAmt, 3, 0);
            this.tlp4.Controls.Add(this.pcGrSupplyAmt, 5, 0);
            this.tlp4.Controls.Add(this.pcGrVatAmt_R, 7, 0);
            this.tlp4.Controls.Add(this.pcGrMemo_BR, 5, 1);
            this.tlp4.Location = new System.Drawing.Point(20, 266);
            this.tlp4.Margin = new System.Windows.Forms.Padding(0);
            this.tlp4.Name = "tlp4";
            this.tlp4.RowCount = 2;
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp4.Size = new System.Drawing.Size(920, 56);
            this.tlp4.TabIndex = 2;
            // 
            // lbGrWriteDate
            // 
            this.lbGrWriteDate.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrWriteDate.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbGrWriteDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrWriteDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWriteDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrWriteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrWriteDate.Location = new System.Drawing.Point(0, 0);
            this.lbGrWriteDate.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrWriteDate.Name = "lbGrWriteDate";
            this.lbGrWriteDate.Size = new System.Drawing.Size(90, 28);
            this.lbGrWriteDate.TabIndex = 0;
            this.lbGrWriteDate.Text = "* 작성일자";
            this.lbGrWriteDate.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrWarnning_B
            // 
            this.lbGrWarnning_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrWarnning_B.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbGrWarnning_B.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbGrWarnning_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrWarnning_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlp4.SetColumnSpan(this.lbGrWarnning_B, 4);
            this.lbGrWarnning_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrWarnning_B.Location = new System.Drawing.Point(0, 28);
            this.lbGrWarnning_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrWarnning_B.Name = "lbGrWarnning_B";
            this.lbGrWarnning_B.Size = new System.Drawing.Size(460, 28);
            this.lbGrWarnning_B.TabIndex = 8;
            this.lbGrWarnning_B.Text = "                         ※ 작성일자는 공급연월일을 의미함";
            this.lbGrWarnning_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrTotalAmt
            // 
            this.lbGrTotalAmt.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrTotalAmt.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbGrTotalAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrTotalAmt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrTotalAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrTotalAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrTotalAmt.Location = new System.Drawing.Point(276, 0);
            this.lbGrTotalAmt.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrTotalAmt.Name = "lbGrTotalAmt";
            this.lbGrTotalAmt.Size = new System.Drawing.Size(60, 28);
            this.lbGrTotalAmt.TabIndex = 2;
            this.lbGrTotalAmt.Text = "합계금액";
            this.lbGrTotalAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrSupplyAmt
            // 
            this.lbGrSupplyAmt.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrSupplyAmt.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbGrSupplyAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrSupplyAmt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrSupplyAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrSupplyAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrSupplyAmt.Location = new System.Drawing.Point(460, 0);
            this.lbGrSupplyAmt.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrSupplyAmt.Name = "lbGrSupplyAmt";
            this.lbGrSupplyAmt.Size = new System.Drawing.Size(90, 28);
            this.lbGrSupplyAmt.TabIndex = 4;
            this.lbGrSupplyAmt.Text = "공급가액";
            this.lbGrSupplyAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrVatAmt
            // 
            this.lbGrVatAmt.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrVatAmt.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbGrVatAmt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrVatAmt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrVatAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrVatAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrVatAmt.Location = new System.Drawing.Point(736, 0);
            this.lbGrVatAmt.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrVatAmt.Name = "lbGrVatAmt";
            this.lbGrVatAmt.Size = new System.Drawing.Size(60, 28);
            this.lbGrVatAmt.TabIndex = 6;
            this.lbGrVatAmt.Text = "세액";
            this.lbGrVatAmt.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // lbGrMemo_B
            // 
            this.lbGrMemo_B.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGrMemo_B.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.lbGrMemo_B.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbGrMemo_B.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbGrMemo_B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbGrMemo_B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrMemo_B.Location = new System.Drawing.Point(460, 28);
            this.lbGrMemo_B.Margin = new System.Windows.Forms.Padding(0);
            this.lbGrMemo_B.Name = "lbGrMemo_B";
            this.lbGrMemo_B.Size = new System.Drawing.Size(90, 28);
            this.lbGrMemo_B.TabIndex = 9;
            this.lbGrMemo_B.Text = "비고";
            this.lbGrMemo_B.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // pcGrWriteDate
            // 
            this.pcGrWriteDate.Appearance.BackColor = System.Drawing.Color.White;
            this.pcGrWriteDate.Appearance.Options.UseBackColor = true;
            this.pcGrWriteDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcGrWriteDate.Controls.Add(this.dtWriteDate);
            this.pcGrWriteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrWriteDate.Location = new System.Drawing.Point(90, 0);
            this.pcGrWriteDate.Margin = new System.Windows.Forms.Padding(0);
            this.pcGrWriteDate.Name = "pcGrWriteDate";
            this.pcGrWriteDate.Size = new System.Drawing.Size(186, 28);
            this.pcGrWriteDate.TabIndex = 1;
            this.pcGrWriteDate.Paint += new System.Windows.Forms.PaintEventHandler(this.BorderPaint);
            // 
            // dtWriteDate
            // 
            this.dtWriteDate.EditValue = null;
            this.dtWriteDate.EnterMoveNextControl = true;
            this.dtWriteDate.Location = new System.Drawing.Point(10, 5);
            this.dtWriteDate.Name = "dtWriteDate";
            this.dtWriteDate.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.dtWriteDate.Properties.Appearance.Options.UseFont = true;
            this.dtWriteDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dtWriteDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtWriteDate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtWriteDate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림", 9f);
            this.dtWriteDate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dtWriteDate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.dtWriteDate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtWriteDate.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dtWriteDate.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9f);
            this.dtWriteDate.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtWriteDate.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.dtWriteDate.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dtWriteDate.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }
        #endregion
    }
}
