/*
 * Builds a daily summary report for the date in the picker and shows it two ways: as an HTML page
 * written to daily1.htm in the application folder and loaded into the embedded browser, and as a
 * set of DataTables in ds_daily that print_out passes to a Print_daily form for preview or
 * printing. dataset_run creates fresh tables and reads settings from probe.xml. daily_run opens
 * the shared writer sw, writes the accumulated, today, miscellaneous and bank sections in that
 * order, and bank_fill_run closes the page and navigates to it. dataset_fill then adds the tables
 * to the set. total_right and total_give carry today's collection and payment sums from
 * business_suats1 into etc_data, and the constructor and the search button both run this same
 * three-step sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Text.RegularExpressions;

namespace selvalin
{
    /// <summary>
    /// The constructor already runs every query and builds the page, while the permission check in
    /// can_open is a separate call.
    /// </summary>
    public class DAILY2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed with id and group to Dbconn.can_open for the permission check.
        /// </summary>
        String type;
        string id;
        string group;
        /// <summary>
        /// Five approval-box labels read from probe.xml elements first to fifth and copied into the
        /// single dt_sign row.
        /// </summary>
        string[] check;

        public String serial;
        /// <summary>
        /// Today's total collections, set by business_suats1 and added to other deposits in
        /// etc_data.
        /// </summary>
        Int64 total_right;
        /// <summary>
        /// Today's total payments, set by business_suats1 and added to other withdrawals in
        /// etc_data.
        /// </summary>
        Int64 total_give;

        /// <summary>
        /// u_num and p_num give the number of decimal places that com uses for "unit" and "price"
        /// values, and u_pro and p_pro give the rounding mode; all four come from probe.xml and
        /// stay 0 if their elements are blank or absent.
        /// </summary>
        int u_num;
        int u_pro;
        int p_num;
        int p_pro;
        /// <summary>
        /// From probe.xml; print_out opens a preview dialog when true and prints directly when
        /// false.
        /// </summary>
        bool preview;

        /// <summary>
        /// stream and sw are opened by html_header and closed only at the end of bank_fill_run;
        /// every section in between writes its HTML through sw.
        /// </summary>
        System.IO.Stream stream;
        System.IO.StreamWriter sw;

        /// <summary>
        /// Replaced with a new set on every dataset_run, so dataset_fill can add the freshly built
        /// tables without name clashes.
        /// </summary>
        DataSet ds_daily;
        DataTable dt_property;
        DataTable dt_business;
        DataTable dt_today;
        DataTable dt_etc;
        DataTable dt_sign;
        DataTable dt_bank;
        /// <summary>
        /// Scratch row shared by several methods; each one takes a new row from its own table,
        /// fills it and adds it before the next method reuses the field.
        /// </summary>
        DataRow dr;

        DBCONN Dbconn;
        DBCONN3 Dbconn3;
        MAIN Main;

        private DevExpress.XtraEditors.LabelControl label49;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.SimpleButton Bottun_ok;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.PanelControl panel4;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraTab.XtraTabPage tabPage3;
        private DevExpress.XtraEditors.PanelControl Panel_wait;
        private DevExpress.XtraEditors.MemoEdit Text_memo1;
        private DevExpress.XtraEditors.MemoEdit Text_memo2;
        private DevExpress.XtraEditors.MemoEdit Text_memo3;
        private DevExpress.XtraEditors.PanelControl panelStackPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarSubItem Context_view;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnSame;
        private DevExpress.XtraBars.BarButtonItem barButtonWidth;
        private selvalin.UC.ucTitleLbl ucTitleLbl1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Win32 SendMessage, used only by dateTimePicker1_KeyUp to send a synthetic key press to
        /// the date editor.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        extern static int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        // 사무실업무 보이게
        bool business_sum_visible = true;

        #region Construct

        /// <summary>
        /// Sets up the form, builds the report for the current date, and leaves the page shown and
        /// the dataset ready to print.
        /// </summary>
        public DAILY2(String type, MAIN mainform, String id, DBCONN Dbconn)
        {
            InitializeComponent();

            // Runs after InitializeComponent because it walks the child controls that the designer
            // code creates.
            style(this);

            this.Dbconn = Dbconn;
            // The second helper is built on the same ODBC connection as Dbconn, so both query the
            // same database.
            Dbconn3 = new DBCONN3(this.Dbconn.Odbcconn, null);

            this.type = type;
            this.id = id;
            this.Main = mainform;
            // Group name passed to the permission check in can_open.
            group = "종합현황";

            // 타이틀바 아이콘 변경
            SelvaLin_Common.Set_Form_Icon(this, "일계표(상세포함)");

            // 원가재계산 메뉴 사용, 미사용에 따라.. 메뉴 보여주기, 숨기기
            panelStackPrice.Visible = !Dbconn.bool_stack_price;

            // dataset
            ds_daily = new DataSet();
            // ds_daily is replaced again inside dataset_run, so this set is never the one that
            // gets filled.
            ds_daily.Clear();

            // Every query and the sign-box date read this picker, so it has to be set before
            // dataset_run and daily_run run.
            dateTimePicker1.DateTime = System.DateTime.Now;
            dateTimePicker1.Focus();

            // 데이터 찾기
            dataset_run();
            // Order matters. dataset_run must come first because business_suats1 writes into the
            // placeholder row it adds to dt_today. dataset_fill must come last because dt_bank is
            // only filled inside bank_fill_run.
            daily_run();
            dataset_fill();
        }

        // Style
        private void style(Control parent)
        {
            // Recurses into every child, so buttons nested in panels and tab pages are reached
            // too.
            foreach (Control control in parent.Controls)
            {
                // Only controls of the WinForms Button type are matched; DevExpress SimpleButton
                // controls such as Bottun_ok are not Button instances and keep their skin.
                if ((control as Button) != null)
                {
                    Button button = (Button)control;
                    // Buttons with the listed names keep their current FlatStyle, and every other
                    // Button is switched to the system style.
                    if ((button.Name != "Button_search_office") &&
                        (button.Name != "Button_search_user") &&
                        (button.Name != "Button_fix") &&
                        (button.Name != "Button_del") &&
                        (button.Name != "Button_Input") &&
                        (button.Name != "button2") &&
                        (button.Name != "button3") &&
                        (button.Name != "button1")
                        )
                        button.FlatStyle = FlatStyle.System;
                }
                style(control);
            }
        }

        // 사용권한 체크
        public Boolean can_open()
        {
            try
            {
                // A true result from Dbconn.can_open is treated as "not allowed": the message is
                // shown and false is returned.
                if (Dbconn.can_open(id, group, type))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n" +
                        "관리자에게 문의해주십시요.",
                        "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (System.Exception Ex)
            {
                // On an exception the error is logged and the method falls through to return true,
                // so the form may still open.
                exception(Ex.ToString());
            }
            return true;
        }

        // 폼 아이콘바꾸기
        private void icon_set(String icon) // 아이콘 변경
        {
            try
            {
                // Loads an embedded resource named "icons.<icon>.ico" relative to this type's
                // namespace; if it is missing, the exception is logged and the current icon stays.
                this.Icon = new System.Drawing.Icon(GetType(), "icons." + icon + ".ico");
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it wires the date editor's KeyUp, the search button, the preview and
        /// refresh bar items, the wait panel's Paint, and the form's FormClosing and KeyUp, with
        /// KeyPreview on so that the form's KeyUp also sees keys released in child controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAILY2));
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.label49 = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.Bottun_ok = new DevExpress.XtraEditors.SimpleButton();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.panel4 = new DevExpress.XtraEditors.PanelControl();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo1 = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo2 = new DevExpress.XtraEditors.MemoEdit();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.Text_memo3 = new DevExpress.XtraEditors.MemoEdit();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.panelStackPrice = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo1.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo2.Properties)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStackPrice)).BeginInit();
            this.panelStackPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 102);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(962, 530);
            this.webBrowser.TabIndex = 2;
            // 
            // label49
            // 
            this.label49.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 18);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyUp);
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
            this.Bottun_ok.Text = "검 색(&F)";
            this.Bottun_ok.Click += new System.EventHandler(this.Bottun_ok_Click);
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
            this.panel3.Size = new System.Drawing.Size(962, 34);
            this.panel3.TabIndex = 140;
            // 
            // panel4
            // 
            this.panel4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Appearance.Options.UseBackColor = true;
            this.panel4.Controls.Add(this.ucTitleLbl1);
            this.panel4.Controls.Add(this.tabControl1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 632);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(962, 146);
            this.panel4.TabIndex = 146;
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "일계표에 함께출력할 메모사항을 입력하세요.";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 8);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(300, 12);
            this.ucTitleLbl1.TabIndex = 158;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.tabControl1.AppearancePage.Header.Options.UseFont = true;
            this.tabControl1.AppearancePage.Header.Options.UseForeColor = true;
            this.tabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.tabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabControl1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabControl1.Location = new System.Drawing.Point(8, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(946, 111);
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
            this.tabPage1.Size = new System.Drawing.Size(944, 79);
            this.tabPage1.Text = "메모1";
            // 
            // Text_memo1
            // 
            this.Text_memo1.Location = new System.Drawing.Point(3, 3);
            this.Text_memo1.Name = "Text_memo1";
            this.Text_memo1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Text_memo1.Properties.Appearance.Options.UseFont = true;
            this.Text_memo1.Size = new System.Drawing.Size(934, 71);
            this.Text_memo1.TabIndex = 1;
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
            this.Text_memo2.Size = new System.Drawing.Size(934, 71);
            this.Text_memo2.TabIndex = 0;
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
            this.Text_memo3.Size = new System.Drawing.Size(934, 71);
            this.Text_memo3.TabIndex = 1;
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(361, 141);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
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
            this.panelStackPrice.Size = new System.Drawing.Size(962, 28);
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
            this.labelControl1.Text = "* 환경설정에서 \'매출전표작성시 원가계산\' 항목의 체크를 해제하신 경우 원가관련(원가,재고금액,이익등) 보고" +
    "서를 표시하기전에 원가재계산을 실행하셔야 정확한 데이터가 표시됩니다.";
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
            this.barDockControl1.Size = new System.Drawing.Size(962, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 778);
            this.barDockControl2.Size = new System.Drawing.Size(962, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 738);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(962, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 738);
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
            // DAILY2
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(962, 778);
            this.Controls.Add(this.webBrowser);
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
            this.Name = "DAILY2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DAILY2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DAILY2_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DAILY2_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo1.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo2.Properties)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Text_memo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStackPrice)).EndInit();
            this.panelStackPrice.ResumeLayout(false);
            this.panelStackPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 일계표 용 html 헤더
        /// <summary>
        /// Opens the page and writes its head and body start; the closing body and html tags are
        /// written later by bank_fill_run.
        /// </summary>
        private void html_header() // 일계표 용 html 헤더
        {
            // File.Create overwrites any earlier daily1.htm, so each run starts a new page.
            stream = File.Create(System.Windows.Forms.Application.StartupPath + "\\daily1.htm");
            // Written with the system default ANSI encoding while the page declares euc-kr in its
            // meta tag; the writer stays open for the section methods.
            sw = new StreamWriter(stream, System.Text.Encoding.Default);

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
            // The body handlers turn off the context menu, text selection, dragging and key input
            // inside the browser view.
            sw.WriteLine("<body oncontextmenu='return false' onselectstart='return false' ondragstart='return false' onkeydown='return false'>");
        }
        #endregion

        #region 일계표 계산
        /// <summary>
        /// Writes the page sections in display order: accumulated status, today's business,
        /// miscellaneous, then bank balances.
        /// </summary>
        private void daily_run()
        {
            // Any exception in a section is logged here and the sections after it are not written.
            try
            {
                // Reset before the sections run so a refresh never starts from the previous date's
                // totals.
                total_right = 0;
                total_give = 0;

                // Must run first because it creates sw, which every later section writes to.
                html_header();
                // property_status and business_suats1 have no try of their own, so a failed query
                // there ends the whole run at this catch.
                property_status();

                // 금일 영업현황
                business_suats1();

                // 기타현항
                etc_data();
                // Last on purpose, because it writes the closing tags, closes the writer and loads
                // the page into the browser.
                bank_fill_run();
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
        }

        // 계좌 잔액현황
        private void bank_fill_run()
        {
            // Running sums of the deposit, withdrawal and balance columns across all bank rows.
            Double indouble = 0;
            Double outable = 0;
            Double remain = 0;

            try
            {
                // Placeholder table; if the query below throws, it stays empty with no columns, so
                // the loop is skipped and the totals show 0.
                dt_bank = new DataTable("bank");
                // The date is cut to its first ten characters; a ten-character short date, such as
                // four-digit year, two-digit month and two-digit day, passes whole, and a shorter
                // one throws here and is caught by the inner catch.
                try { dt_bank = Dbconn3.Db_dailydetail_bank(dateTimePicker1.DateTime.ToShortDateString().Substring(0, 10)); }
                catch (System.Exception Ex) { exception(Ex.ToString()); }

                indouble = 0;
                outable = 0;
                remain = 0;

                sw.WriteLine("<br><br><hr>[계좌별잔고현황]</hr>");
                sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                sw.WriteLine("<td width=40% align='center'>계좌명</td>");
                sw.WriteLine("<td width=20% align='center'>입금액</td>");
                sw.WriteLine("<td width=20% align='center'>출금액</td>");
                sw.WriteLine("<td width=20% align='center'>잔액</td>");
                sw.WriteLine("</tr>");

                // With no rows, only the header row and the total row of zeros are written.
                if (dt_bank.Rows.Count != 0)
                {
                    for (int ii = 0; ii < dt_bank.Rows.Count; ii++)
                    {
                        sw.WriteLine("<tr>");
                        // Columns 0 to 3 are the account name, deposits, withdrawals and balance,
                        // written as the query returned them without comma formatting; only the
                        // total row is formatted.
                        sw.WriteLine("<td width=40% align='left'>" + dt_bank.Rows[ii][0].ToString() + "</td>");
                        sw.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[ii][1].ToString() + "</td>");
                        sw.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[ii][2].ToString() + "</td>");
                        sw.WriteLine("<td width=20% align='right'>" + dt_bank.Rows[ii][3].ToString() + "</td>");

                        // Blank cells add nothing, and other values are parsed as doubles in the
                        // current culture; for example, deposits "1000" and "2500" give an
                        // indouble of 3500, which shows as "3,500".
                        if (dt_bank.Rows[ii][1].ToString() != "") { indouble += Convert.ToDouble(dt_bank.Rows[ii][1].ToString()); }
                        if (dt_bank.Rows[ii][2].ToString() != "") { outable += Convert.ToDouble(dt_bank.Rows[ii][2].ToString()); }
                        if (dt_bank.Rows[ii][3].ToString() != "") { remain += Convert.ToDouble(dt_bank.Rows[ii][3].ToString()); }
                    }
                }

                sw.WriteLine("<tr bgcolor='#F5F5F5'>");
                sw.WriteLine("<td width=40% align='center'>합계</td>");
                // com_clong with true rounds to a whole number, half away from zero, and inserts
                // thousands separators.
                sw.WriteLine("<td width=20% align='right'>" + com_clong(indouble.ToString(), true) + "</td>");
                sw.WriteLine("<td width=20% align='right'>" + com_clong(outable.ToString(), true) + "</td>");
                sw.WriteLine("<td width=20% align='right'>" + com_clong(remain.ToString(), true) + "</td>");
                sw.WriteLine("</tr>");
                sw.WriteLine("</table>");

                sw.WriteLine("</body>");
                sw.WriteLine("</html>");
                // Closing flushes the writer and releases the file before the browser is asked to
                // load it.
                sw.Close();
                // With newWindow set to false, the page opens in the embedded control, not in a
                // separate browser window.
                webBrowser.Navigate(System.Windows.Forms.Application.StartupPath + "\\daily1.htm", false);
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
        }

        // 영업현황 부분
        private void business_suats1()
        {
            // Each starting array is replaced by the query result, so the "0" defaults never reach
            // the output. From the page labels, sale_data is sales customer count, sales amount,
            // collected amount, receivable and sales profit at indexes 0 to 4.
            string[] sale_data = new string[] { "0", "0", "0", "0", "0" };
            sale_data = Dbconn3.Db_sell_status(dateTimePicker1.DateTime.ToShortDateString());

            // right_data and give_data are cash, bank, card and bill amounts at indexes 0 to 3;
            // buy_data is purchase customer count, purchase amount, unpaid and paid amount.
            string[] right_data = new string[] { "0", "0", "0", "0" };
            right_data = Dbconn3.Db_right_status(dateTimePicker1.DateTime.ToShortDateString());

            string[] buy_data = new string[] { "0", "0", "0", "0" };
            buy_data = Dbconn3.Db_buy_status(dateTimePicker1.DateTime.ToShortDateString());

            string[] give_data = new string[] { "0", "0", "0", "0" };
            give_data = Dbconn3.Db_give_status(dateTimePicker1.DateTime.ToShortDateString());

            // 20150514 견적/발주 정보 추가
            string[] estimate_orders_data = new string[] { "0", "0", "0", "0" };
            // Estimate count, estimate amount, order count and order amount at indexes 0 to 3.
            estimate_orders_data = Dbconn3.db_estimate_orders_data(dateTimePicker1.DateTime.ToShortDateString());

            // datatable 삽입
            dt_today.Rows[0]["t_salecount"] = com_clong(sale_data[0], true);
            // Writes into row 0, the empty row that dataset_run added; index 3 goes to
            // t_salenright and index 2 to t_saleright, matching the receivable and collected
            // labels on the page.
            dt_today.Rows[0]["t_saleprice"] = com_clong(sale_data[1], true);
            dt_today.Rows[0]["t_salenright"] = com_clong(sale_data[3], true);
            dt_today.Rows[0]["t_saleright"] = com_clong(sale_data[2], true);
            dt_today.Rows[0]["t_salemerit"] = com_clong(sale_data[4], true);
            // Total collections are the four payment channels plus the amount collected on sales
            // slips; for example, 100,000 cash + 200,000 bank + 50,000 card + 0 bill + 30,000
            // gives 380,000.
            total_right = Dbconn.ConvertInt64(right_data[0]) + Dbconn.ConvertInt64(right_data[1]) + Dbconn.ConvertInt64(right_data[2]) + Dbconn.ConvertInt64(right_data[3]) + Dbconn.ConvertInt64(sale_data[2]);
            dt_today.Rows[0]["t_righcash"] = com_clong(right_data[0], true);
            dt_today.Rows[0]["t_righbank"] = com_clong(right_data[1], true);
            dt_today.Rows[0]["t_rigcard"] = com_clong(right_data[2], true);
            dt_today.Rows[0]["t_righbill"] = com_clong(right_data[3], true);
            dt_today.Rows[0]["t_righresult"] = com_clong(total_right.ToString(), true);
            dt_today.Rows[0]["t_buycount"] = com_clong(buy_data[0], true);
            dt_today.Rows[0]["t_buyprice"] = com_clong(buy_data[1], true);
            dt_today.Rows[0]["t_buyngive"] = com_clong(buy_data[2], true);
            dt_today.Rows[0]["t_buygive"] = com_clong(buy_data[3], true);
            // Total payments are built the same way: the four payment channels plus the amount
            // paid on purchase slips, buy_data[3].
            total_give = Dbconn.ConvertInt64(give_data[0]) + Dbconn.ConvertInt64(give_data[1]) + Dbconn.ConvertInt64(give_data[2]) + Dbconn.ConvertInt64(give_data[3]) + Dbconn.ConvertInt64(buy_data[3]);
            dt_today.Rows[0]["t_givecash"] = com_clong(give_data[0], true);
            dt_today.Rows[0]["t_givebank"] = com_clong(give_data[1], true);
            dt_today.Rows[0]["t_givecard"] = com_clong(give_data[2], true);
            dt_today.Rows[0]["t_givebill"] = com_clong(give_data[3], true);
            dt_today.Rows[0]["t_giveresult"] = com_clong(total_give.ToString(), true);

            dt_today.Rows[0]["t_esticount"] = com_clong(estimate_orders_data[0], true);
            dt_today.Rows[0]["t_estiprice"] = com_clong(estimate_orders_data[1], true);
            dt_today.Rows[0]["t_ordercount"] = com_clong(estimate_orders_data[2], true);
            dt_today.Rows[0]["t_orderprice"] = com_clong(estimate_orders_data[3], true);

            // 금일 영업현황
            sw.WriteLine("<br><br><hr>[금일영업현황]</hr>");
            // Five column pairs of 20% each: sales, collections, purchases, payments, and
            // estimates with orders.
            sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
            sw.WriteLine("<tr align=center valign=middle bgcolor='#EFEBDE'>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>매출</th>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>수금</th>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>매입</th>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>지급</th>");
            sw.WriteLine("<td height=22 colspan=2 width=20%>견적및발주</th>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매출업체수</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[0], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>현금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(right_data[0], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매입업체수</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(buy_data[0], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>현금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(give_data[0], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>견적건수</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(estimate_orders_data[0], true) + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매출액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[1], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>은행</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(right_data[1], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매입액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(buy_data[1], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>은행</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(give_data[1], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>견적금액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(estimate_orders_data[1], true) + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미수금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[3], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>카드</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(right_data[2], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미지급금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(buy_data[2], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>카드</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(give_data[2], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>발주건수</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(estimate_orders_data[2], true) + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>수금액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[2], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>어음</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(right_data[3], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>지급액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(buy_data[3], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>어음</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(give_data[3], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>발주금액</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(estimate_orders_data[3], true) + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr align=center valign=middle height=22>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>매출이익</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[4], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총수금액</td>");
            // Recomputes the same sum stored in total_right, so the page and dt_today show the
            // same figure.
            sw.WriteLine("<td width=10% align='right'>" + com_clong((Dbconn.ConvertInt64(right_data[0]) + Dbconn.ConvertInt64(right_data[1]) + Dbconn.ConvertInt64(right_data[2]) + Dbconn.ConvertInt64(right_data[3]) + Dbconn.ConvertInt64(sale_data[2])).ToString(), true) + "</td>");
            // The purchase pair has no fifth figure, so a blank label and a blank value cell keep
            // the ten-column grid aligned.
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'> </td>");
            sw.WriteLine("<td width=10% align='right'></td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총지급액</td>");
            // Same sum as total_give.
            sw.WriteLine("<td width=10% align='right'>" + com_clong((Dbconn.ConvertInt64(give_data[0]) + Dbconn.ConvertInt64(give_data[1]) + Dbconn.ConvertInt64(give_data[2]) + Dbconn.ConvertInt64(give_data[3]) + Dbconn.ConvertInt64(buy_data[3])).ToString(), true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'> </td>");
            sw.WriteLine("<td width=10% align='right'></td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
        }
        #endregion

        #region 자산현황
        /// <summary>
        /// First section of the page, so its heading has no leading line breaks. Adds one row each
        /// to dt_property and dt_business.
        /// </summary>
        private void property_status()
        {
            // From the page labels, property_data holds cash, bank, unpaid payables, receivables,
            // other claims and other debts at indexes 0 to 5; sale_data holds total sales, total
            // purchases, collected amount and paid amount at indexes 0 to 3.
            string[] property_data = new string[6] { "0", "0", "0", "0", "0", "0" };
            property_data = Dbconn3.Db_property_status(dateTimePicker1.DateTime.ToShortDateString());

            string[] sale_data = new string[] { "0", "0", "0", "0" };
            sale_data = Dbconn3.Db_sale_action(dateTimePicker1.DateTime.ToShortDateString());

            // 누적 영업현황
            sw.WriteLine("<hr>[누적영업현황]</hr>");
            // Ten columns: six asset cells taking 60% and four business-activity cells taking 40%.
            sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
            sw.WriteLine("<tr align=center valign=middle bgcolor='#EFEBDE'>");
            sw.WriteLine("<td height=22 colspan=6 width=60%>자산현황(누적)</th>");
            sw.WriteLine("<td colspan=4 width=40%>영업활동현황(누적)</th>");

            sw.WriteLine("<tr align=center valign=middle>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>현금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property_data[0], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미수금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property_data[3], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>기타채권</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property_data[4], true) + "</td>");
            // When business_sum_visible is false, set from probe.xml, four non-breaking-space
            // cells are written in place of the figures so the row still has ten cells.
            if (business_sum_visible)
            {
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총매출액</td>");
                sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[0], true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>수금액</td>");
                sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[2], true) + "</td>");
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
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property_data[1], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>미지급금</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property_data[2], true) + "</td>");
            sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>기타채무</td>");
            sw.WriteLine("<td width=10% align='right'>" + com_clong(property_data[5], true) + "</td>");
            if (business_sum_visible)
            {
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>총매입액</td>");
                sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[1], true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=10% align='center'>지급액</td>");
                sw.WriteLine("<td width=10% align='right'>" + com_clong(sale_data[3], true) + "</td>");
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

            // The property row adds derived differences to the raw figures: cash plus bank,
            // receivable minus unpaid, and other claims minus other debts.
            dr = dt_property.NewRow();
            dr["td_cash"] = com_clong(property_data[0], true);
            dr["td_bank"] = com_clong(property_data[1], true);
            // For example, 500,000 cash and 1,500,000 in the bank give a td_cbresult of 2,000,000.
            dr["td_cbresult"] = com_clong((Dbconn.ConvertInt64(property_data[0]) + Dbconn.ConvertInt64(property_data[1])).ToString(), true);
            dr["td_nright"] = com_clong(property_data[3], true);
            dr["td_ngive"] = com_clong(property_data[2], true);
            // Receivable minus unpaid (index 3 minus 2), for example 1,200,000 - 800,000 =
            // 400,000.
            dr["td_nresult"] = com_clong((Dbconn.ConvertInt64(property_data[3]) - Dbconn.ConvertInt64(property_data[2])).ToString(), true);
            dr["td_bond"] = com_clong(property_data[4], true);
            dr["td_debt"] = com_clong(property_data[5], true);
            // Other claims minus other debts; for example, 300,000 - 450,000 gives -150,000, and
            // the regex keeps the minus sign because a comma is only placed after a digit.
            dr["td_bdresult"] = com_clong((Dbconn.ConvertInt64(property_data[4]) - Dbconn.ConvertInt64(property_data[5])).ToString(), true);
            dt_property.Rows.Add(dr);

            dr = dt_business.NewRow();
            // When the figures are hidden, every business column gets the literal "H" instead of a
            // number, so the printed layout receives a marker instead of empty text.
            if (business_sum_visible)
            {
                dr["b_stotal"] = com_clong(sale_data[0], true);
                dr["b_btotal"] = com_clong(sale_data[1], true);
                // Total sales minus total purchases, for example 9,000,000 - 6,500,000 =
                // 2,500,000.
                dr["b_sbresult"] = com_clong((Dbconn.ConvertInt64(sale_data[0]) - Dbconn.ConvertInt64(sale_data[1])).ToString(), true);
                dr["b_right"] = com_clong(sale_data[2], true);
                dr["b_give"] = com_clong(sale_data[3], true);
                dr["b_rgresult"] = com_clong((Dbconn.ConvertInt64(sale_data[2]) - Dbconn.ConvertInt64(sale_data[3])).ToString(), true);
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
        }
        #endregion

        #region 기타
        private void etc_data()
        {
            try
            {
                // in_out holds other deposits and other withdrawals, and etc_data holds the
                // current stock amount and the number of new customers, both read from the query
                // results.
                string[] in_out = new string[] { "0", "0" };
                string[] etc_data = new string[] { "0", "0" };

                in_out = Dbconn3.Db_etc_inout_status(dateTimePicker1.DateTime.ToShortDateString());
                etc_data = Dbconn3.Db_etc_data(dateTimePicker1.DateTime.ToShortDateString());

                dr = dt_etc.NewRow();
                dr["et_in"] = com_clong(in_out[0], true);
                // Adds today's collections from business_suats1 to other deposits, so this depends
                // on that section running first; for example, 380,000 + 20,000 shows 400,000.
                dr["et_intotal"] = com_clong((total_right + Dbconn.ConvertInt64(in_out[0])).ToString(), true);
                dr["et_out"] = com_clong(in_out[1], true);
                dr["et_outtotal"] = com_clong((total_give + Dbconn.ConvertInt64(in_out[1])).ToString(), true);
                dr["et_remain"] = com_clong(etc_data[0], true);
                dr["et_new"] = com_clong(etc_data[1], true);
                // Memo text is taken as it stands at search time, and print_out copies it again
                // just before printing, so later edits still reach the printout.
                dr["et_memo1"] = Text_memo1.Text.Trim();
                dr["et_memo2"] = Text_memo2.Text.Trim();
                dr["et_memo3"] = Text_memo3.Text.Trim();
                dt_etc.Rows.Add(dr);

                // 기타현황
                sw.WriteLine("<br><br><hr>[기타]</hr>");
                // Three label and value pairs per row, each pair taking 33% of the width.
                sw.WriteLine("<table width='100%' bordercolor='black' cellspacing='0' cellpadding='2'>");
                sw.WriteLine("<tr align=center valign=middle height=22>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>기타입금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong(in_out[0], true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>기타출금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong(in_out[1], true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>현재고금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong(etc_data[0], true) + "</td>");
                sw.WriteLine("</tr>");
                sw.WriteLine("<tr align=center valign=middle height=22>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>총입금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong((total_right + Dbconn.ConvertInt64(in_out[0])).ToString(), true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>총출금액</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong((total_give + Dbconn.ConvertInt64(in_out[1])).ToString(), true) + "</td>");
                sw.WriteLine("<td bgcolor='#F7F7F7' width=20% align='center'>신규거래처수</td>");
                sw.WriteLine("<td width=13% align='right'>" + com_clong(etc_data[1], true) + "</td>");
                sw.WriteLine("</tr>");
                sw.WriteLine("</table>");
            }
            catch (System.Exception Ex)
            {
                exception(Ex.ToString());
            }
        }
        #endregion

        #region 데이트테이블 초기화
        /// <summary>
        /// Rebuilds every report table and the single sign row for the picked date, and reads
        /// probe.xml first for the approval labels and formatting settings.
        /// </summary>
        private void dataset_run() // 데이트테이블 초기화
        {
            try
            {
                // initial
                ds_daily = new DataSet();
                ds_daily.Clear();
                // Placeholder only; bank_fill_run replaces it with the query result.
                dt_bank = new DataTable("bank");

                dt_property = new DataTable("property");
                dt_property.Clear();
                // Columns added by name only are string columns, so every figure is stored as
                // already formatted text.
                dt_property.Columns.Add("td_cash");
                dt_property.Columns.Add("td_bank");
                dt_property.Columns.Add("td_cbresult");
                dt_property.Columns.Add("td_nright");
                dt_property.Columns.Add("td_ngive");
                dt_property.Columns.Add("td_nresult");
                dt_property.Columns.Add("td_bond");
                dt_property.Columns.Add("td_debt");
                dt_property.Columns.Add("td_bdresult");

                dt_business = new DataTable("buisness");
                dt_business.Clear();
                dt_business.Columns.Add("b_stotal");
                dt_business.Columns.Add("b_btotal");
                dt_business.Columns.Add("b_sbresult");
                dt_business.Columns.Add("b_right");
                dt_business.Columns.Add("b_give");
                dt_business.Columns.Add("b_rgresult");

                dt_today = new DataTable("today");
                dt_today.Clear();
                dt_today.Columns.Add("t_salecount");
                dt_today.Columns.Add("t_saleprice");
                dt_today.Columns.Add("t_salenright");
                dt_today.Columns.Add("t_saleright");
                dt_today.Columns.Add("t_salemerit");
                dt_today.Columns.Add("t_righcash");
                dt_today.Columns.Add("t_righbank");
                dt_today.Columns.Add("t_rigcard");
                dt_today.Columns.Add("t_righbill");
                dt_today.Columns.Add("t_righresult");
                dt_today.Columns.Add("t_buycount");
                dt_today.Columns.Add("t_buyprice");
                dt_today.Columns.Add("t_buyngive");
                dt_today.Columns.Add("t_buygive");
                dt_today.Columns.Add("t_givecash");
                dt_today.Columns.Add("t_givebank");
                dt_today.Columns.Add("t_givecard");
                dt_today.Columns.Add("t_givebill");
                dt_today.Columns.Add("t_giveresult");
                dt_today.Columns.Add("t_esticount");
                dt_today.Columns.Add("t_estiprice");
                dt_today.Columns.Add("t_ordercount");
                dt_today.Columns.Add("t_orderprice");

                // One row of empty strings, which business_suats1 later fills by index 0, because
                // it sets values on an existing row instead of adding one.
                dr = dt_today.NewRow();
                dr["t_salecount"] = "";
                dr["t_saleprice"] = "";
                dr["t_salenright"] = "";
                dr["t_saleright"] = "";
                dr["t_salemerit"] = "";
                dr["t_righcash"] = "";
                dr["t_righbank"] = "";
                dr["t_rigcard"] = "";
                dr["t_righbill"] = "";
                dr["t_righresult"] = "";
                dr["t_buycount"] = "";
                dr["t_buyprice"] = "";
                dr["t_buyngive"] = "";
                dr["t_buygive"] = "";
                dr["t_givecash"] = "";
                dr["t_givebank"] = "";
                dr["t_givecard"] = "";
                dr["t_givebill"] = "";
                dr["t_giveresult"] = "";
                dr["t_esticount"] = "";
                dr["t_estiprice"] = "";
                dr["t_ordercount"] = "";
                dr["t_orderprice"] = "";
                dt_today.Rows.Add(dr);

                dt_etc = new DataTable("etc");
                dt_etc.Clear();
                dt_etc.Columns.Add("et_in");
                dt_etc.Columns.Add("et_intotal");
                dt_etc.Columns.Add("et_out");
                dt_etc.Columns.Add("et_outtotal");
                dt_etc.Columns.Add("et_remain");
                dt_etc.Columns.Add("et_new");
                dt_etc.Columns.Add("et_memo1");
                dt_etc.Columns.Add("et_memo2");
                dt_etc.Columns.Add("et_memo3");

                dt_sign = new DataTable("sign");
                dt_sign.Clear();
                dt_sign.Columns.Add("s_date");
                dt_sign.Columns.Add("s_position1");
                dt_sign.Columns.Add("s_position2");
                dt_sign.Columns.Add("s_position3");
                dt_sign.Columns.Add("s_position4");
                dt_sign.Columns.Add("s_position5");

                // Must come before the sign row because it fills check; if probe.xml cannot be
                // read, the exception lands in this method's catch and dt_sign gets no row.
                xml_load();

                string today = "";

                // Maps the English DayOfWeek name to its Korean day name; today stays empty only
                // if none of the seven cases matches.
                switch (dateTimePicker1.DateTime.DayOfWeek.ToString())
                {
                    case "Monday":
                        today = "월요일";
                        break;

                    case "Tuesday":
                        today = "화요일";
                        break;

                    case "Wednesday":
                        today = "수요일";
                        break;

                    case "Thursday":
                        today = "목요일";
                        break;

                    case "Friday":
                        today = "금요일";
                        break;

                    case "Saturday":
                        today = "토요일";
                        break;

                    case "Sunday":
                        today = "일요일";
                        break;
                }

                dr = dt_sign.NewRow();
                // Year, month and day are written as plain integers, so month 3 and day 7 appear
                // as "3월 7일" with no zero padding, followed by two spaces and the day name.
                dr["s_date"] = dateTimePicker1.DateTime.Year + "년 " + dateTimePicker1.DateTime.Month + "월 " + dateTimePicker1.DateTime.Day + "일  " + today;
                // An approval label stays null when its element is absent from probe.xml.
                dr["s_position1"] = check[0];
                dr["s_position2"] = check[1];
                dr["s_position3"] = check[2];
                dr["s_position4"] = check[3];
                dr["s_position5"] = check[4];
                dt_sign.Rows.Add(dr);
            }
            catch (System.Exception Ex)
            {
                exception(Ex.ToString());
            }
        }

        // xml 파일 로드 [결재란, 미리보기, 인쇄단위]
        private void xml_load()
        {
            // 결재란
            check = new string[5];

            // xml파일 찾기
            XmlTextReader xmlreader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
            // With a null resolver, no external entities or DTDs that the file references are
            // fetched.
            xmlreader.XmlResolver = null;
            while (xmlreader.Read())
            {
                if (xmlreader.NodeType == XmlNodeType.Element)
                {
                    if (xmlreader.Name == "first")
                    {
                        // Read moves to the node after the element, normally its text, whose Value
                        // is then taken; for an empty element, that node is whatever follows, and
                        // it is consumed without being checked as an element.
                        xmlreader.Read();
                        check[0] = xmlreader.Value;
                    }
                    else if (xmlreader.Name == "second")
                    {
                        xmlreader.Read();
                        check[1] = xmlreader.Value;
                    }
                    else if (xmlreader.Name == "third")
                    {
                        xmlreader.Read();
                        check[2] = xmlreader.Value;
                    }
                    else if (xmlreader.Name == "force")
                    {
                        xmlreader.Read();
                        check[3] = xmlreader.Value;
                    }
                    else if (xmlreader.Name == "fifth")
                    {
                        xmlreader.Read();
                        check[4] = xmlreader.Value;
                    }
                    else if (xmlreader.Name == "preview")
                    {
                        xmlreader.Read();
                        // Convert.ToBoolean accepts "True" or "False" in any letter case; any
                        // other text throws and stops the load at this point.
                        preview = Convert.ToBoolean(xmlreader.Value);
                    }
                    else if (xmlreader.Name == "dot_unit")
                    {
                        xmlreader.Read();
                        // A blank value leaves the earlier setting, which is 0 on a new form;
                        // otherwise the text must parse as an integer.
                        if (xmlreader.Value.ToString().Trim() != "") { u_num = Convert.ToInt32(xmlreader.Value.ToString()); }
                    }
                    else if (xmlreader.Name == "dot_price")
                    {
                        xmlreader.Read();
                        if (xmlreader.Value.ToString().Trim() != "") { p_num = Convert.ToInt32(xmlreader.Value.ToString()); }
                    }
                    else if (xmlreader.Name == "dot_process_unit")
                    {
                        xmlreader.Read();
                        if (xmlreader.Value.ToString().Trim() != "") { u_pro = Convert.ToInt32(xmlreader.Value.ToString()); }
                    }
                    else if (xmlreader.Name == "dot_process_price")
                    {
                        xmlreader.Read();
                        if (xmlreader.Value.ToString().Trim() != "") { p_pro = Convert.ToInt32(xmlreader.Value.ToString()); }
                    }
                    else if (xmlreader.Name == "business_sum_visible") //20120417
                    {
                        xmlreader.Read();
                        // Blank leaves the default of true, so the accumulated business figures
                        // are shown unless the file turns them off.
                        if (xmlreader.Value.ToString().Trim() != "") { business_sum_visible = Convert.ToBoolean(xmlreader.Value); }
                    }
                }
            }
            // Releases probe.xml after the whole document has been scanned.
            xmlreader.Close();
        }
        #endregion

        #region dataset 세팅
        /// <summary>
        /// Must run after daily_run, since dt_bank is only filled in bank_fill_run. It must also
        /// run only once per dataset_run, since adding a table already in the set throws. print_out
        /// finds its row through the table name "etc".
        /// </summary>
        private void dataset_fill() // dataset 세팅
        {
            ds_daily.Tables.Add(dt_property);
            ds_daily.Tables.Add(dt_business);
            ds_daily.Tables.Add(dt_today);
            ds_daily.Tables.Add(dt_etc);
            ds_daily.Tables.Add(dt_sign);
            // Adds whatever table bank_fill_run last assigned to dt_bank, either the query result
            // or the empty placeholder.
            ds_daily.Tables.Add(dt_bank);
        }
        #endregion

        #region 창 연결
        /// <summary>
        /// Forwards a screen name to the main form's menu handler.
        /// </summary>
        private void diagram_show(String name) // 창 연결
        {
            Main.Menu_click(name);
        }
        #endregion

        #region 인쇄

        /// <summary>
        /// Prints the dataset built by the last search, after refreshing its memo fields from the
        /// editors.
        /// </summary>
        private void print_out()
        {
            // Needs row 0 of the "etc" table, which etc_data adds during the run.
            ds_daily.Tables["etc"].Rows[0]["et_memo1"] = Text_memo1.Text.Trim();
            ds_daily.Tables["etc"].Rows[0]["et_memo2"] = Text_memo2.Text.Trim();
            ds_daily.Tables["etc"].Rows[0]["et_memo3"] = Text_memo3.Text.Trim();

            if (ds_daily.Tables.Count != 0)
            {
                // Shows the wait panel and sets Main.running, and both are undone after the print
                // form closes.
                show_wait();


                // The using block disposes the print form whether it was shown as a preview or
                // printed directly.
                using (Print_daily print = new Print_daily())
                {
                    print.setting_basic("일계표", ds_daily);

                    // preview comes from probe.xml and stays false if the file has no preview
                    // element.
                    if (preview)
                    {
                        print.ShowDialog();
                    }
                    else
                    {
                        print.Print_go();
                    }
                }

                Panel_wait.Visible = false;
                Main.running = false;
            }
        }
        #endregion

        #region 숫자체크
        /// <summary>
        /// Returns true for digit strings with at most one '.', so "12.5" passes and "1.2.3" or
        /// "12a" fails. When the first character is '-', no character is tested and the result is
        /// true, and an empty string also gives true.
        /// </summary>
        private Boolean num_check(String str)
        {
            int count = 0;

            try
            {
                for (int ii = 0; ii < str.Length; ii++)
                {
                    // Char.IsNumber accepts any Unicode numeric character, not only 0 to 9.
                    if (!Char.IsNumber(str, ii) && str.Substring(0, 1) != "-") // 숫자체크
                    {
                        if (str.Substring(ii, 1) == ".")
                        {
                            if (count >= 1) { return false; }
                            count += 1;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
                exception(Ex.ToString());
            }
            return true;
        }
        #endregion

        #region 숫자통화
        /// <summary>
        /// Formats str with the decimal count and rounding mode from the "price" or "unit"
        /// settings; any other type gives 0 decimals and mode 0. Mode 0 uses Mathup, mode 1 uses
        /// Roundup, and mode 2 truncates, and com set to true adds thousands separators to the
        /// integer part.
        /// </summary>
        public String com(String str, Boolean com, String type) // 숫자통화
        {
            int len = 0;
            int dot = 0;

            if (type == "price") { len = p_num; dot = p_pro; }
            else if (type == "unit") { len = u_num; dot = u_pro; }

            if (dot == 3) { dot = 1; } // 항상 절삭 부분은 사사오입처리
            // Missing input and "NaN" are treated as zero.
            if (str == null || str == "" || str == "NaN") { str = "0"; }
            String[] tempnum = str.Split(new Char[] { '.' });

            try
            {
                // No decimal point: when len is above 0, a dot and len zeros are appended, so with
                // len 2, "1234567" becomes "1,234,567.00".
                if (tempnum.Length == 1)
                {
                    if (com)
                    {
                        if (len == 0)
                        {
                            // The pattern puts a comma after each digit that is followed by a
                            // whole number of three-digit groups up to the end, so "1234567"
                            // becomes "1,234,567".
                            return Regex.Replace(tempnum[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        }
                        else
                        {
                            return Regex.Replace(tempnum[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + ".".PadRight(len + 1, '0');
                        }
                    }
                    else
                    {
                        if (len == 0)
                        {
                            return tempnum[0];
                        }
                        else
                        {
                            return tempnum[0] + ".".PadRight(len + 1, '0');
                        }
                    }
                }
                else
                {
                    // A fraction no longer than len is only padded with zeros, so with len 2,
                    // "3.5" becomes "3.50".
                    if (tempnum[1].Length <= len)
                    {
                        if (com)
                        {
                            return Regex.Replace(tempnum[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + tempnum[1].PadRight(len, '0');
                        }
                        else
                        {
                            return tempnum[0] + "." + tempnum[1].PadRight(len, '0');
                        }
                    }
                    else
                    {
                        // A fraction longer than len is cut down to len places; with len 2,
                        // "1.236" becomes 1.24 in mode 1, "1.231" becomes 1.24 in mode 0, and
                        // "1.239" becomes 1.23 in mode 2.
                        if (dot == 0)
                        {
                            str = Mathup(str, len);
                        }
                        else if (dot == 1)
                        {
                            str = Roundup(str, len);
                        }
                        else if (dot == 2)
                        {
                            if (len == 0)
                            {
                                str = tempnum[0];
                            }
                            else
                            {
                                str = tempnum[0] + "." + tempnum[1].Substring(0, len);
                            }
                        }

                        // The rounded value comes from Double-to-string conversion, so trailing
                        // zeros are not padded back; with len 2, "1.2049" in mode 1 gives "1.2".
                        if (com)
                        {
                            if (str.Split(new Char[] { '.' }).Length == 1)
                            {
                                return Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            }
                            else
                            {
                                return Regex.Replace(str.Split(new Char[] { '.' })[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split(new Char[] { '.' })[1];
                            }
                        }
                        else
                        {
                            if (str.Split(new Char[] { '.' }).Length == 1)
                            {
                                return str;
                            }
                            else
                            {
                                return str.Split(new Char[] { '.' })[0] + "." + str.Split(new Char[] { '.' })[1];
                            }
                        }
                    }
                }
            }
            catch (System.Exception Ex)
            {
                exception(Ex.ToString());
            }
            // Reached only after an exception, and returns str as far as it had been changed
            // before the failure.
            return str;
        }

        /// <summary>
        /// Rounds half away from zero to the given number of decimals by working on the absolute
        /// value and putting the sign back; for example, -2.5 with 0 digits becomes -3. Text that
        /// does not parse as a double is returned unchanged.
        /// </summary>
        private String Roundup(String value, int digits)
        {
            try
            {
                Double value_c = Convert.ToDouble(value);
                int sign = Math.Sign(value_c);
                double d = Math.Pow(10, digits);
                double up = Math.Floor(Math.Abs(value_c) * d + 0.5);
                double value_result = sign * (up / d);

                return Convert.ToString(value_result);
            }
            catch { return value; }
        }

        /// <summary>
        /// Adds 0.9 before flooring, so the value moves up to the next step once the dropped part
        /// is at least a tenth of a step; with 0 digits, 7.1 becomes 8 and 7.05 becomes 7, and
        /// negative values mirror this, so -7.1 becomes -8.
        /// </summary>
        private String Mathup(String value, int digits)
        {
            try
            {
                Double value_c = Convert.ToDouble(value);
                int sign = Math.Sign(value_c);
                double d = Math.Pow(10, digits);
                double up = Math.Floor(Math.Abs(value_c) * d + 0.9);
                double value_result = sign * (up / d);

                return Convert.ToString(value_result);
            }
            catch { return value; }
        }

        /// <summary>
        /// Formats a figure as a whole number; with com set to true, it rounds half away from zero
        /// and adds commas, so "1234567.5" becomes "1,234,568", and with false, it uses Mathup with
        /// no commas. Blank or whitespace-only text is returned as is, and a null argument throws
        /// at the Trim call before the try, so the exception reaches the caller.
        /// </summary>
        private String com_clong(String aa, Boolean com)
        {
            if (aa.Trim() == "") { return aa; }
            try
            {
                if (com)
                {
                    return Regex.Replace(Roundup(aa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                }
                else
                {
                    return Mathup(aa, 0);
                }
            }
            catch (System.Exception Ex)
            {
                exception(Ex.ToString());
            }
            return aa;
        }
        #endregion

        #region 이벤트

        // 숫자통화 해제
        public String decom(String str) // 숫자통화 해제
        {
            // Removes every comma, so "1,234,568" becomes "1234568"; other characters are left as
            // they are.
            return str.Replace(",", "");
        }

        // 단축키
        private void DAILY2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Because KeyPreview is on, this runs for keys released anywhere in the form,
            // including inside the date editor.
            if (e.Control) // 컨트롤키
            {
                if (e.KeyCode == Keys.P) // p
                {
                    // Ctrl+P prints the dataset from the last search, just as the preview bar
                    // button does.
                    print_out();
                }
                else if (e.KeyCode == Keys.F) // f
                {
                    // 검색실행
                    Bottun_ok_Click(sender, e);
                }
            }
            else if (e.Alt) // 알트키
            {
            }
            else
            {
                if (e.KeyCode == Keys.F1)
                {
                    // F1 opens probe.chm from the application folder at the keyword index entry
                    // "보고서".
                    Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "보고서");
                }
                else if (e.KeyCode == Keys.F5) // F5
                {
                    // F5 to F9 open the sales, purchase, payment, collection and
                    // deposit/withdrawal slip screens through the main form's menu handler.
                    Main.Menu_click("매출전표");
                }
                else if (e.KeyCode == Keys.F6) // F6
                {
                    Main.Menu_click("매입전표");
                }
                else if (e.KeyCode == Keys.F7) // F7
                {
                    Main.Menu_click("지급전표");
                }
                else if (e.KeyCode == Keys.F8) // F8
                {
                    Main.Menu_click("수금전표");
                }
                else if (e.KeyCode == Keys.F9) // F9
                {
                    Main.Menu_click("입출금전표");
                }
                else if (e.KeyCode == Keys.Escape) // escape
                {
                    // Escape closes the form, which raises FormClosing and notifies the main form.
                    Close();
                }
            }
        }

        // 단축키 - 인쇄
        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same action as Ctrl+P.
            print_out();
        }
        //  새로고침
        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reruns the full search for the date currently in the picker.
            Bottun_ok_Click(sender, e);
        }
        // 폼 종료
        private void DAILY2_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Passes this window's handle so the main form can drop its entry for this form.
            Main.form_close(Handle);
        }
        #endregion

        #region 버튼 클개시

        // 매출현황
        private void Button_sale_Click(object sender, System.EventArgs e)
        {
            // Opens the sales statement screen through the main form, with no extra filter values.
            Main.diagram_show_link("매출명세서", "", "", "");
        }

        // 수금현황
        private void Button_right_Click(object sender, System.EventArgs e)
        {
            Main.diagram_show_link("수금명세서", "", "", "");
        }

        // 매입현황
        private void Button_buy_Click(object sender, System.EventArgs e)
        {
            Main.diagram_show_link("매입명세서", "", "", "");
        }

        // 지급현황
        private void Button_give_Click(object sender, System.EventArgs e)
        {
            Main.diagram_show_link("지급명세서", "", "", "");
        }

        // 견적현황
        private void Button_esti_Click(object sender, System.EventArgs e)
        {
            // The estimate and order screens are opened by menu name instead of through
            // diagram_show_link.
            Main.Menu_click("견적서관리");
        }

        // 발주현황
        private void Button_order_Click(object sender, System.EventArgs e)
        {
            Main.Menu_click("발주서관리");
        }

        // 검색
        private void Bottun_ok_Click(object sender, System.EventArgs e)
        {
            // Shows the wait panel first so it is on screen while the queries run on the UI
            // thread, then repeats the constructor's dataset_run, daily_run and dataset_fill
            // order.
            show_wait();
            dataset_run();
            daily_run();
            dataset_fill();
            // Hides the panel and clears Main.running, which show_wait set.
            Panel_wait.Visible = false;
            Main.running = false;
        }
        #endregion

        #region 텍스트필드 이벤트

        // F12 : 달력 열기
        private void dateTimePicker1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                // Sends the editor a WM_KEYDOWN (0x0100) for virtual key 115, which is F4, the
                // popup key of the DevExpress editors, so F12 opens the calendar; the lParam gives
                // a repeat count of 1 and scan code 0x3E.
                SendMessage(dateTimePicker1.Handle, 0x0100, 115, 4063233);
            }
        }
        #endregion

        #region 예외처리
        /// <summary>
        /// Appends one entry to err.log, which is stored as DataSet XML: the whole file is read, a
        /// row with the current time and the message is added, and the file is written back.
        /// </summary>
        private void exception(String ee) // 예외처리
        {
            try
            {
                DataSet ds_log = new DataSet();
                // With no log file yet, an empty set is started and the table and column are
                // created below.
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + @"\err.log").Exists)
                {
                    ds_log.ReadXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
                }

                // The table and column checks also cover a log file that was read but lacks the
                // expected "log" table or "list" column.
                if (!ds_log.Tables.Contains("log"))
                {
                    ds_log.Tables.Add("log");
                }

                if (!ds_log.Tables["log"].Columns.Contains("list"))
                {
                    ds_log.Tables["log"].Columns.Add("list");
                }

                DataRow dr = ds_log.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds_log.Tables["log"].Rows.Add(dr);

                // WriteXml rewrites the whole file, so the log contains every earlier entry plus
                // the new one.
                ds_log.WriteXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }
        #endregion

        #region 로딩창 Function

        // 로딩창 활성활
        private void show_wait()
        {
            // Centers the panel by assuming a 280-pixel width; for example, a 962-pixel-wide form
            // puts it at x = (962 - 280) / 2 = 341, and forms narrower than 280 pixels place it at
            // x = 10.
            if (this.Size.Width < 280)
            {
                Panel_wait.Location = new System.Drawing.Point(10, Panel_wait.Location.Y);
            }
            else
            {
                Panel_wait.Location = new System.Drawing.Point((this.Size.Width - 280) / 2, Panel_wait.Location.Y);
            }

            Panel_wait.Show();
            // Refresh paints the panel at once, because the work that follows runs on the UI
            // thread and would otherwise delay the paint until it ends.
            Panel_wait.Refresh();
            // Tells the main form that work is in progress; the caller clears the flag when it
            // finishes.
            Main.running = true;
        }

        // 로딩창 그리기
        private void Panel_wait_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws the two wait messages at fixed offsets inside the panel on every paint.
            System.Drawing.Brush b = new System.Drawing.SolidBrush(Color.Black);
            e.Graphics.DrawString("처리중입니다.", this.Font, b, 80, 10);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, b, 50, 28);
        }
        #endregion
    }
}
