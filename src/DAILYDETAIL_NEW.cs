/*
 * Shows a detailed one-day ledger for the date picked on the form. On load and on each search it
 * queries the running asset and business totals, plus that day's sales, collections, purchases,
 * payments, other deposits, other withdrawals and account balances. It renders all of this as one
 * HTML page in the embedded browser and keeps the same data in DataTables. Each section sums its
 * amount columns into a one-row totals table, and dataset_fill gathers every table, plus a memo
 * and settings table, into ds_print for printing. show_wait, and the end of data_fill_run and
 * print_out, set and clear Main.running around each long operation. Caught exceptions are written
 * to err.log rather than shown.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

using System.Xml;



namespace selvalin
{
	/// <summary>
	/// Holds both the report's view state (the HTML string and the DataTables) and its settings
	/// from probe.xml; every report query goes through Dbconn3.
	/// </summary>
	public class DAILYDETAIL_NEW : DevExpress.XtraEditors.XtraForm
	{
        
       
        /// <summary>
        /// Connection wrapper supplied by the caller; used here for the permission check, the
        /// stack-price flag and ConvertInt64 on the status figures.
        /// </summary>
        DBCONN Dbconn;
        /// <summary>
        /// Built in the constructor on Dbconn's ODBC connection; every query for the report
        /// sections is made through it.
        /// </summary>
        DBCONN3 Dbconn3;
        /// <summary>
        /// Main window: this form sets its running flag during long work, asks it to open other
        /// slip screens from shortcut keys, and reports its own closing to it.
        /// </summary>
        MAIN Main;

        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.LabelControl label49;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.SimpleButton Bottun_ok;

        private System.ComponentModel.IContainer components;
        public string serial;

        /// <summary>
        /// Inputs to the permission check in can_open; group is fixed to the 종합현황 string in the
        /// constructor.
        /// </summary>
        string type,id,group;
        /// <summary>
        /// Five flags read from probe.xml by xml_load and copied into the checked1 to checked5
        /// columns of the memo table for the report.
        /// </summary>
        string[] check;
        /// <summary>
        /// Set by xml_load from the preview element; true opens the report dialog, false sends the
        /// report straight to the printer.
        /// </summary>
        Boolean preview;

        /// <summary>
        /// Rebuilt by dataset_fill near the end of each data run; print_out reads it, so printing
        /// before any successful run fails and the error is only logged.
        /// </summary>
        private System.Data.DataSet ds_print;
        private System.Data.DataTable dt_property;
        private System.Data.DataTable dt_business;
        private System.Data.DataTable dt_sale;
        private System.Data.DataTable dt_buy;
        private System.Data.DataTable dt_right;
        private System.Data.DataTable dt_give;
        private System.Data.DataTable dt_in;
        private System.Data.DataTable dt_out;
        private System.Data.DataTable dt_bank;
        /// <summary>
        /// Single-row table of formatted section totals; every column starts as "0" and is
        /// overwritten once its section has been summed.
        /// </summary>
        private System.Data.DataTable dt_result;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraEditors.PanelControl panel4;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.MemoEdit Text_memo1;
        private DevExpress.XtraEditors.MemoEdit Text_memo2;
        private DevExpress.XtraEditors.MemoEdit Text_memo3;
        private DevExpress.XtraEditors.PanelControl panelStackPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private UC.ucTitleLbl ucTitleLbl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private ImageList imageList1;

        private DevExpress.XtraBars.BarSubItem Context_view;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnSame;
        private DevExpress.XtraBars.BarButtonItem barButtonWidth;

        //htmlview
        private System.Windows.Forms.WebBrowser Browser;
        /// <summary>
        /// Accumulates the HTML page; data_fill_run only appends to it, so it must be empty before
        /// a run, which the search handler ensures by clearing it.
        /// </summary>
        string strHtml = "";
        public string memo1 = "";
        public string memo2 = "";
        public string memo3 = "";

        /// <summary>
        /// Defaults to true and may be switched off by probe.xml; when false the business totals
        /// are blanked in both the HTML and the report table.
        /// </summary>
        bool business_sum_visible = true;

		/// <summary>
		/// Order matters: xml_load must run before data_fill_run, because the business_sum_visible
		/// value it reads decides what the first report shows. There is no try block here, so a
		/// failure in xml_load reaches the code that creates the form.
		/// </summary>
		public DAILYDETAIL_NEW(string type,MAIN mainform,string id,DBCONN Dbconn)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            Main = mainform;
            this.Dbconn = Dbconn;
            // The second argument is passed as null; the query object is built on the same ODBC
            // connection that Dbconn holds.
            Dbconn3 = new DBCONN3(this.Dbconn.Odbcconn, null);

            this.type = type;
            this.id = id;
            group = "종합현황";

            SelvaLin_Common.Set_Form_Icon(this, "일계표(상세포함)");
            
            // The warning about re-running the cost calculation is shown only when the stack-price
            // option is off.
            panelStackPrice.Visible = !Dbconn.bool_stack_price;
            
            style(this);

            // Sets the report date to today, replacing the fixed date set in InitializeComponent.
            dateTimePicker1.DateTime = System.DateTime.Now;
            dateTimePicker1.Focus();

            xml_load();
            // Runs the first report at once, so the form opens with today's figures already
            // rendered in the browser.
            data_fill_run();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases only the designer-managed components when disposing; the base form disposes
			// the controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAILYDETAIL_NEW));
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.label49 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.Bottun_ok = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo1 = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo2 = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo3 = new DevExpress.XtraEditors.MemoEdit();
            this.panel4 = new DevExpress.XtraEditors.PanelControl();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.panelStackPrice = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Browser = new System.Windows.Forms.WebBrowser();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSame = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWidth = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo1.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo2.Properties)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStackPrice)).BeginInit();
            this.panelStackPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.Bottun_ok);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(966, 34);
            this.panel3.TabIndex = 141;
            // 
            // label49
            // 
            this.label49.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label49.Location = new System.Drawing.Point(8, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "검색기간:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(111, 8);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.AllowMouseWheel = false;
            this.dateTimePicker1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dateTimePicker1.Properties.Appearance.Options.UseFont = true;
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 18);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // Bottun_ok
            // 
            this.Bottun_ok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Bottun_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Bottun_ok.Appearance.Options.UseFont = true;
            this.Bottun_ok.Appearance.Options.UseForeColor = true;
            this.Bottun_ok.Location = new System.Drawing.Point(266, 6);
            this.Bottun_ok.Name = "Bottun_ok";
            this.Bottun_ok.Size = new System.Drawing.Size(75, 22);
            this.Bottun_ok.TabIndex = 1;
            this.Bottun_ok.Text = "검 색";
            this.Bottun_ok.Click += new System.EventHandler(this.Bottun_ok_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.tabControl1.Appearance.Options.UseForeColor = true;
            this.tabControl1.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.Header.Options.UseForeColor = true;
            this.tabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabControl1.Location = new System.Drawing.Point(12, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(944, 111);
            this.tabControl1.TabIndex = 144;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2,
            this.tabPage3});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Text_memo1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(942, 79);
            this.tabPage1.Text = "메모1";
            // 
            // Text_memo1
            // 
            this.Text_memo1.Location = new System.Drawing.Point(3, 3);
            this.Text_memo1.Name = "Text_memo1";
            this.Text_memo1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Text_memo1.Properties.Appearance.Options.UseFont = true;
            this.Text_memo1.Size = new System.Drawing.Size(929, 71);
            this.Text_memo1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Text_memo2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(938, 84);
            this.tabPage2.Text = "메모2";
            // 
            // Text_memo2
            // 
            this.Text_memo2.Location = new System.Drawing.Point(3, 3);
            this.Text_memo2.Name = "Text_memo2";
            this.Text_memo2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Text_memo2.Properties.Appearance.Options.UseFont = true;
            this.Text_memo2.Size = new System.Drawing.Size(929, 71);
            this.Text_memo2.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Text_memo3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(938, 84);
            this.tabPage3.Text = "메모3";
            // 
            // Text_memo3
            // 
            this.Text_memo3.Location = new System.Drawing.Point(3, 3);
            this.Text_memo3.Name = "Text_memo3";
            this.Text_memo3.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Text_memo3.Properties.Appearance.Options.UseFont = true;
            this.Text_memo3.Size = new System.Drawing.Size(929, 71);
            this.Text_memo3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Appearance.Options.UseBackColor = true;
            this.panel4.Controls.Add(this.ucTitleLbl1);
            this.panel4.Controls.Add(this.tabControl1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 702);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(966, 146);
            this.panel4.TabIndex = 145;
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "일계표에 함께출력할 메모사항을 입력하세요.";
            this.ucTitleLbl1.Location = new System.Drawing.Point(12, 8);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(300, 12);
            this.ucTitleLbl1.TabIndex = 157;
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(36, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 12);
            this.label2.TabIndex = 145;
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(464, 129);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 55);
            this.Panel_wait.TabIndex = 194;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // panelStackPrice
            // 
            this.panelStackPrice.Controls.Add(this.labelControl1);
            this.panelStackPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStackPrice.Location = new System.Drawing.Point(0, 40);
            this.panelStackPrice.Name = "panelStackPrice";
            this.panelStackPrice.Size = new System.Drawing.Size(966, 28);
            this.panelStackPrice.TabIndex = 206;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(996, 12);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "* 환경설정에서 \'매출전표작성시 원가계산\' 항목의 체크를 해제하신 경우 원가관련(원가,재고금액,이익등)" +
                " 보고서를 표시하기전에 원가재계산을 실행하셔야 정확한 데이터가 표시됩니다.";
            // 
            // Browser
            // 
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 102);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(966, 600);
            this.Browser.TabIndex = 1;
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("popupProduct", new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb"))});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonPreview,
            this.BarButtonReflash,
            this.Context_view,
            this.btnNew,
            this.btnSame,
            this.barButtonWidth});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 22;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(48, 194);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash, true)});
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 4;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(966, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 848);
            this.barDockControl2.Size = new System.Drawing.Size(966, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 808);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(966, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 808);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "BOProductGroup_32x32.png");
            this.imageList1.Images.SetKeyName(1, "Cancel_32x32.png");
            this.imageList1.Images.SetKeyName(2, "Add_32x32.png");
            this.imageList1.Images.SetKeyName(3, "Apply_32x32.png");
            this.imageList1.Images.SetKeyName(4, "ContentAutoArrange_32x32.png");
            this.imageList1.Images.SetKeyName(5, "Refresh_32x32.png");
            this.imageList1.Images.SetKeyName(6, "Group_32x32.png");
            this.imageList1.Images.SetKeyName(7, "ConvertToRange_32x32.png");
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시항목";
            this.Context_view.Id = 16;
            this.Context_view.Name = "Context_view";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "신규 품목 추가";
            this.btnNew.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnNew.Id = 18;
            this.btnNew.Name = "btnNew";
            // 
            // btnSame
            // 
            this.btnSame.Caption = "같은 품목의 규격 추가";
            this.btnSame.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnSame.Id = 19;
            this.btnSame.Name = "btnSame";
            // 
            // barButtonWidth
            // 
            this.barButtonWidth.Caption = "자동조절(F3)";
            this.barButtonWidth.Id = 21;
            this.barButtonWidth.Name = "barButtonWidth";
            // 
            // DAILYDETAIL_NEW
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(966, 848);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelStackPrice);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "DAILYDETAIL_NEW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAILYDETAIL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DAILYDETAIL_NEW_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DAILYDETAIL_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo1.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo2.Properties)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStackPrice)).EndInit();
            this.panelStackPrice.ResumeLayout(false);
            this.panelStackPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region style
        // 컨트롤에 스타일 적용
        void style(Control parent)
        {
            // Walks the control tree depth-first and sets every WinForms Button to the system flat
            // style unless its name is on the exclusion list; controls of any other type are left
            // as they are.
            foreach (Control child in parent.Controls)
            {
                Button btn = child as Button;
                if (btn != null)
                {
                    if (btn.Name != "Button_search_office" && btn.Name != "Button_search_user" &&
                      btn.Name != "Button_fix" && btn.Name != "Button_del" &&
                     btn.Name != "Button_Input" &&
                     btn.Name != "button2" && btn.Name != "button3" &&
                     btn.Name != "button1")
                        btn.FlatStyle = FlatStyle.System;
                }

                // Recurses into every child, not only containers, so buttons nested in panels and
                // tab pages are reached too.
                style(child);
            }
        }
        #endregion

        #region 권한체크
        /// <summary>
        /// Returns true when the user may open the screen. A refusal shows a message box first,
        /// while a check that throws returns false silently after logging.
        /// </summary>
        public Boolean can_open()
        {
            try
            {
                // can_open returning true means access is refused. If the check itself throws, the
                // error is logged and the method returns false.
                if (Dbconn.can_open(id, group, type))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return false;
            }
            return true;
        }
        #endregion

        #region 타이틀 아이콘 셋팅
        // 타이틀 아이콘 설정
        void icon_set(string icon)
        {
            try
            {
                // Loads an icon embedded as a manifest resource named relative to this form type's
                // namespace, so icon "x" looks for "icons.x.ico"; a missing resource is logged and
                // the current icon is kept.
                this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        #endregion

        #region 데이터 처리 부분
        //데이터 가지고 오기
        void data_fill_run()
        {
            // Running totals shared by every section below; they are set back to zero before each
            // new section is summed.
            double sum = 0;
            double sum1 = 0;
            double sum2 = 0;

            try
            {
                // Shows the wait panel and sets Main.running; both are cleared at the end of this
                // method, even after an error.
                show_wait();

                dt_result = new System.Data.DataTable("all_result");
                dt_result.Columns.Add("ar_sprice");
                dt_result.Columns.Add("ar_srprice");
                dt_result.Columns.Add("ar_snrprice");
                dt_result.Columns.Add("ar_rprice");
                dt_result.Columns.Add("ar_bprice");
                dt_result.Columns.Add("ar_brprice");
                dt_result.Columns.Add("ar_bnrprice");
                dt_result.Columns.Add("ar_gprice");
                dt_result.Columns.Add("ar_inprice");
                dt_result.Columns.Add("ar_outprice");
                dt_result.Columns.Add("ar_bankinprice");
                dt_result.Columns.Add("ar_bankoutprice");
                dt_result.Columns.Add("ar_bankresultprice");

                try
                {
                    DataRow row = dt_result.NewRow();
                    // Starting every total at "0" means that any section whose summing is cut
                    // short by an exception still shows zero in the report.
                    for (int i = 0; i < dt_result.Columns.Count; i++)
                        row[i] = "0";
                    dt_result.Rows.Add(row);

                    //여기서 부터는 html작성//
                    strHtml += "<html>";
                    strHtml += "<head>";
                    strHtml += "<title>Untitled Document</title>";
                    strHtml += "<meta http-equiv='Content-Type' content='text/html; charset=euc-kr'>";
                    strHtml += "<style>";
                    strHtml += "<!--";
                    strHtml += "body,td { font-size: 9pt; font-family: 굴림;border-width:0.8pt;border-style:solid; }";
                    strHtml += "table,tr  { font-size: 9pt; font-family: 굴림;border-collapse:collapse }";
                    strHtml += "-->";
                    strHtml += "</style>";
                    strHtml += "</head>";
                    // The body handlers block the context menu, text selection, dragging and key
                    // input inside the embedded browser.
                    strHtml += "<body oncontextmenu='return false' onselectstart='return false' ondragstart='return false' onkeydown='return false'>";

                    string[] st = { "0", "0", "0", "0", "0", "0" };
                    // Both queries take the date as the culture's short date string. By the labels
                    // used below, st must hold at least six entries: cash, bank, payables,
                    // receivables, other receivables and other debts. ss must hold at least four:
                    // total sales, total purchases, amount collected and amount paid. The zero
                    // arrays above are replaced by whatever the calls return.
                    st = Dbconn3.Db_property_status( dateTimePicker1.DateTime.ToShortDateString());
                    string[] ss = { "0", "0", "0", "0" };
                    ss = Dbconn3.Db_sale_action(dateTimePicker1.DateTime.ToShortDateString());

                    dt_property = new System.Data.DataTable("property");
                    dt_property.Columns.Add("td_cash");
                    dt_property.Columns.Add("td_bank");
                    dt_property.Columns.Add("td_cbresult");
                    dt_property.Columns.Add("td_nright");
                    dt_property.Columns.Add("td_ngive");
                    dt_property.Columns.Add("td_nresult");
                    dt_property.Columns.Add("td_bond");
                    dt_property.Columns.Add("td_debt");
                    dt_property.Columns.Add("td_bdresult");
                    row = dt_property.NewRow();
                    // The property row mixes raw figures with derived ones; for example,
                    // td_cbresult is cash plus bank, so "1500000" and "250000" give "1,750,000".
                    row["td_cash"] = com_clong(st[0], true);
                    row["td_bank"] = com_clong(st[1], true);
                    row["td_cbresult"] = com_clong((Dbconn.ConvertInt64(st[0]) + Dbconn.ConvertInt64(st[1])).ToString(), true);
                    row["td_nright"] = com_clong(st[3], true);
                    row["td_ngive"] = com_clong(st[2], true);
                    // This is st[3] minus st[2]. For example, "500000" and "120000" give
                    // "380,000", and "0" and "120000" give "-120,000".
                    row["td_nresult"] = com_clong((Dbconn.ConvertInt64(st[3]) - Dbconn.ConvertInt64(st[2])).ToString(), true);
                    row["td_bond"] = com_clong(st[4], true);
                    row["td_debt"] = com_clong(st[5], true);
                    // Other receivables minus other debts, using the same ConvertInt64 and comma
                    // formatting as the lines above.
                    row["td_bdresult"] = com_clong((Dbconn.ConvertInt64(st[4]) - Dbconn.ConvertInt64(st[5])).ToString(), true);
                    dt_property.Rows.Add(row);

                    dt_business = new System.Data.DataTable("business");
                    dt_business.Columns.Add("b_stotal");
                    dt_business.Columns.Add("b_btotal");
                    dt_business.Columns.Add("b_sbresult");
                    dt_business.Columns.Add("b_right");
                    dt_business.Columns.Add("b_give");
                    dt_business.Columns.Add("b_rgresult");
                    row = dt_business.NewRow();

                    if (business_sum_visible)
                    {
                        row["b_stotal"] = com_clong(ss[0], true);
                        row["b_btotal"] = com_clong(ss[1], true);
                        // Sales minus purchases, and collections minus payments; for example, ss
                        // values of 800000, 650000, 300000 and 200000 give "150,000" and
                        // "100,000".
                        row["b_sbresult"] = com_clong((Dbconn.ConvertInt64(ss[0]) - Dbconn.ConvertInt64(ss[1])).ToString(), true);
                        row["b_right"] = com_clong(ss[2], true);
                        row["b_give"] = com_clong(ss[3], true);
                        row["b_rgresult"] = com_clong((Dbconn.ConvertInt64(ss[2]) - Dbconn.ConvertInt64(ss[3])).ToString(), true);
                    }
                    else
                    {
                        // "H" marks the hidden business figures in the report table, in place of
                        // numbers.
                        row["b_stotal"] = "H";
                        row["b_btotal"] = "H";
                        row["b_sbresult"] = "H";
                        row["b_right"] = "H";
                        row["b_give"] = "H";
                        row["b_rgresult"] = "H";
                    }

                    dt_business.Rows.Add(row);

                    strHtml += "<hr>[누적영업현황]</hr>";
                    // A ten-column grid: the asset block takes six columns as three label and
                    // value pairs, and the business block takes four columns as two pairs.
                    strHtml += "<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>";
                    strHtml += "<tr align=center valign=middle bgcolor='#EFEBDE'>";
                    strHtml += "<td height=22 colspan=6 width=60%>" + "자산현황(누적)" + "</th>";
                    strHtml += "<td colspan=4 width=40%>" + "영업활동현황(누적)" + "</th>";
                    strHtml += "<tr align=center valign=middle>";
                    strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "현금" + "</td>";
                    strHtml += "<td width=10% align='right'>" + com_clong(st[0], true) + "</td>";
                    strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "미수금" + "</td>";
                    strHtml += "<td width=10% align='right'>" + com_clong(st[3], true) + "</td>";
                    strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "기타채권" + "</td>";
                    strHtml += "<td width=10% align='right'>" + com_clong(st[4], true) + "</td>";
                    if (business_sum_visible)
                    {
                        strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "총매출액" + "</td>";
                        strHtml += "<td width=10% align='right'>" + com_clong(ss[0], true) + "</td>";
                        strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "수금액" + "</td>";
                        strHtml += "<td width=10% align='right'>" + com_clong(ss[2], true) + "</td>";
                    }
                    else
                    {
                        // Blank cells keep the row at ten columns, so the asset cells stay aligned
                        // when the business totals are hidden.
                        strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "&nbsp;" + "</td>";
                        strHtml += "<td width=10% align='right'>" + "&nbsp;" + "</td>";
                        strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "&nbsp;" + "</td>";
                        strHtml += "<td width=10% align='right'>" + "&nbsp;" + "</td>";
                    }
                    strHtml += "</tr>";
                    strHtml += "<tr align=center valign=middle>";
                    strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "은행" + "</td>";
                    strHtml += "<td width=10% align='right'>" + com_clong(st[1], true) + "</td>";
                    strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "미지급금" + "</td>";
                    strHtml += "<td width=10% align='right'>" + com_clong(st[2], true) + "</td>";
                    strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "기타채무" + "</td>";
                    strHtml += "<td width=10% align='right'>" + com_clong(st[5], true) + "</td>";
                    if (business_sum_visible)
                    {
                        strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "총매입액" + "</td>";
                        strHtml += "<td width=10% align='right'>" + com_clong(ss[1], true) + "</td>";
                        strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "지급액" + "</td>";
                        strHtml += "<td width=10% align='right'>" + com_clong(ss[3], true) + "</td>";
                    }
                    else
                    {
                        strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "&nbsp;" + "</td>";
                        strHtml += "<td width=10% align='right'>" + "&nbsp;" + "</td>";
                        strHtml += "<td bgcolor='#F7F7F7' width=10% align='center'>" + "&nbsp;" + "</td>";
                        strHtml += "<td width=10% align='right'>" + "&nbsp;" + "</td>";
                    }
                    strHtml += "</tr>";
                    strHtml += "</table>";

                    strHtml += "<hr>[매출현황]</hr>";
                    // data_fill_sale catches its own errors and leaves an empty table, so a failed
                    // query still produces the heading, an empty table and a zero total.
                    data_fill_sale();
                    strHtml += "<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>";
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "거래처명" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "매출금액" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "결제액" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "미결제액" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "비고" + "</td>";
                    strHtml += "</tr>";

                    // Columns are read by position (0 customer, 1 sale amount, 2 paid, 3 unpaid, 4
                    // note), matching the header above. Cell text is HTML-encoded because it comes
                    // from the database.
                    if (dt_sale.Rows.Count != 0)//날짜로 조회후 관련데이터가 하나라도 있다면..
                    {
                        for (int i = 0; i < dt_sale.Rows.Count; i++)
                        {
                            strHtml += "<tr>";
                            strHtml += "<td width=20% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_sale.Rows[i][0].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_sale.Rows[i][1].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_sale.Rows[i][2].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_sale.Rows[i][3].ToString()) + "</td>";
                            // An empty note gets &nbsp;, so the bordered cell still renders.
                            if (dt_sale.Rows[i][4].ToString() != "")
                                strHtml += "<td width=20% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_sale.Rows[i][4].ToString()) + "</td>";
                            else
                                strHtml += "<td width=20% align='left'>" + "&nbsp;" + "</td>";
                            strHtml += "</tr>";

                            if (dt_sale.Rows[i][1].ToString() != "") sum += Convert.ToDouble(dt_sale.Rows[i][1].ToString());
                            if (dt_sale.Rows[i][2].ToString() != "") sum1 += Convert.ToDouble(dt_sale.Rows[i][2].ToString());
                            if (dt_sale.Rows[i][3].ToString() != "") sum2 += Convert.ToDouble(dt_sale.Rows[i][3].ToString());
                        }
                    }

                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "합계" + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum.ToString(), true) + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum2.ToString(), true) + "</td>";
                    strHtml += "<td width=20% align='left'>" + "&nbsp;" + "</td>";
                    strHtml += "</tr>";
                    strHtml += "</table>";

                    // The totals are stored already formatted, so dt_result holds display strings
                    // with commas, not numbers.
                    dt_result.Rows[0]["ar_sprice"] = com_clong(sum.ToString(), true);
                    dt_result.Rows[0]["ar_srprice"] = com_clong(sum1.ToString(), true);
                    dt_result.Rows[0]["ar_snrprice"] = com_clong(sum2.ToString(), true);

                    //수금현황
                    data_fill_right();
                    // data_fill_right has no try of its own, so a failed query jumps to the catch
                    // below and skips every later section. sum1 and sum2 are reset as well,
                    // although this section only uses sum.
                    sum = 0;
                    sum1 = 0;
                    sum2 = 0;

                    strHtml += "<hr>[수금현황]</hr>";
                    strHtml += "<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>";
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "거래처명" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "수금액" + "</td>";
                    strHtml += "<td width=60% align='center'>" + "비고" + "</td>";
                    strHtml += "</tr>";

                    // Collection rows are name, amount and note; only column 1 is summed into
                    // ar_rprice.
                    if (dt_right.Rows.Count != 0)//날짜로 조회후 관련데이터가 하나라도 있다면..
                    {
                        for (int i = 0; i < dt_right.Rows.Count; i++)
                        {
                            strHtml += "<tr>";
                            strHtml += "<td width=20% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_right.Rows[i][0].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_right.Rows[i][1].ToString()) + "</td>";
                            if (dt_right.Rows[i][2].ToString() != "")
                                strHtml += "<td width=60% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_right.Rows[i][2].ToString()) + "</td>";
                            else
                                strHtml += "<td width=60% align='left'>" + "&nbsp;" + "</td>";

                            if (dt_right.Rows[i][1].ToString() != "") sum += Convert.ToDouble(dt_right.Rows[i][1].ToString());
                        }
                    }

                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "합계" + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum.ToString(), true) + "</td>";
                    strHtml += "<td width=60% align='left'>" + "&nbsp;" + "</td>";
                    strHtml += "</tr>";
                    strHtml += "</table>";
                    
                    dt_result.Rows[0]["ar_rprice"] = com_clong(sum.ToString(), true);


                    //매입현황
                    data_fill_buy();
                    // Same layout as the sales section, with purchase amount, paid and unpaid in
                    // columns 1 to 3, each totalled into the ar_b columns.
                    sum = 0;
                    sum1 = 0;
                    sum2 = 0;

                    strHtml += "<hr>[매입현황]</hr>";
                    strHtml += "<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>";
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "거래처명" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "매입금액" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "결제액" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "미결제액" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "비고" + "</td>";
                    strHtml += "</tr>";

                    if (dt_buy.Rows.Count != 0)//날짜로 조회후 관련데이터가 하나라도 있다면..
                    {
                        for (int i = 0; i < dt_buy.Rows.Count; i++)
                        {
                            strHtml += "<tr>";
                            strHtml += "<td width=20% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_buy.Rows[i][0].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_buy.Rows[i][1].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_buy.Rows[i][2].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_buy.Rows[i][3].ToString()) + "</td>";
                            if (dt_buy.Rows[i][4].ToString() != "")
                                strHtml += "<td width=20% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_buy.Rows[i][4].ToString()) + "</td>";
                            else
                                strHtml += "<td width=20% align='left'>" + "&nbsp;" + "</td>";
                            strHtml += "</tr>";

                            if (dt_buy.Rows[i][1].ToString() != "") sum += Convert.ToDouble(dt_buy.Rows[i][1].ToString());
                            if (dt_buy.Rows[i][2].ToString() != "") sum1 += Convert.ToDouble(dt_buy.Rows[i][2].ToString());
                            if (dt_buy.Rows[i][3].ToString() != "") sum2 += Convert.ToDouble(dt_buy.Rows[i][3].ToString());
                        }
                    }

                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "합계" + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum.ToString(), true) + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum2.ToString(), true) + "</td>";
                    strHtml += "<td width=20% align='left'>" + "&nbsp;" + "</td>";
                    strHtml += "</tr>";
                    strHtml += "</table>";

                    dt_result.Rows[0]["ar_bprice"] = com_clong(sum.ToString(), true);
                    dt_result.Rows[0]["ar_brprice"] = com_clong(sum1.ToString(), true);
                    dt_result.Rows[0]["ar_bnrprice"] = com_clong(sum2.ToString(), true);


                    //지급현황
                    data_fill_give();
                    // data_fill_give, like data_fill_right, lets its exception reach the catch
                    // below, which ends the run at this point.
                    sum = 0;
                    sum1 = 0;
                    sum2 = 0;

                    strHtml += "<hr>[지급현황]</hr>";
                    strHtml += "<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>";
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "거래처명" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "지급액" + "</td>";
                    strHtml += "<td width=60% align='center'>" + "비고" + "</td>";
                    strHtml += "</tr>";

                    if (dt_give.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt_give.Rows.Count; i++)
                        {
                            strHtml += "<tr>";
                            strHtml += "<td width=20% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_give.Rows[i][0].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_give.Rows[i][1].ToString()) + "</td>";
                            if (dt_give.Rows[i][2].ToString() != "")
                                strHtml += "<td width=60% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_give.Rows[i][2].ToString()) + "</td>";
                            else
                                strHtml += "<td width=60% align='left'>" + "&nbsp;" + "</td>";

                            if (dt_give.Rows[i][1].ToString() != "") sum += Convert.ToDouble(dt_give.Rows[i][1].ToString());
                        }
                    }

                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "합계" + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum.ToString(), true) + "</td>";
                    strHtml += "<td width=60% align='left'>" + "&nbsp;" + "</td>";
                    strHtml += "</tr>";
                    strHtml += "</table>";
                    
                    dt_result.Rows[0]["ar_gprice"] = com_clong(sum.ToString(), true);


                    //입금현황
                    data_fill_in();
                    sum = 0;
                    sum1 = 0;
                    sum2 = 0;

                    // Other deposits list an item name rather than a customer, and only the amount
                    // column is totalled.
                    strHtml += "<hr>[기타입금현황]</hr>";
                    strHtml += "<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>";
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "항목명" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "금액" + "</td>";
                    strHtml += "<td width=60% align='center'>" + "비고" + "</td>";
                    strHtml += "</tr>";

                    if (dt_in.Rows.Count != 0)//날짜로 조회후 관련데이터가 하나라도 있다면..
                    {
                        for (int i = 0; i < dt_in.Rows.Count; i++)
                        {
                            strHtml += "<tr>";
                            strHtml += "<td width=20% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_in.Rows[i][0].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_in.Rows[i][1].ToString()) + "</td>";
                            if (dt_in.Rows[i][2].ToString() != "")
                                strHtml += "<td width=60% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_in.Rows[i][2].ToString()) + "</td>";
                            else
                                strHtml += "<td width=60% align='left'>" + "&nbsp;" + "</td>";

                            if (dt_in.Rows[i][1].ToString() != "") sum += Convert.ToDouble(dt_in.Rows[i][1].ToString());
                        }
                    }
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "합계" + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum.ToString(), true) + "</td>";
                    strHtml += "<td width=60% align='left'>" + "&nbsp;" + "</td>";
                    strHtml += "</tr>";
                    strHtml += "</table>";
                                    
                    dt_result.Rows[0]["ar_inprice"] = com_clong(sum.ToString(), true);


                    //출금현황
                    data_fill_out();
                    sum = 0;
                    sum1 = 0;
                    sum2 = 0;

                    // Other withdrawals use the same three-column layout as the deposits; only the
                    // amount column goes into ar_outprice.
                    strHtml += "<hr>[기타출금현황]</hr>";
                    strHtml += "<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>";
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "항목명" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "금액" + "</td>";
                    strHtml += "<td width=60% align='center'>" + "비고" + "</td>";
                    strHtml += "</tr>";

                    if (dt_out.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt_out.Rows.Count; i++)
                        {
                            strHtml += "<tr>";
                            strHtml += "<td width=20% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_out.Rows[i][0].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_out.Rows[i][1].ToString()) + "</td>";
                            if (dt_out.Rows[i][2].ToString() != "")
                                strHtml += "<td width=60% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_out.Rows[i][2].ToString()) + "</td>";
                            else
                                strHtml += "<td width=60% align='left'>" + "&nbsp;" + "</td>";

                            if (dt_out.Rows[i][1].ToString() != "") sum += Convert.ToDouble(dt_out.Rows[i][1].ToString());
                        }
                    }
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=20% align='center'>" + "합계" + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum.ToString(), true) + "</td>";
                    strHtml += "<td width=60% align='left'>" + "&nbsp;" + "</td>";
                    strHtml += "</tr>";
                    strHtml += "</table>";

                    dt_result.Rows[0]["ar_outprice"] = com_clong(sum.ToString(), true);


                    //은행잔고현황
                    data_fill_bank();
                    sum = 0;
                    sum1 = 0;
                    sum2 = 0;

                    // Account rows are 0 account name, 1 deposits, 2 withdrawals and 3 balance.
                    // All three amounts are summed, so the balance total is the sum of the
                    // per-account balances.
                    strHtml += "<hr>[계좌별잔고현황]</hr>";
                    strHtml += "<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>";
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=40% align='center'>" + "계좌명" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "입금액" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "출금액" + "</td>";
                    strHtml += "<td width=20% align='center'>" + "잔액" + "</td>";
                    strHtml += "</tr>";

                    if (dt_bank.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt_bank.Rows.Count; i++)
                        {
                            strHtml += "<tr>";
                            strHtml += "<td width=40% align='left'>" + System.Net.WebUtility.HtmlEncode(dt_bank.Rows[i][0].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_bank.Rows[i][1].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_bank.Rows[i][2].ToString()) + "</td>";
                            strHtml += "<td width=20% align='right'>" + System.Net.WebUtility.HtmlEncode(dt_bank.Rows[i][3].ToString()) + "</td>";

                            if (dt_bank.Rows[i][1].ToString() != "") sum += Convert.ToDouble(dt_bank.Rows[i][1].ToString());
                            if (dt_bank.Rows[i][2].ToString() != "") sum1 += Convert.ToDouble(dt_bank.Rows[i][2].ToString());
                            if (dt_bank.Rows[i][3].ToString() != "") sum2 += Convert.ToDouble(dt_bank.Rows[i][3].ToString());
                        }
                    }
                    strHtml += "<tr bgcolor='#F5F5F5'>";
                    strHtml += "<td width=40% align='center'>" + "합계" + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum.ToString(), true) + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>";
                    strHtml += "<td width=20% align='right'>" + com_clong(sum2.ToString(), true) + "</td>";
                    strHtml += "</tr>";
                    strHtml += "</table>";

                    strHtml += "</body>";
                    strHtml += "</html>";

                    // The bank totals are written after the closing HTML tags, which is possible
                    // because these values go only into dt_result.
                    dt_result.Rows[0]["ar_bankinprice"] = com_clong(sum.ToString(), true);
                    dt_result.Rows[0]["ar_bankoutprice"] = com_clong(sum1.ToString(), true);
                    dt_result.Rows[0]["ar_bankresultprice"] = com_clong(sum2.ToString(), true);

                    // dataset_fill adds the section tables to ds_print before the blank-row
                    // padding below; the DataSet holds these same table objects, so the padding
                    // still reaches the report.
                    dataset_fill();
                }
                catch (Exception ex)
                {
                    // Any failure after the totals table is set up lands here, and the partial
                    // HTML built so far is still shown below.
                    exception(ex.ToString());
                }

                // Assigning DocumentText replaces the whole page in the browser with the newly
                // built HTML.
                Browser.DocumentText = strHtml;

                // The padding happens after the HTML is built, so the page lists no rows while the
                // printed report still gets one blank row per empty section. A table with no
                // columns, left by a failed query, gets a row with no values.
                if (dt_sale.Rows.Count == 0)
                {
                    DataRow row = dt_sale.NewRow();
                    for (int i = 0; i < dt_sale.Columns.Count; i++)
                        row[i] = "";
                    dt_sale.Rows.Add(row);
                }

                if (dt_right.Rows.Count == 0)
                {
                    DataRow row = dt_right.NewRow();
                    for (int i = 0; i < dt_right.Columns.Count; i++)
                        row[i] = "";
                    dt_right.Rows.Add(row);
                }

                if (dt_buy.Rows.Count == 0)
                {
                    DataRow row = dt_buy.NewRow();
                    for (int i = 0; i < dt_buy.Columns.Count; i++)
                        row[i] = "";
                    dt_buy.Rows.Add(row);
                }

                if (dt_give.Rows.Count == 0)
                {
                    DataRow row = dt_give.NewRow();
                    for (int i = 0; i < dt_give.Columns.Count; i++)
                        row[i] = "";
                    dt_give.Rows.Add(row);
                }

                if (dt_in.Rows.Count == 0)
                {
                    DataRow row = dt_in.NewRow();
                    for (int i = 0; i < dt_in.Columns.Count; i++)
                        row[i] = "";
                    dt_in.Rows.Add(row);
                }

                if (dt_out.Rows.Count == 0)
                {
                    DataRow row = dt_out.NewRow();
                    for (int i = 0; i < dt_out.Columns.Count; i++)
                        row[i] = "";
                    dt_out.Rows.Add(row);
                }

                if (dt_bank.Rows.Count == 0)
                {
                    DataRow row = dt_bank.NewRow();
                    for (int i = 0; i < dt_bank.Columns.Count; i++)
                        row[i] = "";
                    dt_bank.Rows.Add(row);
                }
            }
            catch(Exception ee)
            {
                exception(ee.ToString());
            }

            // Cleared on every path through the method, matching the show_wait call at its start.
            Panel_wait.Visible = false;
            Main.running = false;
        }

        //매출데이터
        void data_fill_sale()
        {
            // The empty table assigned first is what remains if the query throws, so data_fill_run
            // always gets a non-null table with no rows in that case.
            dt_sale = new System.Data.DataTable("sale");
            
            try
            {
                // Only the first ten characters of the short date string are passed, for example
                // "2013-11-18" under a yyyy-MM-dd culture. A short date under ten characters makes
                // Substring throw, and that is caught and logged here.
                dt_sale = Dbconn3.Db_dailydetail_sale( dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }//매출 데이터

        //수금데이터
        void data_fill_right()
        {
            dt_right = new System.Data.DataTable("right");
            // No try here: a failing query or date conversion propagates to data_fill_run, and
            // dt_right keeps the empty table assigned just above.
            dt_right = Dbconn3.Db_dailydetail_right( dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
        }//수금데이터

        //매입데이터
        void data_fill_buy()
        {
            dt_buy = new System.Data.DataTable("buy");

            try
            {
                // Purchase query; on failure dt_buy stays the empty table from the line above and
                // the error is logged.
                dt_buy = Dbconn3.Db_daildetail_buy( dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }//매입데이터

        //지급데이터
        void data_fill_give()
        {
            dt_give = new System.Data.DataTable("give");
            // As with collections, an exception here propagates to data_fill_run, and dt_give
            // keeps the empty table assigned above.
            dt_give = Dbconn3.Db_dailydetail_give( dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
        }//지급데이터

        //기타입금데이터
        void data_fill_in()
        {
            dt_in = new System.Data.DataTable("inout_in");

            try
            {
                // Other-deposit query; a failure is logged and the empty table stays, giving a
                // zero total.
                dt_in = Dbconn3.Db_dailydetail_in(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }//기타입금 데이터

        //출금데이터
        void data_fill_out()
        {
            dt_out = new System.Data.DataTable("inout_out");

            try
            {
                // Other-withdrawal query; a failure is logged and the empty table stays.
                dt_out = Dbconn3.Db_daildetail_out( dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }//출금 데이터

        //은행잔고데이터
        void data_fill_bank()
        {
            dt_bank = new System.Data.DataTable("bank");

            try
            {
                // Per-account balance query for the chosen date; a failure is logged and leaves
                // the empty table.
                dt_bank = Dbconn3.Db_dailydetail_bank( dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        // 반올림
        string Roundup(string value, int digits)
        {
            // Rounds half away from zero at the given number of decimals by scaling, adding 0.5 to
            // the magnitude and flooring. With 0 digits, "-2.5" gives sign -1 and floor(3.0) = 3,
            // so "-3", and "1234.4" gives "1234". Text that is not a number is returned unchanged.
            try
            {
                double d = Convert.ToDouble(value);
                int num = System.Math.Sign(d);
                double num2 = System.Math.Pow(10.0, (double)digits);
                double num3 = System.Math.Floor(System.Math.Abs(d) * num2 + 0.5);
                double result = (double)num * num3 / num2;
                return result.ToString();
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Like Roundup, but adds 0.9 before flooring, so at 0 digits any fraction of at least 0.1
        /// moves away from zero: "2.1" gives floor(3.0) = 3, while "2.05" gives floor(2.95) = 2.
        /// Input that cannot be parsed comes back unchanged.
        /// </summary>
        string Mathup(string value, int digits)
        {
            try
            {
                double d = Convert.ToDouble(value);
                int num = System.Math.Sign(d);
                double num2 = System.Math.Pow(10.0, (double)digits);
                double num3 = System.Math.Floor(System.Math.Abs(d) * num2 + 0.9);
                double result = (double)num * num3 / num2;
                return result.ToString();
            }
            catch
            {
                return value;
            }
        }

        //세개의 자리로 나누어 주는.
        string com_clong(string aa, Boolean com)
        {
            // Blank or whitespace-only input is returned as is; Trim is called before the try, so
            // null is not handled here.
            if (aa.Trim() == "")
                return aa;

            try
            {
                // The pattern matches each position preceded by a digit and followed by a whole
                // number of three-digit groups up to the end, so "1234567" becomes "1,234,567" and
                // "-120000" becomes "-120,000". With com false, no commas are added and the value
                // is only rounded with Mathup.
                if (com)
                    return System.Text.RegularExpressions.Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",", System.Text.RegularExpressions.RegexOptions.None);
                else
                    return Mathup(aa, 0);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }

            return aa;
        }

        #endregion
        
        #region event 함수 모음
        //////여기는 윈도우 이벤트에 관해서 처리하는 부분
        //form close구현
        private void DAILYDETAIL_NEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes this window's handle so the main window can tell which of its open forms is
            // closing.
            Main.form_close(this.Handle);
        }

        //조회하기
        private void Bottun_ok_Click(object sender, EventArgs e)
        {
            // Clears the page first, because data_fill_run appends; without this the previous
            // report would be repeated above the new one.
            strHtml = "";
            data_fill_run();//실행
        }

        //미리보기 또는 출력
        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            print_out();
        }

        //조회하기
        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh runs the same search for the date currently in the picker.
            Bottun_ok_Click(sender, e);
        }

        //keyup
        private void DAILYDETAIL_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts fire even when a child control has focus.
            // Ctrl+P prints, Ctrl+F re-runs the search, and Alt combinations do nothing.
            try
            {
                if (e.Control)//ctrl이 눌렸을 때.
                {
                    if (e.KeyCode == Keys.P)//프린트.
                    {
                        print_out();
                    }
                    else if (e.KeyCode == Keys.F)
                    {
                        Bottun_ok_Click(sender, e);
                    }
                }
                else if (e.Alt)
                {
                }
                else
                {
                    if (e.KeyCode == Keys.F1)
                    {
                        // F1 opens probe.chm from the application folder at its keyword index for
                        // the 보고서 entry.
                        Help.ShowHelp(this, Application.StartupPath + "\\probe.chm",
                            HelpNavigator.KeywordIndex, "보고서");
                    }
                    else if (e.KeyCode == Keys.F5)
                    {
                        // F5 to F9 ask the main window to open the matching slip-entry screen by
                        // its menu name.
                        Main.Menu_click("매출전표");
                    }
                    else if (e.KeyCode == Keys.F6)
                    {
                        Main.Menu_click("매입전표");
                    }
                    else if (e.KeyCode == Keys.F7)
                    {
                        Main.Menu_click("지급전표");
                    }
                    else if (e.KeyCode == Keys.F8)
                    {
                        Main.Menu_click("수금전표");
                    }
                    else if (e.KeyCode == Keys.F9)
                    {
                        Main.Menu_click("입출금전표");
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        this.Close();
                    }
                }
               
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        #region 리포트 프린트 부분
        //일계표 리포트 출력 함수
        void print_out()
        {
            // Depends on ds_print from a finished data run; if it is still null, the loop throws
            // and the error is only logged.
            try
            {
                show_wait();

                for (int i = 0; i < ds_print.Tables.Count; i++)
                {
                    // The memo table is swapped for a fresh one, so the printout carries the memo
                    // text as edited after the last search, the current probe.xml flags and a long
                    // date with weekday.
                    if (ds_print.Tables[i].TableName == "dt_memo")
                    {
                        ds_print.Tables.Remove("dt_memo");

                        System.Data.DataTable dt_memo = new System.Data.DataTable("dt_memo");
                        dt_memo.Columns.Add("dd_memo1");
                        dt_memo.Columns.Add("dd_memo2");
                        dt_memo.Columns.Add("dd_memo3");

                        dt_memo.Columns.Add("checked1");
                        dt_memo.Columns.Add("checked2");
                        dt_memo.Columns.Add("checked3");
                        dt_memo.Columns.Add("checked4");
                        dt_memo.Columns.Add("checked5");

                        dt_memo.Columns.Add("date");

                        // Re-reads probe.xml, so changes to the check flags or the preview setting
                        // take effect without re-running the report.
                        xml_load();

                        string day_kor = "";

                        DataRow row;

                        DateTime temp = dateTimePicker1.DateTime;

                        String dayofweek = "";
                        // DayOfWeek.ToString returns the English enum name whatever the culture,
                        // which is why the switch matches English names.
                        dayofweek = temp.DayOfWeek.ToString();

                        switch (dayofweek)
                        {
                            case "Sunday":
                                day_kor = "일요일";
                                break;
                            case "Monday":
                                day_kor = "월요일";
                                break;
                            case "Tuesday":
                                day_kor = "화요일";
                                break;
                            case "Wednesday":
                                day_kor = "수요일";
                                break;
                            case "Thursday":
                                day_kor = "목요일";
                                break;
                            case "Friday":
                                day_kor = "금요일";
                                break;
                            case "Saturday":
                                day_kor = "토요일";
                                break;
                        }

                        row = dt_memo.NewRow();
                        row["dd_memo1"] = Text_memo1.Text.Trim();
                        row["dd_memo2"] = Text_memo2.Text.Trim();
                        row["dd_memo3"] = Text_memo3.Text.Trim();

                        row["checked1"] = check[0];
                        row["checked2"] = check[1];
                        row["checked3"] = check[2];
                        row["checked4"] = check[3];
                        row["checked5"] = check[4];
                        // For example, 18 November 2013 gives "2013년 11월 18일  월요일", with no zero
                        // padding and two spaces before the weekday; dataset_fill stores the short
                        // date text instead.
                        row["date"] = dateTimePicker1.DateTime.Year + "년 " + dateTimePicker1.DateTime.Month + "월 " + dateTimePicker1.DateTime.Day + "일  " + day_kor;
                        dt_memo.Rows.Add(row);

                        ds_print.Tables.Add(dt_memo);
                    }
                }
                

                // The report form is disposed when the block ends, whether it was previewed or
                // sent to the printer.
                using (Print_daily_detail pp = new Print_daily_detail())
                {
                    pp.setting_basic("일계표_상세", ds_print);

                    // preview holds the value read just above only when a memo table was found;
                    // otherwise it keeps whatever the last xml_load set.
                    if (preview)//XML 설정파일에서 preview값이 true일때..
                        pp.ShowDialog();
                    else
                        pp.Print_go();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            Panel_wait.Visible = false;
            Main.running = false;
        }

        // 리포트출력시 데이터 셋으로 연결
        void dataset_fill()
        {
            // Starts a new DataSet on every run, so tables from an earlier run are never mixed
            // into the printout.
            ds_print = new System.Data.DataSet();
            ds_print.Clear();

            System.Data.DataTable dt_memo = new System.Data.DataTable("dt_memo");
            dt_memo.Columns.Add("dd_memo1");
            dt_memo.Columns.Add("dd_memo2");
            dt_memo.Columns.Add("dd_memo3");

            dt_memo.Columns.Add("checked1");
            dt_memo.Columns.Add("checked2");
            dt_memo.Columns.Add("checked3");
            dt_memo.Columns.Add("checked4");
            dt_memo.Columns.Add("checked5");
            dt_memo.Columns.Add("date");

            try
            {
                // Runs before the flags are copied so that check is freshly filled; an element
                // missing from the file leaves null in the matching column.
                xml_load();

                //기본사항.
                DataRow row = dt_memo.NewRow();
                row["dd_memo1"] = Text_memo1.Text.Trim();
                row["dd_memo2"] = Text_memo2.Text.Trim();
                row["dd_memo3"] = Text_memo3.Text.Trim();

                row["checked1"] = check[0];
                row["checked2"] = check[1];
                row["checked3"] = check[2];
                row["checked4"] = check[3];
                row["checked5"] = check[4];
                row["date"] = dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10);
                dt_memo.Rows.Add(row);
                
                // The report binds to these eleven tables. A DataTable can belong to only one
                // DataSet, and any failure while adding is caught below, leaving ds_print partly
                // filled.
                ds_print.Tables.Add(dt_sale);
                ds_print.Tables.Add(dt_right);
                ds_print.Tables.Add(dt_buy);
                ds_print.Tables.Add(dt_give);
                ds_print.Tables.Add(dt_in);
                ds_print.Tables.Add(dt_out);
                ds_print.Tables.Add(dt_bank);
                ds_print.Tables.Add(dt_memo);
                ds_print.Tables.Add(dt_property);
                ds_print.Tables.Add(dt_business);
                ds_print.Tables.Add(dt_result);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        #region 설정정보에 관한 사용자정보 읽어오기,저장하기 함수모음
        // 설정값 불러오기
        void xml_load()
        {
            // Recreated on every call, so a flag missing from the file becomes null rather than
            // keeping its earlier value.
            check = new string[5];

            XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
            // A null resolver stops the reader from fetching external resources referenced by the
            // file.
            reader.XmlResolver = null;

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (reader.Name == "first")
                        {
                            // Read moves from the start tag to its text node, whose Value is the
                            // setting; for an empty element it lands on the end tag, whose Value
                            // is empty.
                            reader.Read();
                            check[0] = reader.Value;
                        }
                        else if (reader.Name == "second")
                        {
                            reader.Read();
                            check[1] = reader.Value;
                        }
                        else if (reader.Name == "third")
                        {
                            reader.Read();
                            check[2] = reader.Value;
                        }
                        else if (reader.Name == "force")
                        {
                            reader.Read();
                            check[3] = reader.Value;
                        }
                        else if (reader.Name == "fifth")
                        {
                            reader.Read();
                            check[4] = reader.Value;
                        }
                        else if (reader.Name == "preview")
                        {
                            reader.Read();
                            // Convert.ToBoolean accepts "true" or "false" in any letter case and
                            // throws on anything else, including an empty value; unlike
                            // business_sum_visible below, there is no blank check.
                            preview = Convert.ToBoolean(reader.Value);
                        }
                        else if (reader.Name == "business_sum_visible")
                        {
                            reader.Read();

                            // A blank value leaves business_sum_visible as it was, so the default
                            // of true holds unless the file states otherwise.
                            if (reader.Value.ToString().Trim() != "")
                            { business_sum_visible = Convert.ToBoolean(reader.Value); }

                        }

                        break;
                }
            }
            reader.Close();
        }
        #endregion

        #region exception
        //exception
        void exception(string ee)
        {
            try
            {
                // err.log is kept as an XML DataSet: the existing file is read, a log table with a
                // list column is ensured, a timestamped entry is appended, and the whole file is
                // rewritten. Any failure while logging is swallowed.
                DataSet ds3 = new DataSet();

                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    ds3.ReadXml(Application.StartupPath + "\\err.log");

                if (!ds3.Tables.Contains("log")) ds3.Tables.Add("log");
                if (!ds3.Tables["log"].Columns.Contains("list")) ds3.Tables["log"].Columns.Add("list");

                DataRow row = ds3.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds3.Tables["log"].Rows.Add(row);
                ds3.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }
        #endregion

        #region show_wait
        //처리중일때 모양 출력
        void show_wait()
        {
            // Centres the panel horizontally using 280 as its width allowance; for example, a
            // 966-pixel form gives x = (966 - 280) / 2 = 343, and forms narrower than 280 place it
            // at x = 10. The vertical position is kept.
            if (this.Size.Width < 280)
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            else
                Panel_wait.Location = new Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);
            Panel_wait.Show();
            // Refresh paints the panel at once, because the data work that follows runs on the UI
            // thread and would otherwise delay painting.
            Panel_wait.Refresh();
            Main.running = true;
        }
        #endregion

        //대기중 문구
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            // Draws the two wait messages at fixed offsets inside the panel, using the form's
            // font.
            System.Drawing.Brush myBrushBlack = new SolidBrush(Color.Black);

            e.Graphics.DrawString("처리중입니다.", this.Font, myBrushBlack, 80, 10);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, myBrushBlack, 50, 28);
        }




    }
}
