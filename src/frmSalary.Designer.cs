using selvalin.UC;

namespace selvalin
{
    partial class frmSalary
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(selvalin.frmSalary));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barbtn_input_salry_user = new DevExpress.XtraBars.BarButtonItem();
            this.barbtn_input_salry_personal = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonPayment = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonPaymentCancel = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonSalaryPrint = new DevExpress.XtraBars.BarButtonItem();
            this.popupPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.PopBtnSalaryPrint = new DevExpress.XtraBars.BarButtonItem();
            this.PopBtnSalaryPersonalPrint = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonSendEmail = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonRateModi = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.linkLbl_charge = new System.Windows.Forms.LinkLabel();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            this.btn_payment_bank = new DevExpress.XtraEditors.SimpleButton();
            this.txt_pay_bank = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnRegisterWebid = new DevExpress.XtraEditors.SimpleButton();
            this.btn_point_reflash = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Point = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_webID = new DevExpress.XtraEditors.LabelControl();
            this.date_payment = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.radioGridBandFix = new DevExpress.XtraEditors.RadioGroup();
            this.btn_inouts = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_search = new DevExpress.XtraEditors.DateEdit();
            this.lbl_salary_month = new DevExpress.XtraEditors.LabelControl();
            this.btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_rate_employ2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_rate_accident = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_rate_employ = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_rate_long = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_rate_health = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_rate_pension = new DevExpress.XtraEditors.LabelControl();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menuitem_allcheck = new System.Windows.Forms.ToolStripMenuItem();
            this.미지급만선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.지급만선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.전체선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_allcheck_cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menuitem_insert = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_fix = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menuitem_payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_payment_cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menuitem_usersalary_fix = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMainView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPayCheck = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpsiCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPaymentYN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUserCd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUserNm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPosition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWorkDay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWorkExtend = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWorkNight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWorkHoliday = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBasePay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPositionPay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExtendPay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNightPay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHolidayPay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOthPay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCost1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCost2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCost3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCost4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCost5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalPay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTaxIncome = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTaxLocal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTaxHealth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTaxLongTerm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTaxPension = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTaxEmploy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTaxAccident = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTaxOth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotal2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotal3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.memo_mail_content = new DevExpress.XtraEditors.MemoEdit();
            this.memo_bigo = new DevExpress.XtraEditors.MemoEdit();
            this.memo_mail_subject = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.chkBigo = new DevExpress.XtraEditors.CheckEdit();
            this.ucTitleLbl2 = new selvalin.UC.ucTitleLbl();
            this.gridMid = new DevExpress.XtraGrid.GridControl();
            this.gridMidView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTaxIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTaxLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTaxHealth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTaxLongTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTaxPension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTaxEmploy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTaxAccident = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTaxOth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.printSalary = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pay_bank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_payment.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGridBandFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_search.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsiCheckEdit)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memo_mail_content.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_bigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_mail_subject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMidView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            this.SuspendLayout();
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
            this.barbtn_input_salry_user,
            this.barbtn_input_salry_personal,
            this.BarButtonDelete,
            this.Context_view,
            this.BarButtonSalaryPrint,
            this.BarButtonSendEmail,
            this.BarButtonPayment,
            this.BarButtonPaymentCancel,
            this.BarButtonRateModi,
            this.PopBtnSalaryPrint,
            this.PopBtnSalaryPersonalPrint});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 33;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(48, 194);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_input_salry_user),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_input_salry_personal),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPayment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPaymentCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonSalaryPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonSendEmail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonRateModi, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash, true)});
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // barbtn_input_salry_user
            // 
            this.barbtn_input_salry_user.Caption = "기초정보등록";
            this.barbtn_input_salry_user.Id = 29;
            this.barbtn_input_salry_user.ImageIndex = 0;
            this.barbtn_input_salry_user.Name = "barbtn_input_salry_user";
            this.barbtn_input_salry_user.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barbtn_input_salry_user.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_input_salry_user_ItemClick);
            // 
            // barbtn_input_salry_personal
            // 
            this.barbtn_input_salry_personal.Caption = "급여등록";
            this.barbtn_input_salry_personal.Id = 13;
            this.barbtn_input_salry_personal.ImageIndex = 1;
            this.barbtn_input_salry_personal.Name = "barbtn_input_salry_personal";
            this.barbtn_input_salry_personal.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barbtn_input_salry_personal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_input_salry_personal_ItemClick);
            // 
            // BarButtonDelete
            // 
            this.BarButtonDelete.Caption = "삭제";
            this.BarButtonDelete.Id = 14;
            this.BarButtonDelete.Name = "BarButtonDelete";
            this.BarButtonDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonPayment
            // 
            this.BarButtonPayment.Caption = "지급처리";
            this.BarButtonPayment.Id = 26;
            this.BarButtonPayment.ImageIndex = 2;
            this.BarButtonPayment.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
            this.BarButtonPayment.ItemAppearance.Normal.Options.UseBackColor = true;
            this.BarButtonPayment.Name = "BarButtonPayment";
            this.BarButtonPayment.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPayment_ItemClick);
            // 
            // BarButtonPaymentCancel
            // 
            this.BarButtonPaymentCancel.Caption = "지급취소";
            this.BarButtonPaymentCancel.Id = 27;
            this.BarButtonPaymentCancel.ImageIndex = 3;
            this.BarButtonPaymentCancel.Name = "BarButtonPaymentCancel";
            this.BarButtonPaymentCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPaymentCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPaymentCancel_ItemClick);
            // 
            // BarButtonSalaryPrint
            // 
            this.BarButtonSalaryPrint.ActAsDropDown = true;
            this.BarButtonSalaryPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarButtonSalaryPrint.Caption = "출력하기";
            this.BarButtonSalaryPrint.DropDownControl = this.popupPrint;
            this.BarButtonSalaryPrint.Id = 22;
            this.BarButtonSalaryPrint.ImageIndex = 4;
            this.BarButtonSalaryPrint.Name = "BarButtonSalaryPrint";
            this.BarButtonSalaryPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupPrint
            // 
            this.popupPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnSalaryPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.PopBtnSalaryPersonalPrint)});
            this.popupPrint.Manager = this.barManager1;
            this.popupPrint.Name = "popupPrint";
            // 
            // PopBtnSalaryPrint
            // 
            this.PopBtnSalaryPrint.Caption = "급여대장";
            this.PopBtnSalaryPrint.Id = 31;
            this.PopBtnSalaryPrint.Name = "PopBtnSalaryPrint";
            this.PopBtnSalaryPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnSalaryPrint_ItemClick);
            // 
            // PopBtnSalaryPersonalPrint
            // 
            this.PopBtnSalaryPersonalPrint.Caption = "선택 급여명세서";
            this.PopBtnSalaryPersonalPrint.Id = 32;
            this.PopBtnSalaryPersonalPrint.Name = "PopBtnSalaryPersonalPrint";
            this.PopBtnSalaryPersonalPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PopBtnSalaryPersonalPrint_ItemClick);
            // 
            // BarButtonSendEmail
            // 
            this.BarButtonSendEmail.Caption = "메일전송";
            this.BarButtonSendEmail.Id = 23;
            this.BarButtonSendEmail.ImageIndex = 5;
            this.BarButtonSendEmail.Name = "BarButtonSendEmail";
            this.BarButtonSendEmail.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonSendEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonSendEmail_ItemClick);
            // 
            // BarButtonRateModi
            // 
            this.BarButtonRateModi.Caption = "환경설정";
            this.BarButtonRateModi.Id = 28;
            this.BarButtonRateModi.ImageIndex = 6;
            this.BarButtonRateModi.Name = "BarButtonRateModi";
            this.BarButtonRateModi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonRateModi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonRateModi_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 7;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1008, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 711);
            this.barDockControl2.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 671);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1008, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 671);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "1.png");
            this.imageList1.Images.SetKeyName(1, "2.png");
            this.imageList1.Images.SetKeyName(2, "3.png");
            this.imageList1.Images.SetKeyName(3, "4.png");
            this.imageList1.Images.SetKeyName(4, "5.png");
            this.imageList1.Images.SetKeyName(5, "6.png");
            this.imageList1.Images.SetKeyName(6, "7.png");
            this.imageList1.Images.SetKeyName(7, "8.png");
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시할내용";
            this.Context_view.Id = 16;
            this.Context_view.Name = "Context_view";
            // 
            // panel1
            // 
            this.panel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.Controls.Add(this.linkLbl_charge);
            this.panel1.Controls.Add(this.ucTitleLbl1);
            this.panel1.Controls.Add(this.btn_payment_bank);
            this.panel1.Controls.Add(this.txt_pay_bank);
            this.panel1.Controls.Add(this.groupControl3);
            this.panel1.Controls.Add(this.date_payment);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.radioGridBandFix);
            this.panel1.Controls.Add(this.btn_inouts);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.date_search);
            this.panel1.Controls.Add(this.lbl_salary_month);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.groupControl2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 86);
            this.panel1.TabIndex = 137;
            // 
            // linkLbl_charge
            // 
            this.linkLbl_charge.AutoSize = true;
            this.linkLbl_charge.Font = new System.Drawing.Font("굴림", 9F);
            this.linkLbl_charge.Location = new System.Drawing.Point(921, 6);
            this.linkLbl_charge.Name = "linkLbl_charge";
            this.linkLbl_charge.Size = new System.Drawing.Size(53, 12);
            this.linkLbl_charge.TabIndex = 178;
            this.linkLbl_charge.TabStop = true;
            this.linkLbl_charge.Text = "충전하기";
            this.linkLbl_charge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLbl_charge_LinkClicked);
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "포인트 정보";
            this.ucTitleLbl1.Location = new System.Drawing.Point(770, 6);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(120, 12);
            this.ucTitleLbl1.TabIndex = 177;
            // 
            // btn_payment_bank
            // 
            this.btn_payment_bank.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_payment_bank.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_payment_bank.Appearance.Options.UseFont = true;
            this.btn_payment_bank.Appearance.Options.UseForeColor = true;
            this.btn_payment_bank.Location = new System.Drawing.Point(342, 32);
            this.btn_payment_bank.Name = "btn_payment_bank";
            this.btn_payment_bank.Size = new System.Drawing.Size(20, 22);
            this.btn_payment_bank.TabIndex = 176;
            this.btn_payment_bank.Text = "...";
            this.btn_payment_bank.Click += new System.EventHandler(this.btn_payment_bank_Click);
            // 
            // txt_pay_bank
            // 
            this.txt_pay_bank.Location = new System.Drawing.Point(111, 34);
            this.txt_pay_bank.MenuManager = this.barManager1;
            this.txt_pay_bank.Name = "txt_pay_bank";
            this.txt_pay_bank.Properties.AllowFocused = false;
            this.txt_pay_bank.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_pay_bank.Properties.Appearance.Options.UseFont = true;
            this.txt_pay_bank.Properties.ReadOnly = true;
            this.txt_pay_bank.Size = new System.Drawing.Size(226, 18);
            this.txt_pay_bank.TabIndex = 175;
            // 
            // groupControl3
            // 
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.btnRegisterWebid);
            this.groupControl3.Controls.Add(this.btn_point_reflash);
            this.groupControl3.Controls.Add(this.lbl_Point);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.lbl_webID);
            this.groupControl3.Location = new System.Drawing.Point(770, 22);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(204, 47);
            this.groupControl3.TabIndex = 174;
            // 
            // btnRegisterWebid
            // 
            this.btnRegisterWebid.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnRegisterWebid.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRegisterWebid.Appearance.Options.UseFont = true;
            this.btnRegisterWebid.Appearance.Options.UseForeColor = true;
            this.btnRegisterWebid.Location = new System.Drawing.Point(66, 2);
            this.btnRegisterWebid.Name = "btnRegisterWebid";
            this.btnRegisterWebid.Size = new System.Drawing.Size(112, 22);
            this.btnRegisterWebid.TabIndex = 214;
            this.btnRegisterWebid.Text = "웹아이디 등록하기";
            this.btnRegisterWebid.Visible = false;
            this.btnRegisterWebid.Click += new System.EventHandler(this.btnRegisterWebid_Click);
            // 
            // btn_point_reflash
            // 
            this.btn_point_reflash.AllowFocus = false;
            this.btn_point_reflash.Image = ((System.Drawing.Image)(resources.GetObject("btn_point_reflash.Image")));
            this.btn_point_reflash.Location = new System.Drawing.Point(216, 21);
            this.btn_point_reflash.Name = "btn_point_reflash";
            this.btn_point_reflash.Size = new System.Drawing.Size(23, 23);
            this.btn_point_reflash.TabIndex = 213;
            this.btn_point_reflash.Visible = false;
            this.btn_point_reflash.Click += new System.EventHandler(this.btn_point_reflash_Click);
            // 
            // lbl_Point
            // 
            this.lbl_Point.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_Point.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lbl_Point.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_Point.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Point.Location = new System.Drawing.Point(94, 29);
            this.lbl_Point.Name = "lbl_Point";
            this.lbl_Point.Size = new System.Drawing.Size(102, 12);
            this.lbl_Point.TabIndex = 162;
            this.lbl_Point.Text = "0 ";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.Location = new System.Drawing.Point(8, 8);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 12);
            this.labelControl14.TabIndex = 159;
            this.labelControl14.Text = "웹아이디:";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.Location = new System.Drawing.Point(8, 29);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(80, 12);
            this.labelControl18.TabIndex = 157;
            this.labelControl18.Text = "충전된 포인트:";
            // 
            // lbl_webID
            // 
            this.lbl_webID.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_webID.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lbl_webID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_webID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_webID.Location = new System.Drawing.Point(66, 8);
            this.lbl_webID.Name = "lbl_webID";
            this.lbl_webID.Size = new System.Drawing.Size(130, 12);
            this.lbl_webID.TabIndex = 160;
            // 
            // date_payment
            // 
            this.date_payment.EditValue = new System.DateTime(2016, 3, 23, 16, 38, 5, 0);
            this.date_payment.Location = new System.Drawing.Point(111, 60);
            this.date_payment.Name = "date_payment";
            this.date_payment.Properties.AllowMouseWheel = false;
            this.date_payment.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.date_payment.Properties.Appearance.Options.UseFont = true;
            this.date_payment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_payment.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.date_payment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.date_payment.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.date_payment.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.date_payment.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.date_payment.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_payment.Size = new System.Drawing.Size(140, 18);
            this.date_payment.TabIndex = 172;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(1064, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 12);
            this.labelControl3.TabIndex = 168;
            this.labelControl3.Text = "틀고정: ";
            this.labelControl3.Visible = false;
            // 
            // radioGridBandFix
            // 
            this.radioGridBandFix.Location = new System.Drawing.Point(1114, 9);
            this.radioGridBandFix.MenuManager = this.barManager1;
            this.radioGridBandFix.Name = "radioGridBandFix";
            this.radioGridBandFix.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.radioGridBandFix.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.radioGridBandFix.Properties.Appearance.Options.UseBackColor = true;
            this.radioGridBandFix.Properties.Appearance.Options.UseFont = true;
            this.radioGridBandFix.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "지급내역 (과세)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "지급내역 (비과세)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "지급총액")});
            this.radioGridBandFix.Properties.LookAndFeel.SkinName = "VS2010";
            this.radioGridBandFix.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.radioGridBandFix.Size = new System.Drawing.Size(136, 59);
            this.radioGridBandFix.TabIndex = 167;
            this.radioGridBandFix.Visible = false;
            this.radioGridBandFix.SelectedIndexChanged += new System.EventHandler(this.radioGridBandFix_SelectedIndexChanged);
            // 
            // btn_inouts
            // 
            this.btn_inouts.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_inouts.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_inouts.Appearance.Options.UseFont = true;
            this.btn_inouts.Appearance.Options.UseForeColor = true;
            this.btn_inouts.Location = new System.Drawing.Point(266, 58);
            this.btn_inouts.Name = "btn_inouts";
            this.btn_inouts.Size = new System.Drawing.Size(96, 22);
            this.btn_inouts.TabIndex = 7;
            this.btn_inouts.Text = "입출금전표생성";
            this.btn_inouts.Click += new System.EventHandler(this.btn_inouts_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(8, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 12);
            this.labelControl2.TabIndex = 166;
            this.labelControl2.Text = "지급계좌정보:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(8, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 12);
            this.labelControl1.TabIndex = 165;
            this.labelControl1.Text = "지급일자:";
            // 
            // date_search
            // 
            this.date_search.EditValue = new System.DateTime(2016, 3, 23, 16, 38, 5, 0);
            this.date_search.Location = new System.Drawing.Point(111, 8);
            this.date_search.Name = "date_search";
            this.date_search.Properties.AllowMouseWheel = false;
            this.date_search.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.date_search.Properties.Appearance.Options.UseFont = true;
            this.date_search.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_search.Properties.DisplayFormat.FormatString = "yyyy년 MM월";
            this.date_search.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_search.Properties.EditFormat.FormatString = "yyyy년 MM월";
            this.date_search.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_search.Properties.Mask.EditMask = "yyyy년 MM월";
            this.date_search.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.date_search.Properties.ShowToday = false;
            this.date_search.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_search.Size = new System.Drawing.Size(140, 18);
            this.date_search.TabIndex = 5;
            this.date_search.Popup += new System.EventHandler(this.date_search_Popup);
            // 
            // lbl_salary_month
            // 
            this.lbl_salary_month.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_salary_month.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lbl_salary_month.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_salary_month.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_salary_month.Location = new System.Drawing.Point(8, 11);
            this.lbl_salary_month.Name = "lbl_salary_month";
            this.lbl_salary_month.Size = new System.Drawing.Size(100, 12);
            this.lbl_salary_month.TabIndex = 3;
            this.lbl_salary_month.Text = "기준급여월:";
            // 
            // btn_search
            // 
            this.btn_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_search.Appearance.Options.UseFont = true;
            this.btn_search.Appearance.Options.UseForeColor = true;
            this.btn_search.Location = new System.Drawing.Point(266, 6);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(96, 22);
            this.btn_search.TabIndex = 2;
            this.btn_search.Text = "검 색(&F)";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.lbl_rate_employ2);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.lbl_rate_accident);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.lbl_rate_employ);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.lbl_rate_long);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.lbl_rate_health);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.lbl_rate_pension);
            this.groupControl2.Location = new System.Drawing.Point(1297, 9);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(415, 60);
            this.groupControl2.TabIndex = 173;
            this.groupControl2.Text = "요율(근로자)";
            this.groupControl2.Visible = false;
            // 
            // lbl_rate_employ2
            // 
            this.lbl_rate_employ2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_rate_employ2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.lbl_rate_employ2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_rate_employ2.Location = new System.Drawing.Point(204, 39);
            this.lbl_rate_employ2.Name = "lbl_rate_employ2";
            this.lbl_rate_employ2.Size = new System.Drawing.Size(0, 12);
            this.lbl_rate_employ2.TabIndex = 171;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.Location = new System.Drawing.Point(11, 21);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 12);
            this.labelControl12.TabIndex = 159;
            this.labelControl12.Text = "국민연금:";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.Location = new System.Drawing.Point(134, 39);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(64, 12);
            this.labelControl17.TabIndex = 170;
            this.labelControl17.Text = "고용안정화:";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.Location = new System.Drawing.Point(146, 21);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 12);
            this.labelControl13.TabIndex = 157;
            this.labelControl13.Text = "건강보험:";
            // 
            // lbl_rate_accident
            // 
            this.lbl_rate_accident.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lbl_rate_accident.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.lbl_rate_accident.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_rate_accident.Location = new System.Drawing.Point(339, 39);
            this.lbl_rate_accident.Name = "lbl_rate_accident";
            this.lbl_rate_accident.Size = new System.Drawing.Size(0, 12);
            this.lbl_rate_accident.TabIndex = 169;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
