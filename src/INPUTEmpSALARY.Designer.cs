namespace selvalin
{
    partial class INPUTEmpSALARY
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTEmpSALARY));
            this.TopbarManager = new DevExpress.XtraBars.BarManager();
            this.bar_AddNewPlan = new DevExpress.XtraBars.Bar();
            this.top_add = new DevExpress.XtraBars.BarButtonItem();
            this.top_mod = new DevExpress.XtraBars.BarButtonItem();
            this.top_del = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.mod_print = new DevExpress.XtraBars.BarButtonItem();
            this.btn_noticeEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.popupView = new DevExpress.XtraBars.PopupMenu();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btn_find = new DevExpress.XtraEditors.SimpleButton();
            this.findEndDT = new DevExpress.XtraEditors.DateEdit();
            this.findStartDT = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice_total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_nrecv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_recv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_plan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_notice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.popup_notice = new DevExpress.XtraEditors.PanelControl();
            this.btn_notice_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.grp_notice = new DevExpress.XtraTab.XtraTabPage();
            this.txt_notice = new DevExpress.XtraEditors.MemoEdit();
            this.btn_notice_confirm = new DevExpress.XtraEditors.SimpleButton();
            this.popup_additem = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.popup_mm_selector = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.popup_yyyy_selector = new DevExpress.XtraEditors.DateEdit();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_confirm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TopbarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findEndDT.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findEndDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStartDT.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStartDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_notice)).BeginInit();
            this.popup_notice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.grp_notice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_notice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_additem)).BeginInit();
            this.popup_additem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_mm_selector.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_mm_selector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_yyyy_selector.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_yyyy_selector.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TopbarManager
            // 
            this.TopbarManager.AllowMoveBarOnToolbar = false;
            this.TopbarManager.AllowQuickCustomization = false;
            this.TopbarManager.AllowShowToolbarsPopup = false;
            this.TopbarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_AddNewPlan});
            this.TopbarManager.DockControls.Add(this.barDockControlTop);
            this.TopbarManager.DockControls.Add(this.barDockControlBottom);
            this.TopbarManager.DockControls.Add(this.barDockControlLeft);
            this.TopbarManager.DockControls.Add(this.barDockControlRight);
            this.TopbarManager.Form = this;
            this.TopbarManager.Images = this.imageList1;
            this.TopbarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.top_add,
            this.top_mod,
            this.top_del,
            this.mod_print,
            this.BarButtonReflash,
            this.Context_view,
            this.btn_noticeEdit});
            this.TopbarManager.MainMenu = this.bar_AddNewPlan;
            this.TopbarManager.MaxItemId = 25;
            // 
            // bar_AddNewPlan
            // 
            this.bar_AddNewPlan.BarAppearance.Normal.Font = new System.Drawing.Font("굴림", 9F);
            this.bar_AddNewPlan.BarAppearance.Normal.Options.UseFont = true;
            this.bar_AddNewPlan.BarAppearance.Normal.Options.UseTextOptions = true;
            this.bar_AddNewPlan.BarAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bar_AddNewPlan.BarName = "Tools";
            this.bar_AddNewPlan.DockCol = 0;
            this.bar_AddNewPlan.DockRow = 0;
            this.bar_AddNewPlan.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_AddNewPlan.FloatSize = new System.Drawing.Size(900, 35);
            this.bar_AddNewPlan.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.top_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.top_mod),
            new DevExpress.XtraBars.LinkPersistInfo(this.top_del),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mod_print, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_noticeEdit)});
            this.bar_AddNewPlan.OptionsBar.MultiLine = true;
            this.bar_AddNewPlan.OptionsBar.UseWholeRow = true;
            this.bar_AddNewPlan.Text = "계획추가";
            // 
            // top_add
            // 
            this.top_add.Caption = "추가";
            this.top_add.Id = 7;
            this.top_add.ImageIndex = 2;
            this.top_add.ItemAppearance.Disabled.Font = new System.Drawing.Font("굴림", 9F);
            this.top_add.ItemAppearance.Disabled.Options.UseFont = true;
            this.top_add.ItemAppearance.Hovered.Font = new System.Drawing.Font("굴림", 9F);
            this.top_add.ItemAppearance.Hovered.Options.UseFont = true;
            this.top_add.ItemAppearance.Normal.Font = new System.Drawing.Font("굴림", 9F);
            this.top_add.ItemAppearance.Normal.Options.UseFont = true;
            this.top_add.ItemAppearance.Pressed.Font = new System.Drawing.Font("굴림", 9F);
            this.top_add.ItemAppearance.Pressed.Options.UseFont = true;
            this.top_add.Name = "top_add";
            this.top_add.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.top_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemPopup);
            // 
            // top_mod
            // 
            this.top_mod.Caption = "수정";
            this.top_mod.Id = 8;
            this.top_mod.ImageIndex = 3;
            this.top_mod.ItemAppearance.Disabled.Font = new System.Drawing.Font("굴림", 9F);
            this.top_mod.ItemAppearance.Disabled.Options.UseFont = true;
            this.top_mod.ItemAppearance.Hovered.Font = new System.Drawing.Font("굴림", 9F);
            this.top_mod.ItemAppearance.Hovered.Options.UseFont = true;
            this.top_mod.ItemAppearance.Normal.Font = new System.Drawing.Font("굴림", 9F);
            this.top_mod.ItemAppearance.Normal.Options.UseFont = true;
            this.top_mod.ItemAppearance.Pressed.Font = new System.Drawing.Font("굴림", 9F);
            this.top_mod.ItemAppearance.Pressed.Options.UseFont = true;
            this.top_mod.Name = "top_mod";
            this.top_mod.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.top_mod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Mod_ItemClick);
            // 
            // top_del
            // 
            this.top_del.Caption = "삭제";
            this.top_del.Id = 9;
            this.top_del.ImageIndex = 1;
            this.top_del.ItemAppearance.Disabled.Font = new System.Drawing.Font("굴림", 9F);
            this.top_del.ItemAppearance.Disabled.Options.UseFont = true;
            this.top_del.ItemAppearance.Hovered.Font = new System.Drawing.Font("굴림", 9F);
            this.top_del.ItemAppearance.Hovered.Options.UseFont = true;
            this.top_del.ItemAppearance.Normal.Font = new System.Drawing.Font("굴림", 9F);
            this.top_del.ItemAppearance.Normal.Options.UseFont = true;
            this.top_del.ItemAppearance.Pressed.Font = new System.Drawing.Font("굴림", 9F);
            this.top_del.ItemAppearance.Pressed.Options.UseFont = true;
            this.top_del.Name = "top_del";
            this.top_del.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.top_del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteItem);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 13;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.ItemAppearance.Disabled.Font = new System.Drawing.Font("굴림", 9F);
            this.BarButtonReflash.ItemAppearance.Disabled.Options.UseFont = true;
            this.BarButtonReflash.ItemAppearance.Hovered.Font = new System.Drawing.Font("굴림", 9F);
            this.BarButtonReflash.ItemAppearance.Hovered.Options.UseFont = true;
            this.BarButtonReflash.ItemAppearance.Normal.Font = new System.Drawing.Font("굴림", 9F);
            this.BarButtonReflash.ItemAppearance.Normal.Options.UseFont = true;
            this.BarButtonReflash.ItemAppearance.Pressed.Font = new System.Drawing.Font("굴림", 9F);
            this.BarButtonReflash.ItemAppearance.Pressed.Options.UseFont = true;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Load_List);
            // 
            // mod_print
            // 
            this.mod_print.Caption = "지급처리(명세서 인쇄)";
            this.mod_print.Id = 11;
            this.mod_print.ImageIndex = 4;
            this.mod_print.ItemAppearance.Disabled.Font = new System.Drawing.Font("굴림", 9F);
            this.mod_print.ItemAppearance.Disabled.Options.UseFont = true;
            this.mod_print.ItemAppearance.Hovered.Font = new System.Drawing.Font("굴림", 9F);
            this.mod_print.ItemAppearance.Hovered.Options.UseFont = true;
            this.mod_print.ItemAppearance.Normal.Font = new System.Drawing.Font("굴림", 9F);
            this.mod_print.ItemAppearance.Normal.Options.UseFont = true;
            this.mod_print.ItemAppearance.Pressed.Font = new System.Drawing.Font("굴림", 9F);
            this.mod_print.ItemAppearance.Pressed.Options.UseFont = true;
            this.mod_print.Name = "mod_print";
            this.mod_print.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.mod_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showPrintDialog);
            // 
            // btn_noticeEdit
            // 
            this.btn_noticeEdit.Caption = "전사원 공지사항";
            this.btn_noticeEdit.Id = 20;
            this.btn_noticeEdit.Name = "btn_noticeEdit";
            this.btn_noticeEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_noticeEdit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(769, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 564);
            this.barDockControlBottom.Size = new System.Drawing.Size(769, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 532);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(769, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 532);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "box_product.png");
            this.imageList1.Images.SetKeyName(1, "delete.png");
            this.imageList1.Images.SetKeyName(2, "insert.png");
            this.imageList1.Images.SetKeyName(3, "modify.png");
            this.imageList1.Images.SetKeyName(4, "preview.png");
            this.imageList1.Images.SetKeyName(5, "reflash.png");
            this.imageList1.Images.SetKeyName(6, "view.png");
            this.imageList1.Images.SetKeyName(7, "box_product.png");
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시할내용";
            this.Context_view.Id = 15;
            this.Context_view.Name = "Context_view";
            // 
            // popupView
            // 
            this.popupView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Context_view)});
            this.popupView.Manager = this.TopbarManager;
            this.popupView.Name = "popupView";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.btn_find);
            this.panel1.Controls.Add(this.findEndDT);
            this.panel1.Controls.Add(this.findStartDT);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 37);
            this.panel1.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.labelControl6.Location = new System.Drawing.Point(360, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(350, 12);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "* 개별 사원의 지급계획 삭제는 지급처리창에서 처리 가능합니다.";
            // 
            // btn_find
            // 
            this.btn_find.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_find.Appearance.Options.UseFont = true;
            this.btn_find.Location = new System.Drawing.Point(246, 8);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new System.Drawing.Size(96, 23);
            this.btn_find.TabIndex = 5;
            this.btn_find.Text = "검  색(&F)";
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // findEndDT
            // 
            this.findEndDT.EditValue = "";
            this.findEndDT.Location = new System.Drawing.Point(167, 10);
            this.findEndDT.MenuManager = this.TopbarManager;
            this.findEndDT.Name = "findEndDT";
            this.findEndDT.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.findEndDT.Properties.Appearance.Options.UseFont = true;
            this.findEndDT.Properties.DisplayFormat.FormatString = "yyyy";
            this.findEndDT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.findEndDT.Properties.EditFormat.FormatString = "yyyy";
            this.findEndDT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.findEndDT.Properties.Mask.EditMask = "yyyy";
            this.findEndDT.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.findEndDT.Size = new System.Drawing.Size(60, 18);
            this.findEndDT.TabIndex = 4;
            this.findEndDT.TabStop = false;
            this.findEndDT.EditValueChanged += new System.EventHandler(this.findEndDT_EditValueChanged);
            // 
            // findStartDT
            // 
            this.findStartDT.EditValue = "";
            this.findStartDT.Location = new System.Drawing.Point(86, 10);
            this.findStartDT.MenuManager = this.TopbarManager;
            this.findStartDT.Name = "findStartDT";
            this.findStartDT.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.findStartDT.Properties.Appearance.Options.UseFont = true;
            this.findStartDT.Properties.DisplayFormat.FormatString = "yyyy";
            this.findStartDT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.findStartDT.Properties.EditFormat.FormatString = "yyyy";
            this.findStartDT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.findStartDT.Properties.Mask.EditMask = "yyyy";
            this.findStartDT.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.findStartDT.Size = new System.Drawing.Size(60, 18);
            this.findStartDT.TabIndex = 2;
            this.findStartDT.TabStop = false;
            this.findStartDT.EditValueChanged += new System.EventHandler(this.findStartDT_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Location = new System.Drawing.Point(152, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(9, 12);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "~";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 12);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "검색년도 :";
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 69);
            this.grid.MainView = this.gridMain;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoExEdit1});
            this.grid.Size = new System.Drawing.Size(769, 495);
            this.grid.TabIndex = 8;
            this.grid.TabStop = false;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridMain});
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // gridMain
            // 
            this.gridMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMM,
            this.colprice_total,
            this.coluser_count,
            this.coluser_nrecv,
            this.coluser_recv,
            this.coluser_plan,
            this.coluser_notice});
            this.gridMain.GridControl = this.grid;
            this.gridMain.Name = "gridMain";
            this.gridMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridMain.OptionsView.ShowGroupPanel = false;
            this.gridMain.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridMain_RowClick);
            this.gridMain.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridMain_RowCellClick);
            // 
            // colMM
            // 
            this.colMM.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colMM.AppearanceCell.Options.UseFont = true;
            this.colMM.AppearanceCell.Options.UseTextOptions = true;
            this.colMM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMM.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colMM.AppearanceHeader.Options.UseFont = true;
            this.colMM.AppearanceHeader.Options.UseTextOptions = true;
            this.colMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMM.Caption = "급여년월";
            this.colMM.FieldName = "mm";
            this.colMM.Name = "colMM";
            this.colMM.OptionsColumn.AllowEdit = false;
            this.colMM.OptionsColumn.AllowFocus = false;
            this.colMM.OptionsColumn.FixedWidth = true;
            this.colMM.Visible = true;
            this.colMM.VisibleIndex = 0;
            this.colMM.Width = 100;
            // 
            // colprice_total
            // 
            this.colprice_total.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colprice_total.AppearanceCell.Options.UseFont = true;
            this.colprice_total.AppearanceCell.Options.UseTextOptions = true;
            this.colprice_total.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colprice_total.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colprice_total.AppearanceHeader.Options.UseFont = true;
            this.colprice_total.AppearanceHeader.Options.UseTextOptions = true;
            this.colprice_total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colprice_total.Caption = "급여총액";
            this.colprice_total.DisplayFormat.FormatString = "n0";
            this.colprice_total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colprice_total.FieldName = "price_total";
            this.colprice_total.Name = "colprice_total";
            this.colprice_total.OptionsColumn.AllowEdit = false;
            this.colprice_total.OptionsColumn.AllowFocus = false;
            this.colprice_total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colprice_total.OptionsColumn.FixedWidth = true;
            this.colprice_total.Visible = true;
            this.colprice_total.VisibleIndex = 1;
            this.colprice_total.Width = 160;
            // 
            // coluser_count
            // 
            this.coluser_count.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_count.AppearanceCell.Options.UseFont = true;
            this.coluser_count.AppearanceCell.Options.UseTextOptions = true;
            this.coluser_count.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.coluser_count.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_count.AppearanceHeader.Options.UseFont = true;
            this.coluser_count.AppearanceHeader.Options.UseTextOptions = true;
            this.coluser_count.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coluser_count.Caption = "사원수";
            this.coluser_count.DisplayFormat.FormatString = "n0";
            this.coluser_count.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.coluser_count.FieldName = "user_count";
            this.coluser_count.Name = "coluser_count";
            this.coluser_count.OptionsColumn.AllowEdit = false;
            this.coluser_count.OptionsColumn.AllowFocus = false;
            this.coluser_count.OptionsColumn.FixedWidth = true;
            this.coluser_count.Visible = true;
            this.coluser_count.VisibleIndex = 2;
            this.coluser_count.Width = 80;
            // 
            // coluser_nrecv
            // 
            this.coluser_nrecv.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_nrecv.AppearanceCell.Options.UseFont = true;
            this.coluser_nrecv.AppearanceCell.Options.UseTextOptions = true;
            this.coluser_nrecv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.coluser_nrecv.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_nrecv.AppearanceHeader.Options.UseFont = true;
            this.coluser_nrecv.AppearanceHeader.Options.UseTextOptions = true;
            this.coluser_nrecv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coluser_nrecv.Caption = "미작성";
            this.coluser_nrecv.DisplayFormat.FormatString = "n0";
            this.coluser_nrecv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.coluser_nrecv.FieldName = "user_nplan";
            this.coluser_nrecv.Name = "coluser_nrecv";
            this.coluser_nrecv.OptionsColumn.AllowEdit = false;
            this.coluser_nrecv.OptionsColumn.AllowFocus = false;
            this.coluser_nrecv.OptionsColumn.FixedWidth = true;
            this.coluser_nrecv.Visible = true;
            this.coluser_nrecv.VisibleIndex = 3;
            this.coluser_nrecv.Width = 80;
            // 
            // coluser_recv
            // 
            this.coluser_recv.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_recv.AppearanceCell.Options.UseFont = true;
            this.coluser_recv.AppearanceCell.Options.UseTextOptions = true;
            this.coluser_recv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.coluser_recv.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_recv.AppearanceHeader.Options.UseFont = true;
            this.coluser_recv.AppearanceHeader.Options.UseTextOptions = true;
            this.coluser_recv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coluser_recv.Caption = "지급예정";
            this.coluser_recv.DisplayFormat.FormatString = "n0";
            this.coluser_recv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.coluser_recv.FieldName = "user_plan";
            this.coluser_recv.Name = "coluser_recv";
            this.coluser_recv.OptionsColumn.AllowEdit = false;
            this.coluser_recv.OptionsColumn.AllowFocus = false;
            this.coluser_recv.OptionsColumn.FixedWidth = true;
            this.coluser_recv.Visible = true;
            this.coluser_recv.VisibleIndex = 4;
            this.coluser_recv.Width = 80;
            // 
            // coluser_plan
            // 
            this.coluser_plan.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_plan.AppearanceCell.Options.UseFont = true;
            this.coluser_plan.AppearanceCell.Options.UseTextOptions = true;
            this.coluser_plan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.coluser_plan.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_plan.AppearanceHeader.Options.UseFont = true;
            this.coluser_plan.AppearanceHeader.Options.UseTextOptions = true;
            this.coluser_plan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coluser_plan.Caption = "지급완료";
            this.coluser_plan.DisplayFormat.FormatString = "n0";
            this.coluser_plan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.coluser_plan.FieldName = "user_recv";
            this.coluser_plan.Name = "coluser_plan";
            this.coluser_plan.OptionsColumn.AllowEdit = false;
            this.coluser_plan.OptionsColumn.AllowFocus = false;
            this.coluser_plan.OptionsColumn.FixedWidth = true;
            this.coluser_plan.Visible = true;
            this.coluser_plan.VisibleIndex = 5;
            this.coluser_plan.Width = 80;
            // 
            // coluser_notice
            // 
            this.coluser_notice.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_notice.AppearanceCell.Options.UseFont = true;
            this.coluser_notice.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.coluser_notice.AppearanceHeader.Options.UseFont = true;
            this.coluser_notice.AppearanceHeader.Options.UseTextOptions = true;
            this.coluser_notice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coluser_notice.Caption = "월별 공지사항";
            this.coluser_notice.ColumnEdit = this.repositoryItemMemoEdit1;
            this.coluser_notice.FieldName = "notice";
            this.coluser_notice.Name = "coluser_notice";
            this.coluser_notice.OptionsColumn.ReadOnly = true;
            this.coluser_notice.Visible = true;
            this.coluser_notice.VisibleIndex = 6;
            this.coluser_notice.Width = 47;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // popup_notice
            // 
            this.popup_notice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.popup_notice.Controls.Add(this.btn_notice_cancel);
            this.popup_notice.Controls.Add(this.xtraTabControl2);
            this.popup_notice.Controls.Add(this.btn_notice_confirm);
            this.popup_notice.Location = new System.Drawing.Point(50, 125);
            this.popup_notice.Name = "popup_notice";
            this.popup_notice.Size = new System.Drawing.Size(649, 145);
            this.popup_notice.TabIndex = 19;
            this.popup_notice.Visible = false;
            // 
            // btn_notice_cancel
            // 
            this.btn_notice_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_notice_cancel.Appearance.Options.UseFont = true;
            this.btn_notice_cancel.Location = new System.Drawing.Point(567, 113);
            this.btn_notice_cancel.Name = "btn_notice_cancel";
            this.btn_notice_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_notice_cancel.TabIndex = 2;
            this.btn_notice_cancel.Text = "취소";
            this.btn_notice_cancel.Click += new System.EventHandler(this.btn_notice_cancel_Click);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl2.Appearance.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl2.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl2.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl2.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.PageClient.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl2.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.grp_notice;
            this.xtraTabControl2.Size = new System.Drawing.Size(645, 105);
            this.xtraTabControl2.TabIndex = 2;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.grp_notice});
            // 
            // grp_notice
            // 
            this.grp_notice.Controls.Add(this.txt_notice);
            this.grp_notice.Name = "grp_notice";
            this.grp_notice.Size = new System.Drawing.Size(643, 73);
            this.grp_notice.Text = "전사원 공지사항";
            // 
            // txt_notice
            // 
            this.txt_notice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_notice.Location = new System.Drawing.Point(0, 0);
            this.txt_notice.MenuManager = this.TopbarManager;
            this.txt_notice.Name = "txt_notice";
            this.txt_notice.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.txt_notice.Properties.Appearance.Options.UseFont = true;
            this.txt_notice.Properties.MaxLength = 180;
            this.txt_notice.Size = new System.Drawing.Size(643, 73);
            this.txt_notice.TabIndex = 0;
            // 
            // btn_notice_confirm
            // 
            this.btn_notice_confirm.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_notice_confirm.Appearance.Options.UseFont = true;
            this.btn_notice_confirm.Location = new System.Drawing.Point(486, 113);
            this.btn_notice_confirm.Name = "btn_notice_confirm";
            this.btn_notice_confirm.Size = new System.Drawing.Size(75, 25);
            this.btn_notice_confirm.TabIndex = 1;
            this.btn_notice_confirm.Text = "저장";
            this.btn_notice_confirm.Click += new System.EventHandler(this.btn_notice_confirm_Click_1);
            // 
            // popup_additem
            // 
            this.popup_additem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.popup_additem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popup_additem.Controls.Add(this.xtraTabControl1);
            this.popup_additem.Controls.Add(this.btn_cancel);
            this.popup_additem.Controls.Add(this.btn_confirm);
            this.popup_additem.Location = new System.Drawing.Point(230, 125);
            this.popup_additem.Name = "popup_additem";
            this.popup_additem.Size = new System.Drawing.Size(260, 120);
            this.popup_additem.TabIndex = 20;
            this.popup_additem.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("굴림", 9F);
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(256, 80);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.popup_mm_selector);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.popup_yyyy_selector);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(254, 48);
            this.xtraTabPage1.Text = "급여계획 추가";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl5.Location = new System.Drawing.Point(21, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 12);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "급여계획년월 :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl4.Location = new System.Drawing.Point(219, 19);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 12);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "월";
            // 
            // popup_mm_selector
            // 
            this.popup_mm_selector.EditValue = null;
            this.popup_mm_selector.Location = new System.Drawing.Point(178, 16);
            this.popup_mm_selector.MenuManager = this.TopbarManager;
            this.popup_mm_selector.Name = "popup_mm_selector";
            this.popup_mm_selector.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.popup_mm_selector.Properties.Appearance.Options.UseFont = true;
            this.popup_mm_selector.Properties.DisplayFormat.FormatString = "MM";
            this.popup_mm_selector.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.popup_mm_selector.Properties.EditFormat.FormatString = "MM";
            this.popup_mm_selector.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.popup_mm_selector.Properties.Mask.EditMask = "MM";
            this.popup_mm_selector.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popup_mm_selector.Size = new System.Drawing.Size(39, 18);
            this.popup_mm_selector.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Location = new System.Drawing.Point(159, 19);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 12);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "년";
            // 
            // popup_yyyy_selector
            // 
            this.popup_yyyy_selector.EditValue = null;
            this.popup_yyyy_selector.Location = new System.Drawing.Point(107, 16);
            this.popup_yyyy_selector.MenuManager = this.TopbarManager;
            this.popup_yyyy_selector.Name = "popup_yyyy_selector";
            this.popup_yyyy_selector.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.popup_yyyy_selector.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.popup_yyyy_selector.Properties.Appearance.Options.UseFont = true;
            this.popup_yyyy_selector.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.popup_yyyy_selector.Properties.AppearanceDropDown.Options.UseFont = true;
            this.popup_yyyy_selector.Properties.DisplayFormat.FormatString = "yyyy";
            this.popup_yyyy_selector.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.popup_yyyy_selector.Properties.EditFormat.FormatString = "yyyy";
            this.popup_yyyy_selector.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.popup_yyyy_selector.Properties.Mask.EditMask = "yyyy";
            this.popup_yyyy_selector.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.popup_yyyy_selector.Properties.ShowPopupShadow = false;
            this.popup_yyyy_selector.Properties.ShowToday = false;
            this.popup_yyyy_selector.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popup_yyyy_selector.ShowToolTips = false;
            this.popup_yyyy_selector.Size = new System.Drawing.Size(50, 18);
            this.popup_yyyy_selector.TabIndex = 4;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_cancel.Appearance.Options.UseFont = true;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(179, 88);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "취소";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_confirm
            // 
            this.btn_confirm.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btn_confirm.Appearance.Options.UseFont = true;
            this.btn_confirm.Location = new System.Drawing.Point(98, 88);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(75, 25);
            this.btn_confirm.TabIndex = 0;
            this.btn_confirm.Text = "확인";
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // INPUTEmpSALARY
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 564);
            this.Controls.Add(this.popup_additem);
            this.Controls.Add(this.popup_notice);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(785, 420);
            this.Name = "INPUTEmpSALARY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "급여관리";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTEmpSALARY_FormClosing);
            this.Load += new System.EventHandler(this.INPUTEmpSALARY_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.INPUTEmpSALARY_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.TopbarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findEndDT.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findEndDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStartDT.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStartDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_notice)).EndInit();
            this.popup_notice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.grp_notice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_notice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_additem)).EndInit();
            this.popup_additem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_mm_selector.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_mm_selector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_yyyy_selector.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_yyyy_selector.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager TopbarManager;
        private DevExpress.XtraBars.Bar bar_AddNewPlan;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridMain;
        private DevExpress.XtraGrid.Columns.GridColumn colMM;
        private DevExpress.XtraGrid.Columns.GridColumn colprice_total;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_count;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_nrecv;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_recv;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_plan;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_notice;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit findStartDT;
        private DevExpress.XtraEditors.DateEdit findEndDT;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_find;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem top_add;
        private DevExpress.XtraBars.BarButtonItem top_mod;
        private DevExpress.XtraBars.BarButtonItem top_del;
        private DevExpress.XtraBars.BarButtonItem mod_print;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.PopupMenu popupView;
        private DevExpress.XtraBars.BarSubItem Context_view;
        private DevExpress.XtraBars.BarButtonItem btn_noticeEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl popup_additem;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit popup_mm_selector;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit popup_yyyy_selector;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.SimpleButton btn_confirm;
        private DevExpress.XtraEditors.PanelControl popup_notice;
        private DevExpress.XtraEditors.SimpleButton btn_notice_cancel;
        private DevExpress.XtraEditors.SimpleButton btn_notice_confirm;
        private DevExpress.XtraEditors.MemoEdit txt_notice;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage grp_notice;
    }
}
