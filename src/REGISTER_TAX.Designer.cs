namespace selvalin
{
    partial class REGISTER_TAX
    {

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REGISTER_TAX));
            this.Datetime_start = new DevExpress.XtraEditors.DateEdit();
            this.Datetime_end = new DevExpress.XtraEditors.DateEdit();
            this.Button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.panelSearch = new DevExpress.XtraEditors.PanelControl();
            this.linkLbl_charge = new System.Windows.Forms.LinkLabel();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            this.panel_test = new System.Windows.Forms.Panel();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.Toolbar3 = new DevExpress.XtraBars.Bar();
            this.BarButtonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.popupAdd = new DevExpress.XtraBars.PopupMenu();
            this.barButtonrtaxAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonrtaxM2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonrtaxM3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonrtaxM4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonrtaxM1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonrtaxM5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonrtaxM6 = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonModify = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonView = new DevExpress.XtraBars.BarButtonItem();
            this.popupView = new DevExpress.XtraBars.PopupMenu();
            this.BarButtonWidth = new DevExpress.XtraBars.BarButtonItem();
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.popupPreview = new DevExpress.XtraBars.PopupMenu();
            this.barButtonPreviewList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPreviewTax = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonTranSubmit = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonEtaxSubmit = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonEtaxWeb = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSame = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPreview2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPreviewTran = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.popupContainerState = new DevExpress.XtraEditors.PopupContainerControl();
            this.chkOfficeNo = new DevExpress.XtraEditors.CheckEdit();
            this.chkOfficeOpen = new DevExpress.XtraEditors.CheckEdit();
            this.popupContainerTran = new DevExpress.XtraEditors.PopupContainerControl();
            this.chkStateNo = new DevExpress.XtraEditors.CheckEdit();
            this.chkStateProcess = new DevExpress.XtraEditors.CheckEdit();
            this.chkStateSend = new DevExpress.XtraEditors.CheckEdit();
            this.chkStateError = new DevExpress.XtraEditors.CheckEdit();
            this.popupState = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupTran = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupTax = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerTax = new DevExpress.XtraEditors.PopupContainerControl();
            this.chkTaxNormal = new DevExpress.XtraEditors.CheckEdit();
            this.chkTaxSmall = new DevExpress.XtraEditors.CheckEdit();
            this.popupContainerType = new DevExpress.XtraEditors.PopupContainerControl();
            this.chkTypeNor = new DevExpress.XtraEditors.CheckEdit();
            this.chkTypeNorRe = new DevExpress.XtraEditors.CheckEdit();
            this.chkTypeZero = new DevExpress.XtraEditors.CheckEdit();
            this.chkTypeZeroRe = new DevExpress.XtraEditors.CheckEdit();
            this.popupType = new DevExpress.XtraEditors.PopupContainerEdit();
            this.groupEtax = new DevExpress.XtraEditors.GroupControl();
            this.btnRegisterWebid = new DevExpress.XtraEditors.SimpleButton();
            this.lblEtaxCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblEtaxId = new DevExpress.XtraEditors.LabelControl();
            this.labeltax1 = new DevExpress.XtraEditors.LabelControl();
            this.Button_quick = new DevExpress.XtraEditors.SimpleButton();
            this.Button_31 = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_01 = new DevExpress.XtraEditors.TextEdit();
            this.Listbox_01 = new System.Windows.Forms.ListBox();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.imageList3 = new System.Windows.Forms.ImageList();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.SubMenu = new System.Windows.Forms.ContextMenuStrip();
            this.Menuitem_insert = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_fix = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_del = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Menuitem_CheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_insertRe = new System.Windows.Forms.ToolStripMenuItem();
            this.기재사항착오정정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.공급가액변동ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.재화의환입ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.계약의해제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.내국신용장등사후개설ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.착오에의한이중발급ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gviewMain = new selvalin.MyGridView();
            this.columCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.printProduct = new DevExpress.XtraPrinting.PrintingSystem();
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.popupPreviewTran = new DevExpress.XtraBars.PopupMenu();
            this.btnContextSearch = new DevExpress.XtraEditors.CheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            this.panel_test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerState)).BeginInit();
            this.popupContainerState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOfficeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOfficeOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerTran)).BeginInit();
            this.popupContainerTran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerTax)).BeginInit();
            this.popupContainerTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxNormal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxSmall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerType)).BeginInit();
            this.popupContainerType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTypeNor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTypeNorRe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTypeZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTypeZeroRe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEtax)).BeginInit();
            this.groupEtax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.SubMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPreviewTran)).BeginInit();
            this.SuspendLayout();
            // 
            // Datetime_start
            // 
            this.Datetime_start.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_start.Location = new System.Drawing.Point(111, 8);
            this.Datetime_start.Name = "Datetime_start";
            this.Datetime_start.Properties.AllowMouseWheel = false;
            this.Datetime_start.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Datetime_start.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Datetime_start.Properties.Appearance.Options.UseFont = true;
            this.Datetime_start.Properties.Appearance.Options.UseForeColor = true;
            this.Datetime_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_start.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_start.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_start.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Datetime_start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_start.Size = new System.Drawing.Size(140, 18);
            this.Datetime_start.TabIndex = 0;
            this.Datetime_start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_start_KeyPress);
            this.Datetime_start.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datetime_start_KeyUp);
            // 
            // Datetime_end
            // 
            this.Datetime_end.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_end.Location = new System.Drawing.Point(257, 8);
            this.Datetime_end.Name = "Datetime_end";
            this.Datetime_end.Properties.AllowMouseWheel = false;
            this.Datetime_end.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Datetime_end.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Datetime_end.Properties.Appearance.Options.UseFont = true;
            this.Datetime_end.Properties.Appearance.Options.UseForeColor = true;
            this.Datetime_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_end.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_end.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_end.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Datetime_end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_end.Size = new System.Drawing.Size(140, 18);
            this.Datetime_end.TabIndex = 1;
            this.Datetime_end.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datetime_end_KeyPress);
            this.Datetime_end.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Datetime_start_KeyUp);
            // 
            // Button_ok
            // 
            this.Button_ok.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_ok.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Appearance.Options.UseForeColor = true;
            this.Button_ok.Location = new System.Drawing.Point(412, 82);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new System.Drawing.Size(75, 22);
            this.Button_ok.TabIndex = 3;
            this.Button_ok.Text = "검 색(&F)";
            this.Button_ok.Click += new System.EventHandler(this.Button_ok_Click);
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "검색기간:";
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.linkLbl_charge);
            this.panelSearch.Controls.Add(this.ucTitleLbl1);
            this.panelSearch.Controls.Add(this.panel_test);
            this.panelSearch.Controls.Add(this.popupContainerState);
            this.panelSearch.Controls.Add(this.popupContainerTran);
            this.panelSearch.Controls.Add(this.popupState);
            this.panelSearch.Controls.Add(this.popupTran);
            this.panelSearch.Controls.Add(this.popupTax);
            this.panelSearch.Controls.Add(this.popupContainerTax);
            this.panelSearch.Controls.Add(this.popupContainerType);
            this.panelSearch.Controls.Add(this.popupType);
            this.panelSearch.Controls.Add(this.groupEtax);
            this.panelSearch.Controls.Add(this.labeltax1);
            this.panelSearch.Controls.Add(this.Button_quick);
            this.panelSearch.Controls.Add(this.Button_31);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.Button_ok);
            this.panelSearch.Controls.Add(this.Datetime_start);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.Datetime_end);
            this.panelSearch.Controls.Add(this.Textbox_01);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 40);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1213, 129);
            this.panelSearch.TabIndex = 57;
            // 
            // linkLbl_charge
            //
            this.linkLbl_charge.AutoSize = true;
            this.linkLbl_charge.Font = new System.Drawing.Font("굴림", 9F);
            this.linkLbl_charge.Location = new System.Drawing.Point(745, 6);
            this.linkLbl_charge.Name = "linkLbl_charge";
            this.linkLbl_charge.Size = new System.Drawing.Size(53, 12);
            this.linkLbl_charge.TabIndex = 218;
            this.linkLbl_charge.TabStop = true;
            this.linkLbl_charge.Text = "충전하기";
            this.linkLbl_charge.Visible = false;
            this.linkLbl_charge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLbl_charge_LinkClicked);
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.ucTitleLbl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Appearance.Options.UseFont = true;
            this.ucTitleLbl1.Bind_Text = "포인트 정보";
            this.ucTitleLbl1.Location = new System.Drawing.Point(594, 6);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.MaximumSize = new System.Drawing.Size(0, 14);
            this.ucTitleLbl1.MinimumSize = new System.Drawing.Size(200, 14);
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(200, 14);
            this.ucTitleLbl1.TabIndex = 179;
            this.ucTitleLbl1.Visible = false;
            // 
            // panel_test
            // 
            this.panel_test.Controls.Add(this.simpleButton3);
            this.panel_test.Controls.Add(this.simpleButton2);
            this.panel_test.Controls.Add(this.lookUpEdit1);
            this.panel_test.Controls.Add(this.simpleButton1);
            this.panel_test.Controls.Add(this.lookUpEdit2);
            this.panel_test.Location = new System.Drawing.Point(810, 10);
            this.panel_test.Name = "panel_test";
            this.panel_test.Size = new System.Drawing.Size(267, 58);
            this.panel_test.TabIndex = 217;
            this.panel_test.Visible = false;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Appearance.Options.UseForeColor = true;
            this.simpleButton3.Location = new System.Drawing.Point(88, 26);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(81, 24);
            this.simpleButton3.TabIndex = 217;
            this.simpleButton3.Text = "작성(매입)";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.Location = new System.Drawing.Point(168, 1);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(96, 24);
            this.simpleButton2.TabIndex = 216;
            this.simpleButton2.Text = "수정선택창";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(60, 3);
            this.lookUpEdit1.MenuManager = this.barManager1;
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Size = new System.Drawing.Size(100, 20);
            this.lookUpEdit1.TabIndex = 214;
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.Toolbar3});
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
            this.BarButtonView,
            this.BarButtonAdd,
            this.BarButtonModify,
            this.BarButtonDelete,
            this.barSubItem1,
            this.btnNew,
            this.btnSame,
            this.BarButtonEtaxSubmit,
            this.BarButtonEtaxWeb,
            this.Context_view,
            this.BarButtonTranSubmit,
            this.barButtonPreviewList,
            this.barButtonPreviewTax,
            this.barButtonrtaxAdd,
            this.barButtonrtaxM1,
            this.barButtonrtaxM2,
            this.barButtonrtaxM3,
            this.barButtonrtaxM4,
            this.barButtonrtaxM5,
            this.barButtonrtaxM6,
            this.barSubItem2,
            this.BarButtonWidth,
            this.barButtonPreview2,
            this.barButtonPreviewTran});
            this.barManager1.MainMenu = this.Toolbar3;
            this.barManager1.MaxItemId = 48;
            // 
            // Toolbar3
            // 
            this.Toolbar3.BarName = "Main menu";
            this.Toolbar3.DockCol = 0;
            this.Toolbar3.DockRow = 0;
            this.Toolbar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.Toolbar3.FloatLocation = new System.Drawing.Point(48, 194);
            this.Toolbar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonView),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTranSubmit),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonEtaxSubmit),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonEtaxWeb)});
            this.Toolbar3.OptionsBar.AllowQuickCustomization = false;
            this.Toolbar3.OptionsBar.DrawDragBorder = false;
            this.Toolbar3.Text = "Main menu";
            // 
            // BarButtonAdd
            // 
            this.BarButtonAdd.ActAsDropDown = true;
            this.BarButtonAdd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarButtonAdd.Caption = "등록";
            this.BarButtonAdd.DropDownControl = this.popupAdd;
            this.BarButtonAdd.Id = 12;
            this.BarButtonAdd.ImageIndex = 2;
            this.BarButtonAdd.Name = "BarButtonAdd";
            this.BarButtonAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupAdd
            // 
            this.popupAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonrtaxAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.popupAdd.Manager = this.barManager1;
            this.popupAdd.Name = "popupAdd";
            // 
            // barButtonrtaxAdd
            // 
            this.barButtonrtaxAdd.Caption = "세금계산서";
            this.barButtonrtaxAdd.Id = 34;
            this.barButtonrtaxAdd.Name = "barButtonrtaxAdd";
            this.barButtonrtaxAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_insert_Click);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "수정세금계산서";
            this.barSubItem2.Id = 44;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonrtaxM2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonrtaxM3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonrtaxM4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonrtaxM1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonrtaxM5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonrtaxM6)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonrtaxM2
            // 
            this.barButtonrtaxM2.Caption = "기재사항 착오 정정";
            this.barButtonrtaxM2.Id = 39;
            this.barButtonrtaxM2.Name = "barButtonrtaxM2";
            this.barButtonrtaxM2.Tag = "01";
            this.barButtonrtaxM2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonrtaxM_ItemClick);
            // 
            // barButtonrtaxM3
            // 
            this.barButtonrtaxM3.Caption = "공급가액의 변동";
            this.barButtonrtaxM3.Id = 40;
            this.barButtonrtaxM3.Name = "barButtonrtaxM3";
            this.barButtonrtaxM3.Tag = "02";
            this.barButtonrtaxM3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonrtaxM_ItemClick);
            // 
            // barButtonrtaxM4
            // 
            this.barButtonrtaxM4.Caption = "재화의 환입";
            this.barButtonrtaxM4.Id = 41;
            this.barButtonrtaxM4.Name = "barButtonrtaxM4";
            this.barButtonrtaxM4.Tag = "03";
            this.barButtonrtaxM4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonrtaxM_ItemClick);
            // 
            // barButtonrtaxM1
            // 
            this.barButtonrtaxM1.Caption = "계약의해지";
            this.barButtonrtaxM1.Id = 38;
            this.barButtonrtaxM1.Name = "barButtonrtaxM1";
            this.barButtonrtaxM1.Tag = "04";
            this.barButtonrtaxM1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonrtaxM_ItemClick);
            // 
            // barButtonrtaxM5
            // 
            this.barButtonrtaxM5.Caption = "내국신용장 등 사후 개설";
            this.barButtonrtaxM5.Id = 42;
            this.barButtonrtaxM5.Name = "barButtonrtaxM5";
            this.barButtonrtaxM5.Tag = "05";
            this.barButtonrtaxM5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonrtaxM_ItemClick);
            // 
            // barButtonrtaxM6
            // 
            this.barButtonrtaxM6.Caption = "착오에의한 이중발급";
            this.barButtonrtaxM6.Id = 43;
            this.barButtonrtaxM6.Name = "barButtonrtaxM6";
            this.barButtonrtaxM6.Tag = "06";
            this.barButtonrtaxM6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonrtaxM_ItemClick);
            // 
            // BarButtonModify
            // 
            this.BarButtonModify.Caption = "수정";
            this.BarButtonModify.Id = 13;
            this.BarButtonModify.ImageIndex = 3;
            this.BarButtonModify.Name = "BarButtonModify";
            this.BarButtonModify.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_fix_Click);
            // 
            // BarButtonDelete
            // 
            this.BarButtonDelete.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BarButtonDelete.Caption = "삭제";
            this.BarButtonDelete.Id = 14;
            this.BarButtonDelete.ImageIndex = 1;
            this.BarButtonDelete.Name = "BarButtonDelete";
            this.BarButtonDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_del_Click);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_reflash_Click);
            // 
            // BarButtonView
            // 
            this.BarButtonView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarButtonView.Caption = "표시항목";
            this.BarButtonView.DropDownControl = this.popupView;
            this.BarButtonView.Id = 4;
            this.BarButtonView.ImageIndex = 6;
            this.BarButtonView.Name = "BarButtonView";
            this.BarButtonView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonView_ItemClick);
            // 
            // popupView
            // 
            this.popupView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.Context_view)});
            this.popupView.Manager = this.barManager1;
            this.popupView.Name = "popupView";
            // 
            // BarButtonWidth
            // 
            this.BarButtonWidth.Caption = "자동조절(F3)";
            this.BarButtonWidth.Id = 45;
            this.BarButtonWidth.Name = "BarButtonWidth";
            this.BarButtonWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonWidth_ItemClick);
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시항목";
            this.Context_view.Id = 23;
            this.Context_view.Name = "Context_view";
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.ActAsDropDown = true;
            this.BarButtonPreview.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.DropDownControl = this.popupPreview;
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 4;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupPreview
            // 
            this.popupPreview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPreviewList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPreviewTax)});
            this.popupPreview.Manager = this.barManager1;
            this.popupPreview.Name = "popupPreview";
            // 
            // barButtonPreviewList
            // 
            this.barButtonPreviewList.Caption = "발행리스트";
            this.barButtonPreviewList.Id = 32;
            this.barButtonPreviewList.Name = "barButtonPreviewList";
            this.barButtonPreviewList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_preview_Click);
            // 
            // barButtonPreviewTax
            // 
            this.barButtonPreviewTax.Caption = "세금계산서";
            this.barButtonPreviewTax.Id = 33;
            this.barButtonPreviewTax.Name = "barButtonPreviewTax";
            this.barButtonPreviewTax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEtaxPreview_ItemClick);
            // 
            // BarButtonTranSubmit
            // 
            this.BarButtonTranSubmit.Caption = "거래명세서 전송";
            this.BarButtonTranSubmit.Id = 24;
            this.BarButtonTranSubmit.ImageIndex = 7;
            this.BarButtonTranSubmit.Name = "BarButtonTranSubmit";
            this.BarButtonTranSubmit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonTranSubmit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonTranSubmit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonTranSubmit_ItemClick);
            // 
            // BarButtonEtaxSubmit
            // 
            this.BarButtonEtaxSubmit.Caption = "국세청전송(전자발행)";
            this.BarButtonEtaxSubmit.Id = 21;
            this.BarButtonEtaxSubmit.ImageIndex = 7;
            this.BarButtonEtaxSubmit.Name = "BarButtonEtaxSubmit";
            this.BarButtonEtaxSubmit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonEtaxSubmit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEtaxSubmit_ItemClick);
            // 
            // BarButtonEtaxWeb
            // 
            this.BarButtonEtaxWeb.Caption = "전자세금계산서 홈";
            this.BarButtonEtaxWeb.Id = 22;
            this.BarButtonEtaxWeb.ImageIndex = 8;
            this.BarButtonEtaxWeb.Name = "BarButtonEtaxWeb";
            this.BarButtonEtaxWeb.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonEtaxWeb.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonEtaxWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEtaxWeb_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1213, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 643);
            this.barDockControl2.Size = new System.Drawing.Size(1213, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 603);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1213, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 603);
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
            this.imageList1.Images.SetKeyName(7, "icon_89_b.png");
            this.imageList1.Images.SetKeyName(8, "Publish_32x32.png");
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "표시할내용";
            this.barSubItem1.Id = 16;
            this.barSubItem1.Name = "barSubItem1";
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
            // barButtonPreview2
            // 
            this.barButtonPreview2.Caption = "발행리스트";
            this.barButtonPreview2.Id = 46;
            this.barButtonPreview2.Name = "barButtonPreview2";
            this.barButtonPreview2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.item_preview_Click);
            // 
            // barButtonPreviewTran
            // 
            this.barButtonPreviewTran.Caption = "거래명세서(선택출력)";
            this.barButtonPreviewTran.Id = 47;
            this.barButtonPreviewTran.Name = "barButtonPreviewTran";
            this.barButtonPreviewTran.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPreviewTran_ItemClick);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(1, 26);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(81, 24);
            this.simpleButton1.TabIndex = 215;
            this.simpleButton1.Text = "작성(매출)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.Location = new System.Drawing.Point(2, 3);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Size = new System.Drawing.Size(52, 20);
            this.lookUpEdit2.TabIndex = 213;
            this.lookUpEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpEdit2_EditValueChanging);
            // 
            // popupContainerState
            // 
            this.popupContainerState.Appearance.BackColor = System.Drawing.Color.White;
            this.popupContainerState.Appearance.Options.UseBackColor = true;
            this.popupContainerState.AutoSize = true;
            this.popupContainerState.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupContainerState.Controls.Add(this.chkOfficeNo);
            this.popupContainerState.Controls.Add(this.chkOfficeOpen);
            this.popupContainerState.Location = new System.Drawing.Point(919, 128);
            this.popupContainerState.LookAndFeel.SkinName = "VS2010";
            this.popupContainerState.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupContainerState.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupContainerState.Name = "popupContainerState";
            this.popupContainerState.Size = new System.Drawing.Size(122, 65);
            this.popupContainerState.TabIndex = 212;
            this.popupContainerState.UseDisabledStatePainter = false;
            // 
            // chkOfficeNo
            // 
            this.chkOfficeNo.EditValue = true;
            this.chkOfficeNo.Location = new System.Drawing.Point(10, 10);
            this.chkOfficeNo.Name = "chkOfficeNo";
            this.chkOfficeNo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkOfficeNo.Properties.Appearance.Options.UseFont = true;
            this.chkOfficeNo.Properties.Caption = "미개봉(999)";
            this.chkOfficeNo.Size = new System.Drawing.Size(105, 19);
            this.chkOfficeNo.TabIndex = 137;
            this.chkOfficeNo.Tag = "";
            this.chkOfficeNo.ToolTip = "미개봉";
            this.chkOfficeNo.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // chkOfficeOpen
            // 
            this.chkOfficeOpen.EditValue = true;
            this.chkOfficeOpen.Location = new System.Drawing.Point(10, 35);
            this.chkOfficeOpen.Name = "chkOfficeOpen";
            this.chkOfficeOpen.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkOfficeOpen.Properties.Appearance.Options.UseFont = true;
            this.chkOfficeOpen.Properties.Caption = "개봉(999)";
            this.chkOfficeOpen.Size = new System.Drawing.Size(85, 19);
            this.chkOfficeOpen.TabIndex = 138;
            this.chkOfficeOpen.Tag = "";
            this.chkOfficeOpen.ToolTip = "개봉";
            this.chkOfficeOpen.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // popupContainerTran
            // 
            this.popupContainerTran.Appearance.BackColor = System.Drawing.Color.White;
            this.popupContainerTran.Appearance.Options.UseBackColor = true;
            this.popupContainerTran.AutoSize = true;
            this.popupContainerTran.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupContainerTran.Controls.Add(this.chkStateNo);
            this.popupContainerTran.Controls.Add(this.chkStateProcess);
            this.popupContainerTran.Controls.Add(this.chkStateSend);
            this.popupContainerTran.Controls.Add(this.chkStateError);
            this.popupContainerTran.Location = new System.Drawing.Point(710, 119);
            this.popupContainerTran.LookAndFeel.SkinName = "VS2010";
            this.popupContainerTran.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupContainerTran.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupContainerTran.Name = "popupContainerTran";
            this.popupContainerTran.Size = new System.Drawing.Size(135, 112);
            this.popupContainerTran.TabIndex = 211;
            this.popupContainerTran.UseDisabledStatePainter = false;
            // 
            // chkStateNo
            // 
            this.chkStateNo.EditValue = true;
            this.chkStateNo.Location = new System.Drawing.Point(10, 10);
            this.chkStateNo.Name = "chkStateNo";
            this.chkStateNo.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkStateNo.Properties.Appearance.Options.UseFont = true;
            this.chkStateNo.Properties.Caption = "미전송(999)";
            this.chkStateNo.Size = new System.Drawing.Size(105, 19);
            this.chkStateNo.TabIndex = 154;
            this.chkStateNo.ToolTip = "미전송";
            this.chkStateNo.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // chkStateProcess
            // 
            this.chkStateProcess.EditValue = true;
            this.chkStateProcess.Location = new System.Drawing.Point(10, 35);
            this.chkStateProcess.Name = "chkStateProcess";
            this.chkStateProcess.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkStateProcess.Properties.Appearance.Options.UseFont = true;
            this.chkStateProcess.Properties.Caption = "신고처리중(999)";
            this.chkStateProcess.Size = new System.Drawing.Size(115, 19);
            this.chkStateProcess.TabIndex = 156;
            this.chkStateProcess.ToolTip = "신고처리중";
            this.chkStateProcess.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // chkStateSend
            // 
            this.chkStateSend.EditValue = true;
            this.chkStateSend.Location = new System.Drawing.Point(10, 60);
            this.chkStateSend.Name = "chkStateSend";
            this.chkStateSend.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkStateSend.Properties.Appearance.Options.UseFont = true;
            this.chkStateSend.Properties.Caption = "신고완료(999)";
            this.chkStateSend.Size = new System.Drawing.Size(115, 19);
            this.chkStateSend.TabIndex = 143;
            this.chkStateSend.ToolTip = "신고완료";
            this.chkStateSend.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // chkStateError
            // 
            this.chkStateError.EditValue = true;
            this.chkStateError.Location = new System.Drawing.Point(10, 85);
            this.chkStateError.Name = "chkStateError";
            this.chkStateError.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkStateError.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkStateError.Properties.Appearance.Options.UseFont = true;
            this.chkStateError.Properties.Appearance.Options.UseForeColor = true;
            this.chkStateError.Properties.Caption = "신고오류(999)";
            this.chkStateError.Size = new System.Drawing.Size(110, 19);
            this.chkStateError.TabIndex = 144;
            this.chkStateError.ToolTip = "신고오류";
            this.chkStateError.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // popupState
            // 
            this.popupState.EditValue = "거래처상태";
            this.popupState.Location = new System.Drawing.Point(236, 84);
            this.popupState.Name = "popupState";
            this.popupState.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.popupState.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.popupState.Properties.AllowFocused = false;
            this.popupState.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.popupState.Properties.AllowMouseWheel = false;
            this.popupState.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.popupState.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.popupState.Properties.Appearance.Options.UseFont = true;
            this.popupState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupState.Properties.Mask.IgnoreMaskBlank = false;
            this.popupState.Properties.Mask.SaveLiteral = false;
            this.popupState.Properties.Mask.ShowPlaceHolders = false;
            this.popupState.Properties.PopupControl = this.popupContainerState;
            this.popupState.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.popupState.Properties.PopupSizeable = false;
            this.popupState.Properties.ShowPopupCloseButton = false;
            this.popupState.Size = new System.Drawing.Size(119, 18);
            this.popupState.TabIndex = 210;
            this.popupState.Visible = false;
            // 
            // popupTran
            // 
            this.popupTran.EditValue = "전송상태";
            this.popupTran.Location = new System.Drawing.Point(111, 84);
            this.popupTran.Name = "popupTran";
            this.popupTran.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.popupTran.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.popupTran.Properties.AllowFocused = false;
            this.popupTran.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.popupTran.Properties.AllowMouseWheel = false;
            this.popupTran.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.popupTran.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.popupTran.Properties.Appearance.Options.UseFont = true;
            this.popupTran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupTran.Properties.Mask.IgnoreMaskBlank = false;
            this.popupTran.Properties.Mask.SaveLiteral = false;
            this.popupTran.Properties.Mask.ShowPlaceHolders = false;
            this.popupTran.Properties.PopupControl = this.popupContainerTran;
            this.popupTran.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.popupTran.Properties.PopupSizeable = false;
            this.popupTran.Properties.ShowPopupCloseButton = false;
            this.popupTran.Size = new System.Drawing.Size(119, 18);
            this.popupTran.TabIndex = 209;
            this.popupTran.Visible = false;
            // 
            // popupTax
            // 
            this.popupTax.EditValue = "과세형태";
            this.popupTax.Location = new System.Drawing.Point(236, 60);
            this.popupTax.Name = "popupTax";
            this.popupTax.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.popupTax.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.popupTax.Properties.AllowFocused = false;
            this.popupTax.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.popupTax.Properties.AllowMouseWheel = false;
            this.popupTax.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.popupTax.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.popupTax.Properties.Appearance.Options.UseFont = true;
            this.popupTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupTax.Properties.Mask.IgnoreMaskBlank = false;
            this.popupTax.Properties.Mask.SaveLiteral = false;
            this.popupTax.Properties.Mask.ShowPlaceHolders = false;
            this.popupTax.Properties.PopupControl = this.popupContainerTax;
            this.popupTax.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.popupTax.Properties.PopupSizeable = false;
            this.popupTax.Properties.ShowPopupCloseButton = false;
            this.popupTax.Size = new System.Drawing.Size(119, 18);
            this.popupTax.TabIndex = 208;
            this.popupTax.Visible = false;
            // 
            // popupContainerTax
            // 
            this.popupContainerTax.Appearance.BackColor = System.Drawing.Color.White;
            this.popupContainerTax.Appearance.Options.UseBackColor = true;
            this.popupContainerTax.AutoSize = true;
            this.popupContainerTax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupContainerTax.Controls.Add(this.chkTaxNormal);
            this.popupContainerTax.Controls.Add(this.chkTaxSmall);
            this.popupContainerTax.Location = new System.Drawing.Point(427, 105);
            this.popupContainerTax.LookAndFeel.SkinName = "VS2010";
            this.popupContainerTax.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupContainerTax.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupContainerTax.Name = "popupContainerTax";
            this.popupContainerTax.Size = new System.Drawing.Size(156, 65);
            this.popupContainerTax.TabIndex = 207;
            this.popupContainerTax.UseDisabledStatePainter = false;
            // 
            // chkTaxNormal
            // 
            this.chkTaxNormal.EditValue = true;
            this.chkTaxNormal.Location = new System.Drawing.Point(10, 10);
            this.chkTaxNormal.Name = "chkTaxNormal";
            this.chkTaxNormal.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkTaxNormal.Properties.Appearance.Options.UseFont = true;
            this.chkTaxNormal.Properties.Caption = "일반과세(999)";
            this.chkTaxNormal.Size = new System.Drawing.Size(105, 19);
            this.chkTaxNormal.TabIndex = 145;
            this.chkTaxNormal.Tag = "01";
            this.chkTaxNormal.ToolTip = "일반과세";
            this.chkTaxNormal.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // chkTaxSmall
            // 
            this.chkTaxSmall.EditValue = true;
            this.chkTaxSmall.Location = new System.Drawing.Point(10, 35);
            this.chkTaxSmall.Name = "chkTaxSmall";
            this.chkTaxSmall.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkTaxSmall.Properties.Appearance.Options.UseFont = true;
            this.chkTaxSmall.Properties.Caption = "영세율(999)";
            this.chkTaxSmall.Size = new System.Drawing.Size(101, 19);
            this.chkTaxSmall.TabIndex = 146;
            this.chkTaxSmall.Tag = "02";
            this.chkTaxSmall.ToolTip = "영세율";
            this.chkTaxSmall.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // popupContainerType
            // 
            this.popupContainerType.Appearance.BackColor = System.Drawing.Color.White;
            this.popupContainerType.Appearance.Options.UseBackColor = true;
            this.popupContainerType.AutoSize = true;
            this.popupContainerType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupContainerType.Controls.Add(this.chkTypeNor);
            this.popupContainerType.Controls.Add(this.chkTypeNorRe);
            this.popupContainerType.Controls.Add(this.chkTypeZero);
            this.popupContainerType.Controls.Add(this.chkTypeZeroRe);
            this.popupContainerType.Location = new System.Drawing.Point(115, 131);
            this.popupContainerType.LookAndFeel.SkinName = "VS2010";
            this.popupContainerType.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupContainerType.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupContainerType.Name = "popupContainerType";
            this.popupContainerType.Size = new System.Drawing.Size(169, 114);
            this.popupContainerType.TabIndex = 206;
            this.popupContainerType.UseDisabledStatePainter = false;
            // 
            // chkTypeNor
            // 
            this.chkTypeNor.EditValue = true;
            this.chkTypeNor.Location = new System.Drawing.Point(10, 10);
            this.chkTypeNor.Name = "chkTypeNor";
            this.chkTypeNor.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkTypeNor.Properties.Appearance.Options.UseFont = true;
            this.chkTypeNor.Properties.Caption = "세금계산서(9999)";
            this.chkTypeNor.Size = new System.Drawing.Size(127, 19);
            this.chkTypeNor.TabIndex = 150;
            this.chkTypeNor.Tag = "01";
            this.chkTypeNor.ToolTip = "세금계산서";
            this.chkTypeNor.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // chkTypeNorRe
            // 
            this.chkTypeNorRe.EditValue = true;
            this.chkTypeNorRe.Location = new System.Drawing.Point(10, 35);
            this.chkTypeNorRe.Name = "chkTypeNorRe";
            this.chkTypeNorRe.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkTypeNorRe.Properties.Appearance.Options.UseFont = true;
            this.chkTypeNorRe.Properties.Caption = "수정세금계산서(9999)";
            this.chkTypeNorRe.Size = new System.Drawing.Size(152, 19);
            this.chkTypeNorRe.TabIndex = 151;
            this.chkTypeNorRe.Tag = "02";
            this.chkTypeNorRe.ToolTip = "수정세금계산서";
            this.chkTypeNorRe.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // chkTypeZero
            // 
            this.chkTypeZero.EditValue = true;
            this.chkTypeZero.Location = new System.Drawing.Point(10, 60);
            this.chkTypeZero.Name = "chkTypeZero";
            this.chkTypeZero.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkTypeZero.Properties.Appearance.Options.UseFont = true;
            this.chkTypeZero.Properties.Caption = "계산서(9999)";
            this.chkTypeZero.Size = new System.Drawing.Size(108, 19);
            this.chkTypeZero.TabIndex = 152;
            this.chkTypeZero.Tag = "03";
            this.chkTypeZero.ToolTip = "계산서";
            this.chkTypeZero.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // chkTypeZeroRe
            // 
            this.chkTypeZeroRe.EditValue = true;
            this.chkTypeZeroRe.Location = new System.Drawing.Point(10, 85);
            this.chkTypeZeroRe.Name = "chkTypeZeroRe";
            this.chkTypeZeroRe.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.chkTypeZeroRe.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.chkTypeZeroRe.Properties.Appearance.Options.UseFont = true;
            this.chkTypeZeroRe.Properties.Appearance.Options.UseForeColor = true;
            this.chkTypeZeroRe.Properties.Caption = "수정계산서(9999)";
            this.chkTypeZeroRe.Size = new System.Drawing.Size(129, 19);
            this.chkTypeZeroRe.TabIndex = 153;
            this.chkTypeZeroRe.Tag = "04";
            this.chkTypeZeroRe.ToolTip = "수정계산서";
            this.chkTypeZeroRe.CheckedChanged += new System.EventHandler(this.chkState_CheckedChanged);
            // 
            // popupType
            // 
            this.popupType.EditValue = "계산서 종류";
            this.popupType.Location = new System.Drawing.Point(111, 60);
            this.popupType.Name = "popupType";
            this.popupType.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.popupType.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.popupType.Properties.AllowFocused = false;
            this.popupType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.popupType.Properties.AllowMouseWheel = false;
            this.popupType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.popupType.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.popupType.Properties.Appearance.Options.UseFont = true;
            this.popupType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupType.Properties.Mask.IgnoreMaskBlank = false;
            this.popupType.Properties.Mask.SaveLiteral = false;
            this.popupType.Properties.Mask.ShowPlaceHolders = false;
            this.popupType.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.popupType.Properties.PopupSizeable = false;
            this.popupType.Properties.ShowPopupCloseButton = false;
            this.popupType.Size = new System.Drawing.Size(119, 18);
            this.popupType.TabIndex = 201;
            this.popupType.Visible = false;
            // 
            // groupEtax
            // 
            this.groupEtax.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupEtax.AppearanceCaption.Options.UseFont = true;
            this.groupEtax.Controls.Add(this.btnRegisterWebid);
            this.groupEtax.Controls.Add(this.lblEtaxCount);
            this.groupEtax.Controls.Add(this.labelControl7);
            this.groupEtax.Controls.Add(this.labelControl5);
            this.groupEtax.Controls.Add(this.lblEtaxId);
            this.groupEtax.Location = new System.Drawing.Point(594, 22);
            this.groupEtax.Name = "groupEtax";
            this.groupEtax.ShowCaption = false;
            this.groupEtax.Size = new System.Drawing.Size(204, 47);
            this.groupEtax.TabIndex = 160;
            this.groupEtax.Visible = false;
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
            this.btnRegisterWebid.TabIndex = 163;
            this.btnRegisterWebid.Text = "웹아이디 등록하기";
            this.btnRegisterWebid.Visible = false;
            this.btnRegisterWebid.Click += new System.EventHandler(this.btnRegisterWebid_Click);
            // 
            // lblEtaxCount
            // 
            this.lblEtaxCount.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lblEtaxCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lblEtaxCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEtaxCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEtaxCount.Location = new System.Drawing.Point(94, 29);
            this.lblEtaxCount.Name = "lblEtaxCount";
            this.lblEtaxCount.Size = new System.Drawing.Size(102, 12);
            this.lblEtaxCount.TabIndex = 162;
            this.lblEtaxCount.Text = "0 ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new System.Drawing.Point(8, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 12);
            this.labelControl7.TabIndex = 159;
            this.labelControl7.Text = "웹아이디:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(8, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 12);
            this.labelControl5.TabIndex = 157;
            this.labelControl5.Text = "충전된 포인트:";
            // 
            // lblEtaxId
            // 
            this.lblEtaxId.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.lblEtaxId.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.lblEtaxId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEtaxId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEtaxId.Location = new System.Drawing.Point(66, 8);
            this.lblEtaxId.Name = "lblEtaxId";
            this.lblEtaxId.Size = new System.Drawing.Size(130, 12);
            this.lblEtaxId.TabIndex = 160;
            // 
            // labeltax1
            // 
            this.labeltax1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labeltax1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labeltax1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labeltax1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labeltax1.Location = new System.Drawing.Point(8, 63);
            this.labeltax1.Name = "labeltax1";
            this.labeltax1.Size = new System.Drawing.Size(100, 12);
            this.labeltax1.TabIndex = 47;
            this.labeltax1.Text = "세금계산서:";
            this.labeltax1.Visible = false;
            // 
            // Button_quick
            // 
            this.Button_quick.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_quick.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_quick.Appearance.Options.UseFont = true;
            this.Button_quick.Appearance.Options.UseForeColor = true;
            this.Button_quick.Location = new System.Drawing.Point(412, 6);
            this.Button_quick.Name = "Button_quick";
            this.Button_quick.Size = new System.Drawing.Size(107, 22);
            this.Button_quick.TabIndex = 45;
            this.Button_quick.Text = "최근한달검색(F2)";
            this.Button_quick.Click += new System.EventHandler(this.Button_quick_Click);
            // 
            // Button_31
            // 
            this.Button_31.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_31.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_31.Appearance.Options.UseFont = true;
            this.Button_31.Appearance.Options.UseForeColor = true;
            this.Button_31.Location = new System.Drawing.Point(377, 32);
            this.Button_31.Name = "Button_31";
            this.Button_31.Size = new System.Drawing.Size(20, 22);
            this.Button_31.TabIndex = 12;
            this.Button_31.Text = "...";
            this.Button_31.Click += new System.EventHandler(this.Button_31_Click);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "거래처:";
            // 
            // Textbox_01
            // 
            this.Textbox_01.Location = new System.Drawing.Point(111, 34);
            this.Textbox_01.Name = "Textbox_01";
            this.Textbox_01.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_01.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_01.Properties.Appearance.Options.UseFont = true;
            this.Textbox_01.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_01.Size = new System.Drawing.Size(261, 18);
            this.Textbox_01.TabIndex = 6;
            this.Textbox_01.TextChanged += new System.EventHandler(this.Textbox_onum_TextChanged);
            this.Textbox_01.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_01_KeyUp);
            // 
            // Listbox_01
            // 
            this.Listbox_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_01.ItemHeight = 12;
            this.Listbox_01.Location = new System.Drawing.Point(111, 91);
            this.Listbox_01.Name = "Listbox_01";
            this.Listbox_01.Size = new System.Drawing.Size(261, 62);
            this.Listbox_01.TabIndex = 213;
            this.Listbox_01.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(427, 219);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 55);
            this.Panel_wait.TabIndex = 194;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList3.Images.SetKeyName(0, "");
            this.imageList3.Images.SetKeyName(1, "");
            // 
            // gridMain
            // 
            this.gridMain.ContextMenuStrip = this.SubMenu;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 169);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridMain.Size = new System.Drawing.Size(1213, 474);
            this.gridMain.TabIndex = 196;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            this.gridMain.LocationChanged += new System.EventHandler(this.gridMain_LocationChanged);
            // 
            // SubMenu
            // 
            this.SubMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menuitem_insert,
            this.Menuitem_fix,
            this.Menuitem_del,
            this.MenuSeparator,
            this.Menuitem_CheckAll,
            this.Menuitem_insertRe});
            this.SubMenu.Name = "SubMenu";
            this.SubMenu.Size = new System.Drawing.Size(197, 120);
            // 
            // Menuitem_insert
            // 
            this.Menuitem_insert.Name = "Menuitem_insert";
            this.Menuitem_insert.Size = new System.Drawing.Size(196, 22);
            this.Menuitem_insert.Text = "등록(&I)";
            this.Menuitem_insert.Click += new System.EventHandler(this.Menuitem_insert_Click);
            // 
            // Menuitem_fix
            // 
            this.Menuitem_fix.Name = "Menuitem_fix";
            this.Menuitem_fix.Size = new System.Drawing.Size(196, 22);
            this.Menuitem_fix.Text = "수정(&R)";
            this.Menuitem_fix.Click += new System.EventHandler(this.Menuitem_fix_Click);
            // 
            // Menuitem_del
            // 
            this.Menuitem_del.Name = "Menuitem_del";
            this.Menuitem_del.Size = new System.Drawing.Size(196, 22);
            this.Menuitem_del.Text = "삭제(&D)";
            this.Menuitem_del.Click += new System.EventHandler(this.Menuitem_del_Click);
            // 
            // MenuSeparator
            // 
            this.MenuSeparator.Name = "MenuSeparator";
            this.MenuSeparator.Size = new System.Drawing.Size(193, 6);
            this.MenuSeparator.Visible = false;
            // 
            // Menuitem_CheckAll
            // 
            this.Menuitem_CheckAll.Name = "Menuitem_CheckAll";
            this.Menuitem_CheckAll.Size = new System.Drawing.Size(196, 22);
            this.Menuitem_CheckAll.Text = "미전송 모두 체크";
            this.Menuitem_CheckAll.Visible = false;
            this.Menuitem_CheckAll.Click += new System.EventHandler(this.Menuitem_CheckAll_Click);
            // 
            // Menuitem_insertRe
            // 
            this.Menuitem_insertRe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.기재사항착오정정ToolStripMenuItem,
            this.공급가액변동ToolStripMenuItem,
            this.재화의환입ToolStripMenuItem,
            this.계약의해제ToolStripMenuItem,
            this.내국신용장등사후개설ToolStripMenuItem,
            this.착오에의한이중발급ToolStripMenuItem});
            this.Menuitem_insertRe.Name = "Menuitem_insertRe";
            this.Menuitem_insertRe.Size = new System.Drawing.Size(196, 22);
            this.Menuitem_insertRe.Text = "수정세금계산서등록(&T)";
            this.Menuitem_insertRe.Visible = false;
            // 
            // 기재사항착오정정ToolStripMenuItem
            // 
            this.기재사항착오정정ToolStripMenuItem.Name = "기재사항착오정정ToolStripMenuItem";
            this.기재사항착오정정ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.기재사항착오정정ToolStripMenuItem.Tag = "01";
            this.기재사항착오정정ToolStripMenuItem.Text = "기재사항착오정정";
            this.기재사항착오정정ToolStripMenuItem.Click += new System.EventHandler(this.subButtonrtaxM_ItemClick);
            // 
            // 공급가액변동ToolStripMenuItem
            // 
            this.공급가액변동ToolStripMenuItem.Name = "공급가액변동ToolStripMenuItem";
            this.공급가액변동ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.공급가액변동ToolStripMenuItem.Tag = "02";
            this.공급가액변동ToolStripMenuItem.Text = "공급가액변동";
            this.공급가액변동ToolStripMenuItem.Click += new System.EventHandler(this.subButtonrtaxM_ItemClick);
            // 
            // 재화의환입ToolStripMenuItem
            // 
            this.재화의환입ToolStripMenuItem.Name = "재화의환입ToolStripMenuItem";
            this.재화의환입ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.재화의환입ToolStripMenuItem.Tag = "03";
            this.재화의환입ToolStripMenuItem.Text = "재화의환입";
            this.재화의환입ToolStripMenuItem.Click += new System.EventHandler(this.subButtonrtaxM_ItemClick);
            // 
            // 계약의해제ToolStripMenuItem
            // 
            this.계약의해제ToolStripMenuItem.Name = "계약의해제ToolStripMenuItem";
            this.계약의해제ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.계약의해제ToolStripMenuItem.Tag = "04";
            this.계약의해제ToolStripMenuItem.Text = "계약의해제";
            this.계약의해제ToolStripMenuItem.Click += new System.EventHandler(this.subButtonrtaxM_ItemClick);
            // 
            // 내국신용장등사후개설ToolStripMenuItem
            // 
            this.내국신용장등사후개설ToolStripMenuItem.Name = "내국신용장등사후개설ToolStripMenuItem";
            this.내국신용장등사후개설ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.내국신용장등사후개설ToolStripMenuItem.Tag = "05";
            this.내국신용장등사후개설ToolStripMenuItem.Text = "내국신용장등사후개설";
            this.내국신용장등사후개설ToolStripMenuItem.Click += new System.EventHandler(this.subButtonrtaxM_ItemClick);
            // 
            // 착오에의한이중발급ToolStripMenuItem
            // 
            this.착오에의한이중발급ToolStripMenuItem.Name = "착오에의한이중발급ToolStripMenuItem";
            this.착오에의한이중발급ToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.착오에의한이중발급ToolStripMenuItem.Tag = "06";
            this.착오에의한이중발급ToolStripMenuItem.Text = "착오에의한이중발급";
            this.착오에의한이중발급ToolStripMenuItem.Click += new System.EventHandler(this.subButtonrtaxM_ItemClick);
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columCheck});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.IndicatorWidth = 23;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
            this.gviewMain.DoubleClick += new System.EventHandler(this.gviewMain_DoubleClick);
            // 
            // columCheck
            // 
            this.columCheck.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.columCheck.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columCheck.AppearanceCell.Options.UseFont = true;
            this.columCheck.AppearanceCell.Options.UseForeColor = true;
            this.columCheck.AppearanceCell.Options.UseTextOptions = true;
            this.columCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columCheck.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.columCheck.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.columCheck.AppearanceHeader.Options.UseFont = true;
            this.columCheck.AppearanceHeader.Options.UseForeColor = true;
            this.columCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.columCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columCheck.Caption = "체크";
            this.columCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.columCheck.FieldName = "checks";
            this.columCheck.Name = "columCheck";
            this.columCheck.OptionsColumn.FixedWidth = true;
            this.columCheck.OptionsFilter.AllowAutoFilter = false;
            this.columCheck.OptionsFilter.AllowFilter = false;
            this.columCheck.Visible = true;
            this.columCheck.VisibleIndex = 0;
            this.columCheck.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "2";
            this.repositoryItemCheckEdit1.DisplayValueGrayed = "1";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "0";
            this.repositoryItemCheckEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // printProduct
            // 
            this.printProduct.Links.AddRange(new object[] {
            this.printLink});
            // 
            // printLink
            // 
            this.printLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printLink.ImageCollection.ImageStream")));
            this.printLink.PrintingSystem = this.printProduct;
            this.printLink.PrintingSystemBase = this.printProduct;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "전자세금계산서 발행";
            this.barButtonItem1.Id = 21;
            this.barButtonItem1.ImageIndex = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "전자세금계산서 관리";
            this.barButtonItem2.Id = 22;
            this.barButtonItem2.ImageIndex = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.Text = "Custom 2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "전자세금계산서 발행";
            this.barButtonItem3.Id = 21;
            this.barButtonItem3.ImageIndex = 9;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.Text = "Custom 2";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "전자세금계산서 발행";
            this.barButtonItem4.Id = 21;
            this.barButtonItem4.ImageIndex = 9;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "전자세금계산서 발행";
            this.barButtonItem5.Id = 21;
            this.barButtonItem5.ImageIndex = 9;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "전자세금계산서 발행";
            this.barButtonItem6.Id = 21;
            this.barButtonItem6.ImageIndex = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "전자세금계산서 발행";
            this.barButtonItem7.Id = 21;
            this.barButtonItem7.ImageIndex = 9;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "전자세금계산서 발행";
            this.barButtonItem8.Id = 21;
            this.barButtonItem8.ImageIndex = 9;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "전자세금계산서 발행";
            this.barButtonItem9.Id = 21;
            this.barButtonItem9.ImageIndex = 9;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "전자세금계산서 발행";
            this.barButtonItem10.Id = 21;
            this.barButtonItem10.ImageIndex = 9;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "전자세금계산서 발행";
            this.barButtonItem11.Id = 21;
            this.barButtonItem11.ImageIndex = 9;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "전자세금계산서 발행";
            this.barButtonItem12.Id = 21;
            this.barButtonItem12.ImageIndex = 9;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "전자세금계산서 발행";
            this.barButtonItem13.Id = 21;
            this.barButtonItem13.ImageIndex = 9;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "전자세금계산서 발행";
            this.barButtonItem14.Id = 21;
            this.barButtonItem14.ImageIndex = 9;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // popupPreviewTran
            // 
            this.popupPreviewTran.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPreview2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPreviewTran)});
            this.popupPreviewTran.Manager = this.barManager1;
            this.popupPreviewTran.Name = "popupPreviewTran";
            // 
            // btnContextSearch
            // 
            this.btnContextSearch.AllowFocus = false;
            this.btnContextSearch.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnContextSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnContextSearch.Appearance.Options.UseFont = true;
            this.btnContextSearch.Appearance.Options.UseForeColor = true;
            this.btnContextSearch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnContextSearch.Image = global::selvalin.Properties.Resources.context_search;
            this.btnContextSearch.Location = new System.Drawing.Point(0, 169);
            this.btnContextSearch.Name = "btnContextSearch";
            this.btnContextSearch.Size = new System.Drawing.Size(24, 23);
            this.btnContextSearch.TabIndex = 220;
            this.btnContextSearch.Click += new System.EventHandler(this.Button_context_search_Click);
            // 
            // REGISTER_TAX
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1213, 643);
            this.Controls.Add(this.btnContextSearch);
            this.Controls.Add(this.Listbox_01);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "REGISTER_TAX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "REGISTER";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.REGISTER_Closing);
            this.Load += new System.EventHandler(this.REGISTER_TAX_Load);
            this.Click += new System.EventHandler(this.Menuitem_CheckAll_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.REGISTER_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.REGISTER_KeyUp);
            this.Move += new System.EventHandler(this.REGISTER_Resize);
            this.Resize += new System.EventHandler(this.REGISTER_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel_test.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerState)).EndInit();
            this.popupContainerState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOfficeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOfficeOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerTran)).EndInit();
            this.popupContainerTran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkStateNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerTax)).EndInit();
            this.popupContainerTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxNormal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxSmall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerType)).EndInit();
            this.popupContainerType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTypeNor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTypeNorRe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTypeZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTypeZeroRe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEtax)).EndInit();
            this.groupEtax.ResumeLayout(false);
            this.groupEtax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.SubMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPreviewTran)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
