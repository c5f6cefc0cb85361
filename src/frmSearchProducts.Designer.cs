namespace selvalin
{
    partial class frmSearchProducts
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchProducts));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.gridSearch = new DevExpress.XtraGrid.GridControl();
            this.gviewSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnImage100 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnImage300 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.tabSearchBookmark = new System.Windows.Forms.TabPage();
            this.gridSearchBookmark = new DevExpress.XtraGrid.GridControl();
            this.gviewSearchBookmark = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnImage300_1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.tabSearchImage = new System.Windows.Forms.TabPage();
            this.gridSearchImage = new DevExpress.XtraGrid.GridControl();
            this.gviewSearchImage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Checkbox_dstandard = new System.Windows.Forms.CheckBox();
            this.Checkbox_standard = new System.Windows.Forms.CheckBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_barcode = new System.Windows.Forms.CheckBox();
            this.Checkbox_name = new System.Windows.Forms.CheckBox();
            this.Checkbox_code = new System.Windows.Forms.CheckBox();
            this.Button_submit_all = new DevExpress.XtraEditors.SimpleButton();
            this.Button_submit = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_tcategory = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.Link_relation = new System.Windows.Forms.LinkLabel();
            this.Label_state = new DevExpress.XtraEditors.LabelControl();
            this.Context_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.lblTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.tabControl1.SuspendLayout();
            this.tabSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnImage100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnImage300)).BeginInit();
            this.tabSearchBookmark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchBookmark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewSearchBookmark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnImage300_1)).BeginInit();
            this.tabSearchImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewSearchImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_tcategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabSearch);
            this.tabControl1.Controls.Add(this.tabSearchBookmark);
            this.tabControl1.Controls.Add(this.tabSearchImage);
            this.tabControl1.Font = new System.Drawing.Font("굴림", 9F);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(6, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(572, 361);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabSearch
            // 
            this.tabSearch.Controls.Add(this.gridSearch);
            this.tabSearch.Location = new System.Drawing.Point(4, 23);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Size = new System.Drawing.Size(564, 334);
            this.tabSearch.TabIndex = 2;
            this.tabSearch.Text = "상품검색";
            this.tabSearch.UseVisualStyleBackColor = true;
            // 
            // gridSearch
            // 
            this.gridSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearch.Location = new System.Drawing.Point(0, 0);
            this.gridSearch.LookAndFeel.SkinName = "VS2010";
            this.gridSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridSearch.MainView = this.gviewSearch;
            this.gridSearch.Name = "gridSearch";
            this.gridSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ColumnImage100,
            this.ColumnImage300});
            this.gridSearch.Size = new System.Drawing.Size(564, 334);
            this.gridSearch.TabIndex = 2;
            this.gridSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewSearch});
            this.gridSearch.DoubleClick += new System.EventHandler(this.gridSearch_DoubleClick);
            this.gridSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridSearch_KeyUp);
            // 
            // gviewSearch
            // 
            this.gviewSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21});
            this.gviewSearch.DetailHeight = 50;
            this.gviewSearch.GridControl = this.gridSearch;
            this.gviewSearch.Name = "gviewSearch";
            this.gviewSearch.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearch.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearch.OptionsBehavior.Editable = false;
            this.gviewSearch.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewSearch.OptionsMenu.EnableColumnMenu = false;
            this.gviewSearch.OptionsMenu.EnableFooterMenu = false;
            this.gviewSearch.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearch.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gviewSearch.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gviewSearch.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gviewSearch.OptionsMenu.ShowSplitItem = false;
            this.gviewSearch.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewSearch.OptionsView.ShowGroupPanel = false;
            this.gviewSearch.RowHeight = 0;
            this.gviewSearch.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gviewSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gviewSearch_KeyDown);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "상품번호";
            this.gridColumn8.FieldName = "num";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Width = 130;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "바코드";
            this.gridColumn1.FieldName = "pbacode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 74;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn15.AppearanceCell.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn15.AppearanceHeader.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.Caption = "코드";
            this.gridColumn15.FieldName = "pcode";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.AllowFocus = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 76;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "상품명";
            this.gridColumn16.FieldName = "pname";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowFocus = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            this.gridColumn16.Width = 172;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn17.AppearanceCell.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "규격";
            this.gridColumn17.FieldName = "pstandard";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            this.gridColumn17.Width = 86;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.Caption = "상세규격";
            this.gridColumn18.FieldName = "pdstandard";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.AllowFocus = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 4;
            this.gridColumn18.Width = 102;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.Caption = "단위";
            this.gridColumn19.FieldName = "punit";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.AllowFocus = false;
            this.gridColumn19.Width = 36;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "상품이미지";
            this.gridColumn20.ColumnEdit = this.ColumnImage100;
            this.gridColumn20.MaxWidth = 105;
            this.gridColumn20.MinWidth = 105;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn20.Width = 105;
            // 
            // ColumnImage100
            // 
            this.ColumnImage100.Name = "ColumnImage100";
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn21.AppearanceCell.Options.UseFont = true;
            this.gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn21.AppearanceHeader.Options.UseFont = true;
            this.gridColumn21.Caption = "이미지보기";
            this.gridColumn21.ColumnEdit = this.ColumnImage300;
            this.gridColumn21.FieldName = "gridColumn21";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridColumn21.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn21.Width = 71;
            // 
            // ColumnImage300
            // 
            this.ColumnImage300.Name = "ColumnImage300";
            this.ColumnImage300.PopupFormMinSize = new System.Drawing.Size(300, 300);
            this.ColumnImage300.PopupSizeable = false;
            this.ColumnImage300.ShowMenu = false;
            this.ColumnImage300.ShowPopupShadow = false;
            this.ColumnImage300.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // tabSearchBookmark
            // 
            this.tabSearchBookmark.Controls.Add(this.gridSearchBookmark);
            this.tabSearchBookmark.ImageIndex = 0;
            this.tabSearchBookmark.Location = new System.Drawing.Point(4, 23);
            this.tabSearchBookmark.Name = "tabSearchBookmark";
            this.tabSearchBookmark.Size = new System.Drawing.Size(564, 334);
            this.tabSearchBookmark.TabIndex = 3;
            this.tabSearchBookmark.Text = "즐겨찾기";
            this.tabSearchBookmark.UseVisualStyleBackColor = true;
            // 
            // gridSearchBookmark
            // 
            this.gridSearchBookmark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearchBookmark.Location = new System.Drawing.Point(0, 0);
            this.gridSearchBookmark.LookAndFeel.SkinName = "VS2010";
            this.gridSearchBookmark.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridSearchBookmark.MainView = this.gviewSearchBookmark;
            this.gridSearchBookmark.Name = "gridSearchBookmark";
            this.gridSearchBookmark.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3,
            this.ColumnImage300_1});
            this.gridSearchBookmark.Size = new System.Drawing.Size(564, 334);
            this.gridSearchBookmark.TabIndex = 3;
            this.gridSearchBookmark.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewSearchBookmark});
            this.gridSearchBookmark.DoubleClick += new System.EventHandler(this.gridSearchBookmark_DoubleClick);
            this.gridSearchBookmark.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridSearchBookmark_KeyUp);
            // 
            // gviewSearchBookmark
            // 
            this.gviewSearchBookmark.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn2,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29});
            this.gviewSearchBookmark.DetailHeight = 50;
            this.gviewSearchBookmark.GridControl = this.gridSearchBookmark;
            this.gviewSearchBookmark.Name = "gviewSearchBookmark";
            this.gviewSearchBookmark.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearchBookmark.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearchBookmark.OptionsBehavior.Editable = false;
            this.gviewSearchBookmark.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewSearchBookmark.OptionsMenu.EnableColumnMenu = false;
            this.gviewSearchBookmark.OptionsMenu.EnableFooterMenu = false;
            this.gviewSearchBookmark.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearchBookmark.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gviewSearchBookmark.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gviewSearchBookmark.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gviewSearchBookmark.OptionsMenu.ShowSplitItem = false;
            this.gviewSearchBookmark.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewSearchBookmark.OptionsView.ShowGroupPanel = false;
            this.gviewSearchBookmark.RowHeight = 0;
            this.gviewSearchBookmark.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gviewSearchBookmark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gviewSearchBookmark_KeyDown);
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "상품번호";
            this.gridColumn22.FieldName = "num";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Width = 130;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "바코드";
            this.gridColumn2.FieldName = "pbacode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 72;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn23.AppearanceCell.Options.UseFont = true;
            this.gridColumn23.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn23.AppearanceHeader.Options.UseFont = true;
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.Caption = "코드";
            this.gridColumn23.FieldName = "pcode";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.AllowFocus = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            this.gridColumn23.Width = 78;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn24.AppearanceCell.Options.UseFont = true;
            this.gridColumn24.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn24.AppearanceHeader.Options.UseFont = true;
            this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.Caption = "상품명";
            this.gridColumn24.FieldName = "pname";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.AllowFocus = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            this.gridColumn24.Width = 149;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn25.AppearanceCell.Options.UseFont = true;
            this.gridColumn25.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn25.AppearanceHeader.Options.UseFont = true;
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.Caption = "규격";
            this.gridColumn25.FieldName = "pstandard";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.AllowFocus = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 3;
            this.gridColumn25.Width = 102;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn26.AppearanceCell.Options.UseFont = true;
            this.gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn26.AppearanceHeader.Options.UseFont = true;
            this.gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.Caption = "상세규격";
            this.gridColumn26.FieldName = "pdstandard";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.AllowFocus = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 4;
            this.gridColumn26.Width = 107;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.Caption = "단위";
            this.gridColumn27.FieldName = "punit";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.AllowFocus = false;
            this.gridColumn27.Width = 38;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.Caption = "상품이미지";
            this.gridColumn28.ColumnEdit = this.repositoryItemPictureEdit3;
            this.gridColumn28.FieldName = "gridColumn20";
            this.gridColumn28.MaxWidth = 105;
            this.gridColumn28.MinWidth = 105;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn28.Width = 105;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn29.AppearanceCell.Options.UseFont = true;
            this.gridColumn29.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.gridColumn29.AppearanceHeader.Options.UseFont = true;
            this.gridColumn29.Caption = "이미지보기";
            this.gridColumn29.ColumnEdit = this.ColumnImage300_1;
            this.gridColumn29.FieldName = "gridColumn21";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridColumn29.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // ColumnImage300_1
            // 
            this.ColumnImage300_1.Name = "ColumnImage300_1";
            this.ColumnImage300_1.PopupFormMinSize = new System.Drawing.Size(300, 300);
            this.ColumnImage300_1.PopupSizeable = false;
            this.ColumnImage300_1.ShowMenu = false;
            this.ColumnImage300_1.ShowPopupShadow = false;
            this.ColumnImage300_1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // tabSearchImage
            // 
            this.tabSearchImage.Controls.Add(this.gridSearchImage);
            this.tabSearchImage.Location = new System.Drawing.Point(4, 23);
            this.tabSearchImage.Name = "tabSearchImage";
            this.tabSearchImage.Size = new System.Drawing.Size(564, 334);
            this.tabSearchImage.TabIndex = 4;
            this.tabSearchImage.Text = "이미지검색";
            this.tabSearchImage.UseVisualStyleBackColor = true;
            // 
            // gridSearchImage
            // 
            this.gridSearchImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearchImage.Location = new System.Drawing.Point(0, 0);
            this.gridSearchImage.LookAndFeel.SkinName = "VS2010";
            this.gridSearchImage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridSearchImage.MainView = this.gviewSearchImage;
            this.gridSearchImage.Name = "gridSearchImage";
            this.gridSearchImage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gridSearchImage.Size = new System.Drawing.Size(564, 334);
            this.gridSearchImage.TabIndex = 151;
            this.gridSearchImage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewSearchImage});
            // 
            // gviewSearchImage
            // 
            this.gviewSearchImage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn30});
            this.gviewSearchImage.GridControl = this.gridSearchImage;
            this.gviewSearchImage.Name = "gviewSearchImage";
            this.gviewSearchImage.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearchImage.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearchImage.OptionsBehavior.Editable = false;
            this.gviewSearchImage.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewSearchImage.OptionsMenu.EnableColumnMenu = false;
            this.gviewSearchImage.OptionsMenu.EnableFooterMenu = false;
            this.gviewSearchImage.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gviewSearchImage.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gviewSearchImage.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gviewSearchImage.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gviewSearchImage.OptionsMenu.ShowSplitItem = false;
            this.gviewSearchImage.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewSearchImage.OptionsView.ShowGroupPanel = false;
            this.gviewSearchImage.RowHeight = 100;
            this.gviewSearchImage.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "상품번호";
            this.gridColumn9.FieldName = "num";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 130;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "상품코드";
            this.gridColumn10.FieldName = "pcode";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 112;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "상품명";
            this.gridColumn11.FieldName = "pname";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 157;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "규격";
            this.gridColumn12.FieldName = "pstandard";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 157;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "상세규격";
            this.gridColumn13.FieldName = "pdstandard";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 157;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "단위";
            this.gridColumn14.FieldName = "punit";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            this.gridColumn14.Width = 195;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn30.Caption = "상품이미지";
            this.gridColumn30.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumn30.FieldName = "image_data";
            this.gridColumn30.MaxWidth = 105;
            this.gridColumn30.MinWidth = 105;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Width = 105;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "star_fill_16.png");
            // 
            // Checkbox_dstandard
            // 
            this.Checkbox_dstandard.Checked = true;
            this.Checkbox_dstandard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_dstandard.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_dstandard.Location = new System.Drawing.Point(336, 12);
            this.Checkbox_dstandard.Name = "Checkbox_dstandard";
            this.Checkbox_dstandard.Size = new System.Drawing.Size(75, 20);
            this.Checkbox_dstandard.TabIndex = 157;
            this.Checkbox_dstandard.Tag = "pdstandard";
            this.Checkbox_dstandard.Text = "상세규격";
            // 
            // Checkbox_standard
            // 
            this.Checkbox_standard.Checked = true;
            this.Checkbox_standard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_standard.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_standard.Location = new System.Drawing.Point(275, 12);
            this.Checkbox_standard.Name = "Checkbox_standard";
            this.Checkbox_standard.Size = new System.Drawing.Size(55, 20);
            this.Checkbox_standard.TabIndex = 156;
            this.Checkbox_standard.Tag = "pstandard";
            this.Checkbox_standard.Text = "규격";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(18, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 12);
            this.label2.TabIndex = 155;
            this.label2.Text = "검색옵션";
            // 
            // Checkbox_barcode
            // 
            this.Checkbox_barcode.Checked = true;
            this.Checkbox_barcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_barcode.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_barcode.Location = new System.Drawing.Point(204, 12);
            this.Checkbox_barcode.Name = "Checkbox_barcode";
            this.Checkbox_barcode.Size = new System.Drawing.Size(65, 20);
            this.Checkbox_barcode.TabIndex = 154;
            this.Checkbox_barcode.Tag = "pbacode";
            this.Checkbox_barcode.Text = "바코드";
            // 
            // Checkbox_name
            // 
            this.Checkbox_name.Checked = true;
            this.Checkbox_name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_name.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_name.Location = new System.Drawing.Point(133, 12);
            this.Checkbox_name.Name = "Checkbox_name";
            this.Checkbox_name.Size = new System.Drawing.Size(65, 20);
            this.Checkbox_name.TabIndex = 153;
            this.Checkbox_name.Tag = "pname";
            this.Checkbox_name.Text = "상품명";
            // 
            // Checkbox_code
            // 
            this.Checkbox_code.Checked = true;
            this.Checkbox_code.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_code.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_code.Location = new System.Drawing.Point(72, 12);
            this.Checkbox_code.Name = "Checkbox_code";
            this.Checkbox_code.Size = new System.Drawing.Size(55, 20);
            this.Checkbox_code.TabIndex = 152;
            this.Checkbox_code.Tag = "pcode";
            this.Checkbox_code.Text = "코드";
            // 
            // Button_submit_all
            // 
            this.Button_submit_all.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_submit_all.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_submit_all.Appearance.Options.UseFont = true;
            this.Button_submit_all.Appearance.Options.UseForeColor = true;
            this.Button_submit_all.Location = new System.Drawing.Point(515, 36);
            this.Button_submit_all.Name = "Button_submit_all";
            this.Button_submit_all.Size = new System.Drawing.Size(60, 22);
            this.Button_submit_all.TabIndex = 6;
            this.Button_submit_all.Text = "전체검색";
            this.Button_submit_all.Click += new System.EventHandler(this.Button_submit_all_Click);
            // 
            // Button_submit
            // 
            this.Button_submit.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_submit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_submit.Appearance.Options.UseFont = true;
            this.Button_submit.Appearance.Options.UseForeColor = true;
            this.Button_submit.Location = new System.Drawing.Point(449, 36);
            this.Button_submit.Name = "Button_submit";
            this.Button_submit.Size = new System.Drawing.Size(60, 22);
            this.Button_submit.TabIndex = 5;
            this.Button_submit.Text = "검 색";
            this.Button_submit.Click += new System.EventHandler(this.Button_submit_Click);
            // 
            // Textbox_search
            // 
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_search.Location = new System.Drawing.Point(72, 38);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_search.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_search.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.MaxLength = 30;
            this.Textbox_search.Size = new System.Drawing.Size(371, 18);
            this.Textbox_search.TabIndex = 0;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(18, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 12);
            this.label1.TabIndex = 158;
            this.label1.Text = "검색어";
            // 
            // label17
            // 
            this.label17.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label17.Location = new System.Drawing.Point(292, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 12);
            this.label17.TabIndex = 163;
            this.label17.Text = "상품분류";
            this.label17.Visible = false;
            // 
            // comboBox_tcategory
            // 
            this.comboBox_tcategory.Location = new System.Drawing.Point(368, -3);
            this.comboBox_tcategory.Name = "comboBox_tcategory";
            this.comboBox_tcategory.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.comboBox_tcategory.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.comboBox_tcategory.Properties.Appearance.Options.UseFont = true;
            this.comboBox_tcategory.Properties.Appearance.Options.UseForeColor = true;
            this.comboBox_tcategory.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9F);
            this.comboBox_tcategory.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.comboBox_tcategory.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBox_tcategory.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.comboBox_tcategory.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9F);
            this.comboBox_tcategory.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.comboBox_tcategory.Properties.AppearanceFocused.Options.UseFont = true;
            this.comboBox_tcategory.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.comboBox_tcategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_tcategory.Properties.NullText = "  (전체)";
            this.comboBox_tcategory.Size = new System.Drawing.Size(213, 18);
            this.comboBox_tcategory.TabIndex = 162;
            this.comboBox_tcategory.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.Location = new System.Drawing.Point(497, 431);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "확  인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Link_relation
            // 
            this.Link_relation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Link_relation.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_relation.Location = new System.Drawing.Point(4, 437);
            this.Link_relation.Name = "Link_relation";
            this.Link_relation.Size = new System.Drawing.Size(72, 15);
            this.Link_relation.TabIndex = 164;
            this.Link_relation.TabStop = true;
            this.Link_relation.Text = "관련항목>>";
            this.Link_relation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_relation_Click);
            // 
            // Label_state
            // 
            this.Label_state.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_state.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_state.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_state.Location = new System.Drawing.Point(368, 436);
            this.Label_state.Name = "Label_state";
            this.Label_state.Size = new System.Drawing.Size(123, 15);
            this.Label_state.TabIndex = 166;
            // 
            // Context_relation
            // 
            this.Context_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "신규업체등록";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "선택업체정보수정";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "매출처원장_A";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Text = "매입처원장";
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotalCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCount.Location = new System.Drawing.Point(266, 441);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(225, 15);
            this.lblTotalCount.TabIndex = 167;
            this.lblTotalCount.Tag = "총 {0}개 검색됨";
            // 
            // frmSearchProducts
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.lblTotalCount);
            this.Controls.Add(this.Label_state);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Link_relation);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.comboBox_tcategory);
            this.Controls.Add(this.Button_submit_all);
            this.Controls.Add(this.Button_submit);
            this.Controls.Add(this.Textbox_search);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Checkbox_dstandard);
            this.Controls.Add(this.Checkbox_standard);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Checkbox_barcode);
            this.Controls.Add(this.Checkbox_name);
            this.Controls.Add(this.Checkbox_code);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "frmSearchProducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "상품검색";
            this.Text = "상품검색";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearchProducts_FormClosing);
            this.Load += new System.EventHandler(this.frmSearchProducts_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSearchProducts_KeyUp);
            this.Move += new System.EventHandler(this.frmSearchProducts_Move);
            this.tabControl1.ResumeLayout(false);
            this.tabSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnImage100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnImage300)).EndInit();
            this.tabSearchBookmark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchBookmark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewSearchBookmark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnImage300_1)).EndInit();
            this.tabSearchImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewSearchImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_tcategory.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSearch;
        private System.Windows.Forms.TabPage tabSearchBookmark;
        private System.Windows.Forms.TabPage tabSearchImage;
        private DevExpress.XtraGrid.GridControl gridSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewSearch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit ColumnImage100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit ColumnImage300;
        private System.Windows.Forms.CheckBox Checkbox_dstandard;
        private System.Windows.Forms.CheckBox Checkbox_standard;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.CheckBox Checkbox_barcode;
        private System.Windows.Forms.CheckBox Checkbox_name;
        private System.Windows.Forms.CheckBox Checkbox_code;
        private DevExpress.XtraEditors.SimpleButton Button_submit_all;
        private DevExpress.XtraEditors.SimpleButton Button_submit;
        private DevExpress.XtraEditors.TextEdit Textbox_search;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LookUpEdit comboBox_tcategory;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.LinkLabel Link_relation;
        private DevExpress.XtraEditors.LabelControl Label_state;
        private System.Windows.Forms.ContextMenu Context_relation;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private DevExpress.XtraGrid.GridControl gridSearchBookmark;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewSearchBookmark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit ColumnImage300_1;
        private DevExpress.XtraGrid.GridControl gridSearchImage;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewSearchImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl lblTotalCount;
        private System.Windows.Forms.ImageList imageList1;
    }
}
