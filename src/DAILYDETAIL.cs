/*
 * Builds and shows a one-day detailed ledger report for the date in the picker, and prints it on
 * request. data_fill_run drives the build. It reads cumulative asset and business totals and seven
 * per-section detail tables through DBCONN3, using the form's data_fill_* loaders. It writes them
 * as HTML tables into daily.htm in the startup folder, shows that file in the embedded WebBrowser,
 * and collects each section's totals into the one-row dt_result. dataset_fill then packs every
 * table plus a memo table into ds_print. print_out later refreshes the memo table and hands
 * ds_print to Print_daily_detail, either as a preview dialog or as a direct print, chosen by the
 * flag that xml_load reads from probe.xml. Runs are bracketed by show_wait and hiding Panel_wait,
 * which also toggle Main.running. Errors are mostly appended to err.log by exception rather than
 * shown to the user.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
namespace selvalin
{
	/// <summary>
	/// Form for the detailed daily report. The dt_* fields and ds_print are rebuilt on every
	/// search, so they always describe the most recent run of data_fill_run.
	/// </summary>
	public class DAILYDETAIL : DevExpress.XtraEditors.XtraForm
    {
        private ImageList imageList2;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.LabelControl label49;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.SimpleButton Bottun_ok;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main connection. It supplies the permission check, ConvertInt64 for the derived totals
        /// and the bool_stack_price setting.
        /// </summary>
        DBCONN Dbconn;
        /// <summary>
        /// Report query helper built over the same ODBC connection as Dbconn in the constructor.
        /// Every section query goes through it.
        /// </summary>
        DBCONN3 Dbconn3;
        /// <summary>
        /// Owning main window. Its running flag is raised while a report builds or prints, and
        /// Menu_click opens other voucher screens from the function keys.
        /// </summary>
        MAIN Main;
        public string serial;
        /// <summary>
        /// Menu type, user id and menu group passed together to Dbconn.can_open when checking
        /// access.
        /// </summary>
        string type;
        string id;
        string group;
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
        /// <summary>
        /// Five option strings read by xml_load from the first, second, third, force and fifth
        /// elements of probe.xml. They are copied into the checked1 to checked5 columns of the memo
        /// table. A slot stays null if its element is absent.
        /// </summary>
        string[] check;
        /// <summary>
        /// Set by xml_load. When true, print_out opens a preview dialog; when false, it prints
        /// directly.
        /// </summary>
        bool preview;
        /// <summary>
        /// Data handed to the print form. It is created only by dataset_fill, which only
        /// data_fill_run calls, so a report must have been built before print_out can use it.
        /// </summary>
        DataSet ds_print;
        /// <summary>
        /// Cumulative cash, bank, receivable, payable and other claim/debt figures, each stored as
        /// a comma-formatted string, plus three derived differences.
        /// </summary>
        DataTable dt_property;
        /// <summary>
        /// Cumulative sales, purchase, collection and payment totals. Every cell holds "H" when
        /// business_sum_visible is false.
        /// </summary>
        DataTable dt_business;
        DataTable dt_sale;
        DataTable dt_buy;
        DataTable dt_right;
        DataTable dt_give;
        DataTable dt_in;
        DataTable dt_out;
        DataTable dt_bank;
        /// <summary>
        /// Single row of thirteen section totals, all comma-formatted strings that start at "0" and
        /// are filled in as each HTML section is written.
        /// </summary>
        DataTable dt_result;
        public string memo1="";
        public string memo2="";
        public string memo3="";
        private selvalin.UC.ucTitleLbl ucTitleLbl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private System.Windows.Forms.ImageList imageList1;
        private BarSubItem Context_view;
        private BarButtonItem btnNew;
        private BarButtonItem btnSame;
        private System.Windows.Forms.WebBrowser Browser;
        /// <summary>
        /// Defaults to true. xml_load can switch it off, which blanks the business cells in the
        /// HTML and stores "H" in dt_business.
        /// </summary>
        bool business_sum_visible = true;
        private BarButtonItem barButtonWidth;

        /// <summary>
        /// 일계표(상세포함)
        /// </summary>
        public DAILYDETAIL(string type,MAIN mainform,string id,DBCONN Dbconn)
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
            // The constructor stores its collaborators, applies styling, then loads options and
            // builds the first report. The form therefore opens with the current day's report
            // already rendered.
            this.Main = mainform;
            this.Dbconn = Dbconn;
            // The report helper shares the caller's ODBC connection instead of opening its own.
            this.Dbconn3 = new DBCONN3(this.Dbconn.Odbcconn);
            this.type = type;
            this.id = id;
            // Fixed menu group used with type and id in can_open.
            this.group = "종합현황";

            // Sets the window icon through the shared helper, keyed by the report's Korean title.
            SelvaLin_Common.Set_Form_Icon(this, "일계표(상세포함)");
            //재고금액을 폼에 보여줄지 말지 결정하는거냐
            panelStackPrice.Visible = !Dbconn.bool_stack_price;


            // Walks the whole control tree once at startup. See style for which buttons are
            // changed.
            style(this);
            // Replaces the fixed designer date with today, so the first report covers the current
            // day.
            dateTimePicker1.DateTime = System.DateTime.Now;
            dateTimePicker1.Focus();
            // Must run before data_fill_run, because business_sum_visible, which the build reads,
            // comes from probe.xml. A missing or unreadable probe.xml throws here, and nothing in
            // the constructor catches it.
            xml_load();
            // First build. Later builds come from the search button, the refresh bar button or
            // Ctrl+F.
            data_fill_run();
        }
        /// <summary>
		/// 사용된 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Standard dispose pattern: the designer container is released only on an explicit
			// dispose, and the base form is always disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAILYDETAIL));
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
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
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
            this.labelControl1.Text = "* 환경설정에서 \'매출전표작성시 원가계산\' 항목의 체크를 해제하신 경우 원가관련(원가,재고금액" +
                ",이익등) 보고서를 표시하기전에 원가재계산을 실행하셔야 정확한 데이터가 표시됩니다.";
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
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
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
            // DAILYDETAIL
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
            this.Name = "DAILYDETAIL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAILYDETAIL";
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
        #region 폼에 쓰이는 함수
         /// <summary>
         /// Recursive walk over every control under parent. Only controls that are WinForms Button
         /// instances are affected, and those whose name is in the exclusion list keep their
         /// existing FlatStyle.
         /// </summary>
         private void style(Control parent)
        {
            foreach(Control c in parent.Controls)
            {
               Button b=c as Button;
               // Every named exception is compared by exact string, so renaming one of those
               // buttons puts it back under the System flat style.
               if (b != null && b.Name != "Button_search_office" && b.Name != "Button_search_user" && b.Name != "Button_fix" && b.Name != "Button_del" && b.Name != "Button_Input" && b.Name != "button2"&& b.Name != "button3" && b.Name != "button1")
                 {
                     b.FlatStyle = FlatStyle.System;
                 }
                 // The recursion covers all children, not only buttons, so buttons nested inside
                 // panels and tab pages are reached too.
                 style(c);
            }
        }
         /// <summary>
         /// Permission check intended for before the menu opens. A true result from Dbconn.can_open
         /// is treated as "no permission".
         /// </summary>
         public bool can_open()
         {//메뉴오픈전에 사용가능 유무 권한체크
             try
             {
                 // Here true means access is denied: the user sees the notice and the method
                 // returns false.
                 if (Dbconn.can_open(id, group, type) == true)
                 {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                 }
             }
             catch (Exception e)
             {
                 // If the check itself throws, the error is only logged, and control falls through
                 // to return true, so the menu still opens.
                 exception(e.ToString());
             }
             return true;
         }
         /// <summary>
         /// Loads an embedded icon resource named "icons.&lt;icon&gt;.ico", resolved relative to
         /// this form type's namespace. If it is not found, the error is logged and the current
         /// icon is kept.
         /// </summary>
         private void icon_set(string icon)
         {//program icon
             try
             {
                 this.Icon = new Icon(this.GetType(), "icons." + icon + ".ico");
             }
             catch (Exception dd)
             {
                 exception(dd.ToString());
             }
         }
         /// <summary>
         /// Full report build. The method opens the HTML file and loads the two cumulative
         /// summaries. It then writes seven detail sections in a fixed order: sales, collections,
         /// purchases, payments, other deposits, other withdrawals and bank balances. Each section
         /// is loaded just before its table is written, and its totals are accumulated while its
         /// rows are written. The file is then closed, the print dataset is assembled, the page is
         /// shown, and empty sections get a blank placeholder row.
         /// </summary>
         private void data_fill_run()
         {
             // Three running totals shared by every section. They are reset after each section's
             // totals have been copied into dt_result.
             double sum1 = 0, sum2 = 0, sum3 = 0;
             try
             {
                 // Shows the wait panel and sets Main.running before any database work starts.
                 show_wait();
                 // A new result table is created on every run, so totals from an earlier date
                 // never leak into this one.
                 dt_result = new DataTable("all_result");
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
                 DataRow dr = dt_result.NewRow();
                 // Every cell starts as "0", so a total that is never assigned still prints as
                 // zero instead of blank.
                 for (int i = 0; i < dt_result.Columns.Count; i++)
                 {
                     dr[i] = "0";
                 }
                 dt_result.Rows.Add(dr);
                 StreamWriter sw = null;
                 try
                 {
                     // File.Create truncates any previous daily.htm, so each run fully replaces
                     // the page the browser shows. Encoding.Default writes in the system ANSI code
                     // page, which the meta tag below declares to the browser as euc-kr.
                     sw = new StreamWriter(File.Create(Application.StartupPath + "\\daily.htm"), Encoding.Default);
                     sw.WriteLine("<html>");
                     sw.WriteLine("<head>");
                     sw.WriteLine("<title>Untitled Document</title>");
                     sw.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=euc-kr'>");
                     sw.WriteLine("<style>");
                     sw.WriteLine("<!--");
                     sw.WriteLine("body,td { font-size: 9pt; font-family: 굴림;border-width:0.8pt;border-style:solid; }");
                     sw.WriteLine("table,tr  { font-size: 9pt; font-family: 굴림;border-collapse:collapse }");
                     sw.WriteLine("-->");
                     sw.WriteLine("</style>");
                     sw.WriteLine("</head>");
                     // The page disables the context menu, text selection, dragging and key
                     // handling inside the browser view.
                     sw.WriteLine("<body oncontextmenu='return false' onselectstart='return false' ondragstart='return false' onkeydown='return false'>");
                     // The initial array is replaced at once by the query result. The six slots
                     // are used below as cash, bank, payables, receivables, other claims and other
                     // debts, matching the HTML labels.
                     string[] result = new string[] { "0", "0", "0", "0", "0", "0" };
                     // Dates reach every query as culture-dependent short-date strings taken from
                     // the picker.
                     result = Dbconn3.Db_property_status(dateTimePicker1.DateTime.ToShortDateString());
                     // Slots of this result are used as total sales, total purchases, amount
                     // collected and amount paid.
                     string[] result3 = new string[] { "0", "0", "0", "0" };
                     result3 = Dbconn3.Db_sale_action(dateTimePicker1.DateTime.ToShortDateString());
                     dt_property = new DataTable("property");
                     dt_property.Columns.Add("td_cash");
                     dt_property.Columns.Add("td_bank");
                     dt_property.Columns.Add("td_cbresult");
                     dt_property.Columns.Add("td_nright");
                     dt_property.Columns.Add("td_ngive");
                     dt_property.Columns.Add("td_nresult");
                     dt_property.Columns.Add("td_bond");
                     dt_property.Columns.Add("td_debt");
                     dt_property.Columns.Add("td_bdresult");
                     dr = dt_property.NewRow();
                     dr["td_cash"] = com_clong(result[0], true);
                     dr["td_bank"] = com_clong(result[1], true);
                     // Cash plus bank, summed as integers before formatting. For example, 1000 and
                     // 2500 give "3,500".
                     dr["td_cbresult"] = com_clong((Dbconn.ConvertInt64(result[0]) + Dbconn.ConvertInt64(result[1])).ToString(), true);
                     dr["td_nright"] = com_clong(result[3], true);
                     dr["td_ngive"] = com_clong(result[2], true);
                     // The order is slot 3 minus slot 2. Receivables of 500000 and payables of
                     // 300000 give "200,000".
                     dr["td_nresult"] = com_clong((Dbconn.ConvertInt64(result[3]) - Dbconn.ConvertInt64(result[2])).ToString(), true);
                     dr["td_bond"] = com_clong(result[4], true);
                     dr["td_debt"] = com_clong(result[5], true);
                     // Other claims minus other debts. For example, 800000 and 1200000 give
                     // "-400,000".
                     dr["td_bdresult"] = com_clong((Dbconn.ConvertInt64(result[4]) - Dbconn.ConvertInt64(result[5])).ToString(), true);
                     dt_property.Rows.Add(dr);
                     dt_business = new DataTable("business");
                     dt_business.Columns.Add("b_stotal");
                     dt_business.Columns.Add("b_btotal");
                     dt_business.Columns.Add("b_sbresult");
                     dt_business.Columns.Add("b_right");
                     dt_business.Columns.Add("b_give");
                     dt_business.Columns.Add("b_rgresult");
                     dr = dt_business.NewRow();
                     // When the business totals are hidden, the whole dt_business row is filled
                     // with "H" instead of amounts.
                     if (business_sum_visible)
                     {
                         dr["b_stotal"] = com_clong(result3[0], true);
                         dr["b_btotal"] = com_clong(result3[1], true);
                         // Sales minus purchases, computed the same way as the property
                         // differences.
                         dr["b_sbresult"] = com_clong((Dbconn.ConvertInt64(result3[0]) - Dbconn.ConvertInt64(result3[1])).ToString(), true);
                         dr["b_right"] = com_clong(result3[2], true);
                         dr["b_give"] = com_clong(result3[3], true);
                         dr["b_rgresult"] = com_clong((Dbconn.ConvertInt64(result3[2]) - Dbconn.ConvertInt64(result3[3])).ToString(), true);
                     }
                     else
                     {
                         dr["b_stotal"] = "H";
                         dr["b_btotal"] = "H";
                         dr["b_sbresult"] = "H";
                         dr["b_right"] = "H";
                         dr["b_give"] = "H";
                         dr["b_rgresult"] = "H";
                     }
                     dt_business.Rows.Add(dr);
                     // Each section starts with a horizontal rule, and the bracketed caption text
                     // after it is shown as the section title.
                     sw.WriteLine("<hr>[누적영업현황]</hr>");
                     sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                     sw.WriteLine("<tr align=center valign=middle bgcolor='#EFEBDE'>");
                     sw.WriteLine("<td height=22 colspan=6 width=60%>자산현황(누적)</th>");
                     sw.WriteLine("<td colspan=4 width=40%>영업활동현황(누적)</th>");
                     sw.WriteLine("<tr align=center valign=middle>");
                     sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>현금</td>");
                     sw.WriteLine("<td width=10% align='right'>" + com_clong(result[0], true) + "</td>");
                     sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미수금</td>");
                     sw.WriteLine("<td width=10% align='right'>" + com_clong(result[3], true) + "</td>");
                     sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>기타채권</td>");
                     sw.WriteLine("<td width=10% align='right'>" + com_clong(result[4], true) + "</td>");
                     // When hidden, four empty cells are written, so the ten-column layout of the
                     // summary table stays intact.
                     if (business_sum_visible)
                     {
                         sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총매출액</td>");
                         sw.WriteLine("<td width=10% align='right'>" + com_clong(result3[0], true) + "</td>");
                         sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>수금액</td>");
                         sw.WriteLine("<td width=10% align='right'>" + com_clong(result3[2], true) + "</td>");
                     }
                     else
                     {
                         sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                         sw.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                         sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                         sw.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                     }
                     sw.WriteLine("</tr>");
                     sw.WriteLine("<tr align=center valign=middle>");
                     sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>은행</td>");
                     sw.WriteLine("<td width=10% align='right'>" + com_clong(result[1], true) + "</td>");
                     sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미지급금</td>");
                     sw.WriteLine("<td width=10% align='right'>" + com_clong(result[2], true) + "</td>");
                     sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>기타채무</td>");
                     sw.WriteLine("<td width=10% align='right'>" + com_clong(result[5], true) + "</td>");
                     if (business_sum_visible)
                     {
                         sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총매입액</td>");
                         sw.WriteLine("<td width=10% align='right'>" + com_clong(result3[1], true) + "</td>");
                         sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>지급액</td>");
                         sw.WriteLine("<td width=10% align='right'>" + com_clong(result3[3], true) + "</td>");
                     }
                     else
                     {
                         sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                         sw.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                         sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>&nbsp;</td>");
                         sw.WriteLine("<td width=10% align='right'>&nbsp;</td>");
                     }
                     sw.WriteLine("</tr>");
                     sw.WriteLine("</table>");
                     sw.WriteLine("<hr>[매출현황]</hr>");
                     // Loads dt_sale for the picked date just before its table is written. Its
                     // columns are read by position: 0 customer, 1 sale amount, 2 paid, 3 unpaid,
                     // 4 remark.
                     data_fill_sale();
                     sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>거래처명</td>");
                     sw.WriteLine("<td width=20% align='center'>매출금액</td>");
                     sw.WriteLine("<td width=20% align='center'>결제액</td>");
                     sw.WriteLine("<td width=20% align='center'>미결제액</td>");
                     sw.WriteLine("<td width=20% align='center'>비고</td>");
                     sw.WriteLine("</tr>");
                     // Cell text is HTML-encoded as it is written, and the numeric columns are
                     // written exactly as the query returned them.
                     if (dt_sale.Rows.Count != 0)
                     {
                         for (int i = 0; i < dt_sale.Rows.Count; i++)
                         {
                             sw.WriteLine("<tr>");
                             sw.WriteLine("<td width=20% align='left'>" + html_text(dt_sale.Rows[i][0].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_sale.Rows[i][1].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_sale.Rows[i][2].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_sale.Rows[i][3].ToString()) + "</td>");
                             // An empty remark becomes a non-breaking space, so the bordered cell
                             // still renders with a visible border.
                             if (dt_sale.Rows[i][4].ToString() != "")
                             {
                                 sw.WriteLine("<td width=20% align='left'>" + html_text(dt_sale.Rows[i][4].ToString()) + "</td>");
                             }
                             else
                             {
                                 sw.WriteLine("<td width=20% align='left'>&nbsp;</td>");
                             }
                             sw.WriteLine("</tr>");
                             if (dt_sale.Rows[i][1].ToString() != "")
                             {
                                 sum1 += Convert.ToDouble(dt_sale.Rows[i][1].ToString());
                             }
                             if (dt_sale.Rows[i][2].ToString() != "")
                             {
                                 sum2 += Convert.ToDouble(dt_sale.Rows[i][2].ToString());
                             }
                             if (dt_sale.Rows[i][3].ToString() != "")
                             {
                                 sum3 += Convert.ToDouble(dt_sale.Rows[i][3].ToString());
                             }
                         }
                     }
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>합계</td>");
                     // Totals are rounded half away from zero and comma-grouped by com_clong. For
                     // example, 1234567.5 becomes "1,235,568".
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum2.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum3.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=20% align='left'>&nbsp;</td>");
                     sw.WriteLine("</tr>");
                     sw.WriteLine("</table>");
                     // The same formatted totals are kept in dt_result so that the print report
                     // can show them.
                     dt_result.Rows[0]["ar_sprice"] = com_clong(sum1.ToString(), true);
                     dt_result.Rows[0]["ar_srprice"] = com_clong(sum2.ToString(), true);
                     dt_result.Rows[0]["ar_snrprice"] = com_clong(sum3.ToString(), true);
                     // Unlike the sales loader, this loader has no try of its own, so a failed
                     // query falls straight through to the inner catch and ends the HTML early.
                     data_fill_right();
                     // Resets all three totals before the next section, even though the collection
                     // section only uses sum1.
                     sum1 = 0; sum2 = 0; sum3 = 0;
                     sw.WriteLine("<hr>[수금현황]</hr>");
                     sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>거래처명</td>");
                     sw.WriteLine("<td width=20% align='center'>수금액</td>");
                     sw.WriteLine("<td width=60% align='center'>비고</td>");
                     sw.WriteLine("</tr>");
                     // Collection rows use position 0 customer, 1 amount and 2 remark. Only the
                     // amount is totalled.
                     if (dt_right.Rows.Count != 0)
                     {
                         for (int i = 0; i < dt_right.Rows.Count; i++)
                         {
                             sw.WriteLine("<tr>");
                             sw.WriteLine("<td width=20% align='left'>" + html_text(dt_right.Rows[i][0].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_right.Rows[i][1].ToString()) + "</td>");
                             if (dt_right.Rows[i][2].ToString() != "")
                             {
                                 sw.WriteLine("<td width=60% align='left'>" + html_text(dt_right.Rows[i][2].ToString()) + "</td>");
                             }
                             else
                             {
                                 sw.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                             }
                             if (dt_right.Rows[i][1].ToString() != "")
                             {
                                 sum1 += Convert.ToDouble(dt_right.Rows[i][1].ToString());
                             }
                         }
                     }
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>합계</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                     sw.WriteLine("</tr>");
                     sw.WriteLine("</table>");
                     dt_result.Rows[0]["ar_rprice"] = com_clong(sum1.ToString(), true);
                     // Purchase rows follow the same five-column layout as sales: customer,
                     // amount, paid, unpaid and remark.
                     data_fill_buy();
                     sum1 = 0; sum2 = 0; sum3 = 0;
                     sw.WriteLine("<hr>[매입현황]</hr>");
                     sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>거래처명</td>");
                     sw.WriteLine("<td width=20% align='center'>매입금액</td>");
                     sw.WriteLine("<td width=20% align='center'>결제액</td>");
                     sw.WriteLine("<td width=20% align='center'>미결제액</td>");
                     sw.WriteLine("<td width=20% align='center'>비고</td>");
                     sw.WriteLine("</tr>");
                     if (dt_buy.Rows.Count != 0)
                     {
                         for (int i = 0; i < dt_buy.Rows.Count; i++)
                         {
                             sw.WriteLine("<tr>");
                             sw.WriteLine("<td width=20% align='left'>" + html_text(dt_buy.Rows[i][0].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_buy.Rows[i][1].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_buy.Rows[i][2].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_buy.Rows[i][3].ToString()) + "</td>");
                             if (dt_buy.Rows[i][4].ToString() != "")
                             {
                                 sw.WriteLine("<td width=20% align='left'>" + html_text(dt_buy.Rows[i][4].ToString()) + "</td>");
                             }
                             else
                             {
                                 sw.WriteLine("<td width=20% align='left'>&nbsp;</td>");
                             }
                             sw.WriteLine("</tr>");
                             if (dt_buy.Rows[i][1].ToString() != "")
                             {
                                 sum1 += Convert.ToDouble(dt_buy.Rows[i][1].ToString());
                             }
                             if (dt_buy.Rows[i][2].ToString() != "")
                             {
                                 sum2 += Convert.ToDouble(dt_buy.Rows[i][2].ToString());
                             }
                             if (dt_buy.Rows[i][3].ToString() != "")
                             {
                                 sum3 += Convert.ToDouble(dt_buy.Rows[i][3].ToString());
                             }
                         }
                     }
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>합계</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum2.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum3.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=20% align='left'>&nbsp;</td>");
                     sw.WriteLine("</tr>");
                     sw.WriteLine("</table>");
                     dt_result.Rows[0]["ar_bprice"] = com_clong(sum1.ToString(), true);
                     dt_result.Rows[0]["ar_brprice"] = com_clong(sum2.ToString(), true);
                     dt_result.Rows[0]["ar_bnrprice"] = com_clong(sum3.ToString(), true);
                     // Like data_fill_right, this loader has no try of its own.
                     data_fill_give();
                     sum1 = 0; sum2 = 0; sum3 = 0;
                     sw.WriteLine("<hr>[지급현황]</hr>");
                     sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>거래처명</td>");
                     sw.WriteLine("<td width=20% align='center'>지급액</td>");
                     sw.WriteLine("<td width=60% align='center'>비고</td>");
                     sw.WriteLine("</tr>");
                     // Payment rows use the same three-column layout as collections, and only
                     // column 1 is summed.
                     if (dt_give.Rows.Count != 0)
                     {
                         for (int i = 0; i < dt_give.Rows.Count; i++)
                         {
                             sw.WriteLine("<tr>");
                             sw.WriteLine("<td width=20% align='left'>" + html_text(dt_give.Rows[i][0].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_give.Rows[i][1].ToString()) + "</td>");
                             if (dt_give.Rows[i][2].ToString() != "")
                             {
                                 sw.WriteLine("<td width=60% align='left'>" + html_text(dt_give.Rows[i][2].ToString()) + "</td>");
                             }
                             else
                             {
                                 sw.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                             }
                             if (dt_give.Rows[i][1].ToString() != "")
                             {
                                 sum1 += Convert.ToDouble(dt_give.Rows[i][1].ToString());
                             }
                         }
                     }
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>합계</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                     sw.WriteLine("</tr>");
                     sw.WriteLine("</table>");
                     dt_result.Rows[0]["ar_gprice"] = com_clong(sum1.ToString(), true);
                     // Other deposits are listed by item name rather than by customer, with amount
                     // and remark.
                     data_fill_in();
                     sum1 = 0; sum2 = 0; sum3 = 0;
                     sw.WriteLine("<hr>[기타입금현황]</hr>");
                     sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>항목명</td>");
                     sw.WriteLine("<td width=20% align='center'>금액</td>");
                     sw.WriteLine("<td width=60% align='center'>비고</td>");
                     sw.WriteLine("</tr>");
                     if (dt_in.Rows.Count != 0)
                     {
                         for (int i = 0; i < dt_in.Rows.Count; i++)
                         {
                             sw.WriteLine("<tr>");
                             sw.WriteLine("<td width=20% align='left'>" + html_text(dt_in.Rows[i][0].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_in.Rows[i][1].ToString()) + "</td>");
                             if (dt_in.Rows[i][2].ToString() != "")
                             {
                                 sw.WriteLine("<td width=60% align='left'>" + html_text(dt_in.Rows[i][2].ToString()) + "</td>");
                             }
                             else
                             {
                                 sw.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                             }
                             if (dt_in.Rows[i][1].ToString() != "")
                             {
                                 sum1 += Convert.ToDouble(dt_in.Rows[i][1].ToString());
                             }
                         }
                     }
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>합계</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                     sw.WriteLine("</tr>");
                     sw.WriteLine("</table>");
                     dt_result.Rows[0]["ar_inprice"] = com_clong(sum1.ToString(), true);
                     // Other withdrawals use the same item, amount and remark layout as other
                     // deposits.
                     data_fill_out();
                     sum1 = 0; sum2 = 0; sum3 = 0;
                     sw.WriteLine("<hr>[기타출금현황]</hr>");
                     sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>항목명</td>");
                     sw.WriteLine("<td width=20% align='center'>금액</td>");
                     sw.WriteLine("<td width=60% align='center'>비고</td>");
                     sw.WriteLine("</tr>");
                     if (dt_out.Rows.Count != 0)
                     {
                         for (int i = 0; i < dt_out.Rows.Count; i++)
                         {
                             sw.WriteLine("<tr>");
                             sw.WriteLine("<td width=20% align='left'>" + html_text(dt_out.Rows[i][0].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_out.Rows[i][1].ToString()) + "</td>");
                             if (dt_out.Rows[i][2].ToString() != "")
                             {
                                 sw.WriteLine("<td width=60% align='left'>" + html_text(dt_out.Rows[i][2].ToString()) + "</td>");
                             }
                             else
                             {
                                 sw.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                             }
                             if (dt_out.Rows[i][1].ToString() != "")
                             {
                                 sum1 += Convert.ToDouble(dt_out.Rows[i][1].ToString());
                             }
                         }
                     }
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=20% align='center'>합계</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=60% align='left'>&nbsp;</td>");
                     sw.WriteLine("</tr>");
                     sw.WriteLine("</table>");
                     dt_result.Rows[0]["ar_outprice"] = com_clong(sum1.ToString(), true);
                     // Bank rows use position 0 account name, 1 deposits, 2 withdrawals and 3
                     // balance. All three amounts are summed, including the balances.
                     data_fill_bank();
                     sum1 = 0; sum2 = 0; sum3 = 0;
                     sw.WriteLine("<hr>[계좌별잔고현황]</hr>");
                     sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=40% align='center'>계좌명</td>");
                     sw.WriteLine("<td width=20% align='center'>입금액</td>");
                     sw.WriteLine("<td width=20% align='center'>출금액</td>");
                     sw.WriteLine("<td width=20% align='center'>잔액</td>");
                     sw.WriteLine("</tr>");
                     if (dt_bank.Rows.Count != 0)
                     {
                         for (int i = 0; i < dt_bank.Rows.Count; i++)
                         {
                             sw.WriteLine("<tr>");
                             sw.WriteLine("<td width=40% align='left'>" + html_text(dt_bank.Rows[i][0].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_bank.Rows[i][1].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_bank.Rows[i][2].ToString()) + "</td>");
                             sw.WriteLine("<td width=20% align='right'>" + html_text(dt_bank.Rows[i][3].ToString()) + "</td>");
                             if (dt_bank.Rows[i][1].ToString() != "")
                             {
                                 sum1 += Convert.ToDouble(dt_bank.Rows[i][1].ToString());
                             }
                             if (dt_bank.Rows[i][2].ToString() != "")
                             {
                                 sum2 += Convert.ToDouble(dt_bank.Rows[i][2].ToString());
                             }
                             if (dt_bank.Rows[i][3].ToString() != "")
                             {
                                 sum3 += Convert.ToDouble(dt_bank.Rows[i][3].ToString());
                             }
                         }
                     }
                     sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                     sw.WriteLine("<td width=40% align='center'>합계</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum1.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum2.ToString(), true) + "</td>");
                     sw.WriteLine("<td width=20% align='right'>" + com_clong(sum3.ToString(), true) + "</td>");
                     sw.WriteLine("</tr>");
                     sw.WriteLine("</table>");
                     sw.WriteLine("</body>");
                     sw.WriteLine("</html>");
                     // The writer is closed before the totals are stored and before navigation, so
                     // the file is flushed when the browser loads it.
                     sw.Close();
                     dt_result.Rows[0]["ar_bankinprice"] = com_clong(sum1.ToString(), true);
                     dt_result.Rows[0]["ar_bankoutprice"] = com_clong(sum2.ToString(), true);
                     dt_result.Rows[0]["ar_bankresultprice"] = com_clong(sum3.ToString(), true);

                     // Called only after every dt_result total has been set, so ds_print carries
                     // the final figures.
                     dataset_fill();
                 }
                 catch (Exception e)
                 {
                     exception(e.ToString());
                 }
                 // Navigation happens whether or not the build above succeeded, so the browser
                 // shows whatever daily.htm contains at that point.
                 Browser.Navigate(Application.StartupPath + "\\daily.htm", false);
                 // The placeholders are added after dataset_fill. ds_print holds these same table
                 // objects, so each empty section reaches the print report as one blank row. The
                 // HTML, already written, shows no row.
                 if (dt_sale.Rows.Count == 0)
                 {
                     dr = dt_sale.NewRow();
                     for (int i = 0; i < dt_sale.Columns.Count; i++)
                     {
                         dr[i] = "";
                     }
                     dt_sale.Rows.Add(dr);
                 }
                 if (dt_right.Rows.Count == 0)
                 {
                     dr = dt_right.NewRow();
                     for (int i = 0; i < dt_right.Columns.Count; i++)
                     {
                         dr[i] = "";
                     }
                     dt_right.Rows.Add(dr);
                 }
                 if (dt_buy.Rows.Count == 0)
                 {
                     dr = dt_buy.NewRow();
                     for (int i = 0; i < dt_buy.Columns.Count; i++)
                     {
                         dr[i] = "";
                     }
                     dt_buy.Rows.Add(dr);
                 }
                 if (dt_give.Rows.Count == 0)
                 {
                     dr = dt_give.NewRow();
                     for (int i = 0; i < dt_give.Columns.Count; i++)
                     {
                         dr[i] = "";
                     }
                     dt_give.Rows.Add(dr);
                 }
                 if (dt_in.Rows.Count == 0)
                 {
                     dr = dt_in.NewRow();
                     for (int i = 0; i < dt_in.Columns.Count; i++)
                     {
                         dr[i] = "";
                     }
                     dt_in.Rows.Add(dr);
                 }
                 if (dt_out.Rows.Count == 0)
                 {
                     dr = dt_out.NewRow();
                     for (int i = 0; i < dt_out.Columns.Count; i++)
                     {
                         dr[i] = "";
                     }
                     dt_out.Rows.Add(dr);
                 }
                 if (dt_bank.Rows.Count == 0)
                 {
                     dr = dt_bank.NewRow();
                     for (int i = 0; i < dt_bank.Columns.Count; i++)
                     {
                         dr[i] = "";
                     }
                     dt_bank.Rows.Add(dr);
                 }
             }
             catch (Exception aa)
             {
                 exception(aa.ToString());
             }
             // Reached even after a failure, because the outer catch only logs. The wait panel is
             // hidden and Main.running is cleared in every case.
             Panel_wait.Visible = false;
             Main.running = false;
         }
         /// <summary>
         /// Each loader assigns a new named table first. If the query throws, the field therefore
         /// holds an empty table instead of the previous run's data or null.
         /// </summary>
         private void data_fill_sale()
         {
             dt_sale = new DataTable("sale");
             try
             {
                 // Substring(0, 10) needs a short date of at least ten characters, as with a
                 // yyyy-MM-dd pattern. A shorter string throws here and is logged.
                 dt_sale = Dbconn3.Db_dailydetail_sale(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
             }
             catch (Exception e)
             {
                 exception(e.ToString());
             }
         }
         /// <summary>
         /// No local try. A query error or a short date string propagates to data_fill_run and
         /// stops the build.
         /// </summary>
         private void data_fill_right()
         {
             dt_right = new DataTable("right");
             dt_right = Dbconn3.Db_dailydetail_right(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
             
         }
         private void data_fill_buy()
         {
             dt_buy = new DataTable("buy");
             try
             {
                 // The query method's spelling is used as it stands. Failures are logged and
                 // dt_buy stays the empty "buy" table.
                 dt_buy = Dbconn3.Db_daildetail_buy(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
             }
             catch (Exception e)
             {
                 exception(e.ToString());
             }
         }
         /// <summary>
         /// No local try, as with data_fill_right, so failures go to the caller.
         /// </summary>
         private void data_fill_give()
         {
             dt_give = new DataTable("give");
             dt_give = Dbconn3.Db_dailydetail_give(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
         }
         /// <summary>
         /// Failures are logged, and dt_in then stays an empty table named "inout_in".
         /// </summary>
         private void data_fill_in()
         {
             dt_in = new DataTable("inout_in");
             try
             {
                 dt_in = Dbconn3.Db_dailydetail_in(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
             }
             catch (Exception e)
             {
                 exception(e.ToString());
             }
         }
         /// <summary>
         /// Failures are logged, and dt_out then stays an empty table named "inout_out".
         /// </summary>
         private void data_fill_out()
         {
             dt_out = new DataTable("inout_out");
             try
             {
                 dt_out = Dbconn3.Db_daildetail_out(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
             
             }
             catch (Exception e)
             {
                 exception(e.ToString());
             }
         }
         /// <summary>
         /// Failures are logged, and dt_bank then stays an empty table named "bank".
         /// </summary>
         private void data_fill_bank()
         {
             dt_bank = new DataTable("bank");
             try
             {
                 dt_bank = Dbconn3.Db_dailydetail_bank(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10));
             }
             catch (Exception e)
             {
                 exception(e.ToString());
             }
         }
         /// <summary>
         /// Rounds half away from zero at the given number of decimal places. The sign is set
         /// aside, 0.5 is added to the scaled absolute value and floored, then the sign is put
         /// back. With 0 digits, "2.5" gives "3", "-2.5" gives "-3" and "1234.49" gives "1234".
         /// Input that does not parse is returned unchanged.
         /// </summary>
         private string Roundup(string value, int digits)
         {
             try
             {
                 double number = Convert.ToDouble(value);
                 int sign = Math.Sign(number);
                 double pow = Math.Pow(10, digits);
                 double tmp = Math.Floor(Math.Abs(number) * pow + .5);
                 double result = (sign * tmp) / pow;
                 return result.ToString();
             }
             catch
             {
                 return value;
             }
         }
         /// <summary>
         /// Same shape as Roundup, but it adds 0.9 before flooring, so any fraction of 0.1 or more
         /// rounds away from zero. With 0 digits, "2.5" gives floor(3.4) = "3", and "2.05" gives
         /// floor(2.95) = "2".
         /// </summary>
         private string Mathup(string value, int digits)
         {
             try
             {
                 double number = Convert.ToDouble(value);
                 int sign = Math.Sign(number);
                 double pow = Math.Pow(10, digits);
                 double tmp = Math.Floor(Math.Abs(number) * pow + .9);
                 double result = (sign * tmp) / pow;
                 return result.ToString();
             }
             catch
             {
                 return value;
             }
         }
         /// <summary>
         /// Formats a numeric string for display. Blank input is returned as is. With com true, the
         /// value is rounded by Roundup and a comma is inserted before every group of three digits
         /// that runs to the end of the string. With com false, it is only rounded by Mathup, with
         /// no commas.
         /// </summary>
         private string com_clong(string aa, bool com)
         {
             if (aa.Trim() == "")
                 return aa;
             try
             {
                 if (com)
                 {
                     // The lookbehind needs a digit before the insertion point and the lookahead
                     // needs a multiple of three digits up to the end. So "1234567" becomes
                     // "1,234,567" and "-1234567" becomes "-1,234,567", while "123" is unchanged.
                     return Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",", RegexOptions.None);
                 }
                 else
                     return Mathup(aa, 0);
             }
             catch (Exception e)
             {
                 // Errors are logged, and the original string is returned unformatted.
                 exception(e.ToString());
                 
             }
             return aa;
         }
        #endregion

        #region button reaction
        /// <summary>
        /// Search rebuilds the whole report and the print dataset for the picked date.
        /// </summary>
        private void Bottun_ok_Click(object sender, System.EventArgs e)
        {
            data_fill_run();
        }
        /// <summary>
        /// Printing uses the ds_print built by the most recent search, not the date currently in
        /// the picker.
        /// </summary>
        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            print_out();
        }
        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh is the same as pressing search.
            Bottun_ok_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// KeyPreview is set on the form, so these keys are handled even while a child control has
        /// focus. Ctrl+P prints and Ctrl+F searches. Without Ctrl or Alt, F1 opens help, F5 to F9
        /// open the voucher screens, and Esc closes the form. Any combination with Alt is ignored.
        /// </summary>
        private void DAILYDETAIL_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control==true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        print_out();
                    }
                    else if (e.KeyCode == Keys.F)
                    { Bottun_ok_Click(sender, e); }
                }
                else if (e.Alt != true)
                {
                    if (e.KeyCode == Keys.F1)
                    {
                        // Opens probe.chm from the startup folder at its keyword index, looking up
                        // the report keyword.
                        Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서");
                    }
                    else if (e.KeyCode == Keys.F5)
                    {
                        // F5 to F9 each ask the main window to open a voucher menu by its Korean
                        // menu name.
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
            catch (Exception d)
            {
                exception(d.ToString());
            }
        }
        /// <summary>
        /// Before printing, the memo table in ds_print is rebuilt so that it carries the current
        /// memo text and a readable date with the weekday. The dataset is then passed to the print
        /// form.
        /// </summary>
        private void print_out()
        {
            try
            {
                show_wait();
                // Searches by table name, because the dataset holds eleven tables and only the
                // memo table is replaced.
                for (int i = 0; i < ds_print.Tables.Count; i++)
                {
                    if (ds_print.Tables[i].TableName == "dt_memo")
                    {
                        // The old table is removed and a new one with the same columns is added,
                        // so the other tables in ds_print are left untouched.
                        ds_print.Tables.Remove("dt_memo");
                        DataTable dt_memo = new DataTable("dt_memo");
                        dt_memo.Columns.Add("dd_memo1");
                        dt_memo.Columns.Add("dd_memo2");
                        dt_memo.Columns.Add("dd_memo3");
                        dt_memo.Columns.Add("checked1");
                        dt_memo.Columns.Add("checked2");
                        dt_memo.Columns.Add("checked3");
                        dt_memo.Columns.Add("checked4");
                        dt_memo.Columns.Add("checked5");
                        dt_memo.Columns.Add("date");

                        // Re-reads probe.xml, so edits to the checkbox options or the preview flag
                        // since the last search take effect at print time.
                        xml_load();
                        string day = "";
                        DataRow dr;
                        DateTime dtdt = dateTimePicker1.DateTime;
                        DayOfWeek test = dtdt.DayOfWeek;
                        // Maps the English DayOfWeek name to its Korean weekday label. Every enum
                        // value is covered, so day is never left empty.
                        switch (test.ToString())
                        {
                            case "Sunday": day = "일요일"; break;
                            case "Monday": day = "월요일"; break;
                            case "Tuesday": day = "화요일"; break;
                            case "Wednesday": day = "수요일"; break;
                            case "Thursday": day = "목요일"; break;
                            case "Friday": day = "금요일"; break;
                            case "Saturday": day = "토요일"; break;
                        }
                        dr = dt_memo.NewRow();
                        dr["dd_memo1"] = Text_memo1.Text.Trim();
                        dr["dd_memo2"] = Text_memo2.Text.Trim();
                        dr["dd_memo3"] = Text_memo3.Text.Trim();
                        dr["checked1"] = check[0];
                        dr["checked2"] = check[1];
                        dr["checked3"] = check[2];
                        dr["checked4"] = check[3];
                        dr["checked5"] = check[4];
                        // Builds the year, month and day without zero padding, each followed by
                        // its Korean unit, then two spaces and the weekday. This replaces the
                        // plain short date that dataset_fill stored.
                        dr["date"] = dateTimePicker1.DateTime.Year.ToString() + "년 " + dateTimePicker1.DateTime.Month.ToString() + "월 " + dateTimePicker1.DateTime.Day.ToString() + "일  " + day;
                        dt_memo.Rows.Add(dr);
                        ds_print.Tables.Add(dt_memo);
                    }
                }

                // The print form is disposed when the using block ends, after the dialog closes or
                // the direct print returns.
                using (Print_daily_detail print = new Print_daily_detail())
                {
                    // Gives the print form a report name together with all tables in ds_print.
                    print.setting_basic("일계표_상세", ds_print);
                    // The preview flag comes from probe.xml as read just above.
                    if (preview == true)
                        print.ShowDialog();
                    else
                        print.Print_go();
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            // Runs after both success and a logged failure, releasing the wait panel and
            // Main.running.
            Panel_wait.Visible = false;
            Main.running = false;
        }
        /// <summary>
        /// Creates a new print dataset on each call and adds to it the current table objects plus a
        /// new memo table. The date column holds the first ten characters of the short date until
        /// print_out replaces it.
        /// </summary>
        private void dataset_fill()
        {
            ds_print = new DataSet();
            ds_print.Clear();
            DataTable dt_memo = new DataTable("dt_memo");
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
                // If probe.xml cannot be read, the exception is caught below and ds_print is left
                // without any tables.
                xml_load();
                DataRow dr = dt_memo.NewRow();
                dr["dd_memo1"] = Text_memo1.Text.Trim();
                dr["dd_memo2"] = Text_memo2.Text.Trim();
                dr["dd_memo3"] = Text_memo3.Text.Trim();
                dr["checked1"] = check[0];
                dr["checked2"] = check[1];
                dr["checked3"] = check[2];
                dr["checked4"] = check[3];
                dr["checked5"] = check[4];
                dr["date"] = dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10);
                dt_memo.Rows.Add(dr);
                // The table objects themselves are added, not copies, so rows added later to
                // dt_sale and the others also appear in ds_print. Each dt_* table is created anew
                // on every run, so none of them already belongs to an earlier dataset.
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
            catch (Exception dd)
            {
                exception(dd.ToString());
            }
        }
        /// <summary>
        /// Reads probe.xml from the startup folder as a stream of elements. For each element whose
        /// name it recognises, it steps one node forward and takes that node's value. For an
        /// element with plain text content, that value is the text.
        /// </summary>
        private void xml_load()
         {
             // A new array is made on every call, so options missing from the file come out as
             // null, not as earlier values.
             check = new string[5];
             XmlTextReader xmlReader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
             // With no resolver, external resources referenced by the file are not fetched.
             xmlReader.XmlResolver = null;
             while (xmlReader.Read())
             {
                 if (xmlReader.NodeType == XmlNodeType.Element)
                 {
                     switch (xmlReader.Name)
                     {
                         case "first": { xmlReader.Read(); check[0] = xmlReader.Value; break; }
                         case "second": { xmlReader.Read(); check[1] = xmlReader.Value; break; }
                         case "third": { xmlReader.Read(); check[2] = xmlReader.Value; break; }
                         case "force": { xmlReader.Read(); check[3] = xmlReader.Value; break; }
                         case "fifth": { xmlReader.Read(); check[4] = xmlReader.Value; break; }
                         // The preview text must parse as a Boolean, such as True or false. An
                         // empty or other value throws, and xml_load has no catch of its own.
                         case "preview": { xmlReader.Read(); preview = Convert.ToBoolean(xmlReader.Value); break; }
                         // Parsed only when the text is not blank, so a blank element keeps the
                         // value already set: true by default, or the last value read.
                         case "business_sum_visible": { xmlReader.Read(); if (xmlReader.Value.ToString().Trim()!="") business_sum_visible = Convert.ToBoolean(xmlReader.Value); break; }
                     }
                 }
             }
             // The reader is closed only when the loop ends normally. An exception above skips
             // this line.
             xmlReader.Close();
         }

         /// <summary>
         /// Appends an error record to err.log, which is stored as a DataSet XML file. The method
         /// loads any existing file, makes sure the "log" table and its "list" column exist, and
         /// adds the current time, a newline and the message. It then rewrites the whole file. Any
         /// failure while logging is swallowed, so callers never see an exception from here.
         /// </summary>
         private void exception(string ee)
         {//예외 메시지 텍스트 파일로 저장
             try
             {
                 DataSet da = new DataSet();
                 // The file is read only if it already exists, so the first error creates a new
                 // log with one row.
                 if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                     da.ReadXml(Application.StartupPath + "\\err.log");
                 if (!da.Tables.Contains("log"))
                     da.Tables.Add("log");
                 if (!da.Tables["log"].Columns.Contains("list"))
                     da.Tables["log"].Columns.Add("list");
                 DataRow dr = da.Tables["log"].NewRow();
                 dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                 da.Tables["log"].Rows.Add(dr);
                 // The whole log is rewritten on every call, so each entry costs a full read and
                 // write of all earlier entries.
                 da.WriteXml(Application.StartupPath + "\\err.log");
             }
             catch
             {
             }
         }

        /// <summary>
        /// Escapes markup characters such as &lt;, &gt;, &amp; and quotes, so database text written
        /// into table cells cannot alter the HTML structure.
        /// </summary>
        private string html_text(string value)
         {
             return System.Net.WebUtility.HtmlEncode(value);
         }

        /// <summary>
        /// Shows the wait panel roughly centred across the form's width, keeping its designer Y
        /// position. For example, a 966-pixel-wide form places it at (966 - 280) / 2 = 343. Forms
        /// narrower than 280 pixels put it at x = 10.
        /// </summary>
        private void show_wait()
         {
             if (this.Size.Width < 280)
             {
                 Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
             }
             else
             {
                 Panel_wait.Location = new Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);
             }
             Panel_wait.Show();
             // Forces an immediate paint, because the report build that follows runs on the UI
             // thread and would otherwise keep the panel blank.
             Panel_wait.Refresh();
             // Marks the main window busy until the caller clears the flag at the end of its run.
             Main.running = true;
         }

        /// <summary>
        /// Draws the two fixed wait messages in black at set offsets inside the panel, using the
        /// form's font.
        /// </summary>
        private void Panel_wait_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
         {
             System.Drawing.Brush mySolidBrush = new System.Drawing.SolidBrush(Color.Black);
             e.Graphics.DrawString("처리중입니다.", this.Font, mySolidBrush, 80, 10);
             e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, mySolidBrush, 50, 28);
         }
    }
}
