namespace selvalin
{
    partial class Print_salary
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Print_salary));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.cb_viewmode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Button_quick = new DevExpress.XtraEditors.SimpleButton();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Datetime_end = new DevExpress.XtraEditors.DateEdit();
            this.Datetime_start = new DevExpress.XtraEditors.DateEdit();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_yy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSub = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDept = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealSalaried = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_price_basic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenefitsTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageListToolbar = new System.Windows.Forms.ImageList(this.components);
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.Context_sum = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.printProduct = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_viewmode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.Textbox_search);
            this.panelControl1.Controls.Add(this.cb_viewmode);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.Button_quick);
            this.panelControl1.Controls.Add(this.Button_search);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.Datetime_end);
            this.panelControl1.Controls.Add(this.Datetime_start);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 32);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(884, 90);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl4.Location = new System.Drawing.Point(80, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 12);
            this.labelControl4.TabIndex = 137;
            this.labelControl4.Text = "사원명:";
            // 
            // Textbox_search
            // 
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_search.Location = new System.Drawing.Point(126, 58);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.MaxLength = 40;
            this.Textbox_search.Size = new System.Drawing.Size(249, 18);
            this.Textbox_search.TabIndex = 135;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // cb_viewmode
            // 
            this.cb_viewmode.EditValue = "월별";
            this.cb_viewmode.Location = new System.Drawing.Point(126, 32);
            this.cb_viewmode.Name = "cb_viewmode";
            this.cb_viewmode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_viewmode.Properties.Items.AddRange(new object[] {
            "년별",
            "월별"});
            this.cb_viewmode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_viewmode.Size = new System.Drawing.Size(249, 20);
            this.cb_viewmode.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl3.Location = new System.Drawing.Point(68, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 12);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "출력형태:";
            // 
            // Button_quick
            // 
            this.Button_quick.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_quick.Appearance.Options.UseFont = true;
            this.Button_quick.Location = new System.Drawing.Point(381, 6);
            this.Button_quick.Name = "Button_quick";
            this.Button_quick.Size = new System.Drawing.Size(124, 24);
            this.Button_quick.TabIndex = 44;
            this.Button_quick.Text = "최근한달검색(F2)";
            this.Button_quick.Click += new System.EventHandler(this.Button_quick_Click);
            // 
            // Button_search
            // 
            this.Button_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Location = new System.Drawing.Point(381, 55);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(111, 23);
            this.Button_search.TabIndex = 8;
            this.Button_search.Text = "검 색(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl2.Location = new System.Drawing.Point(245, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(9, 12);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "~";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.labelControl1.Location = new System.Drawing.Point(56, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 12);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "지급일검색:";
            // 
            // Datetime_end
            // 
            this.Datetime_end.EditValue = new System.DateTime(2014, 12, 16, 0, 0, 0, 0);
            this.Datetime_end.Location = new System.Drawing.Point(260, 8);
            this.Datetime_end.Name = "Datetime_end";
            this.Datetime_end.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Datetime_end.Properties.Appearance.Options.UseFont = true;
            this.Datetime_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_end.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_end.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_end.Properties.Mask.EditMask = "";
            this.Datetime_end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_end.Size = new System.Drawing.Size(115, 18);
            this.Datetime_end.TabIndex = 1;
            // 
            // Datetime_start
            // 
            this.Datetime_start.EditValue = new System.DateTime(2014, 12, 16, 13, 28, 12, 0);
            this.Datetime_start.Location = new System.Drawing.Point(126, 8);
            this.Datetime_start.Name = "Datetime_start";
            this.Datetime_start.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Datetime_start.Properties.Appearance.Options.UseFont = true;
            this.Datetime_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Datetime_start.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_start.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Datetime_start.Properties.Mask.EditMask = "";
            this.Datetime_start.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.Datetime_start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Datetime_start.Size = new System.Drawing.Size(113, 18);
            this.Datetime_start.TabIndex = 0;
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 122);
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.gridMain.Size = new System.Drawing.Size(884, 360);
            this.gridMain.TabIndex = 1;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_yy,
            this.col_mm,
            this.colSub,
            this.colDept,
            this.colPosition,
            this.colEmpName,
            this.colRealSalaried,
            this.col_price_basic,
            this.colBenefitsTotal,
            this.colDeductTotal,
            this.colTotal});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowChildrenInGroupPanel = true;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridMain_CustomColumnDisplayText);
            // 
            // col_yy
            // 
            this.col_yy.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.col_yy.AppearanceCell.Options.UseFont = true;
            this.col_yy.AppearanceCell.Options.UseTextOptions = true;
            this.col_yy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_yy.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.col_yy.AppearanceHeader.Options.UseFont = true;
            this.col_yy.AppearanceHeader.Options.UseTextOptions = true;
            this.col_yy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_yy.Caption = "급여년도";
            this.col_yy.FieldName = "yy";
            this.col_yy.Name = "col_yy";
            this.col_yy.Visible = true;
            this.col_yy.VisibleIndex = 0;
            // 
            // col_mm
            // 
            this.col_mm.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.col_mm.AppearanceCell.Options.UseFont = true;
            this.col_mm.AppearanceCell.Options.UseTextOptions = true;
            this.col_mm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_mm.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.col_mm.AppearanceHeader.Options.UseFont = true;
            this.col_mm.AppearanceHeader.Options.UseTextOptions = true;
            this.col_mm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_mm.Caption = "급여월";
            this.col_mm.FieldName = "mm";
            this.col_mm.Name = "col_mm";
            this.col_mm.Visible = true;
            this.col_mm.VisibleIndex = 1;
            // 
            // colSub
            // 
            this.colSub.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colSub.AppearanceCell.Options.UseFont = true;
            this.colSub.AppearanceCell.Options.UseTextOptions = true;
            this.colSub.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSub.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colSub.AppearanceHeader.Options.UseFont = true;
            this.colSub.AppearanceHeader.Options.UseTextOptions = true;
            this.colSub.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSub.Caption = "구분";
            this.colSub.FieldName = "sType";
            this.colSub.Name = "colSub";
            this.colSub.Visible = true;
            this.colSub.VisibleIndex = 2;
            // 
            // colDept
            // 
            this.colDept.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colDept.AppearanceCell.Options.UseFont = true;
            this.colDept.AppearanceCell.Options.UseTextOptions = true;
            this.colDept.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDept.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colDept.AppearanceHeader.Options.UseFont = true;
            this.colDept.AppearanceHeader.Options.UseTextOptions = true;
            this.colDept.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDept.Caption = "부서";
            this.colDept.FieldName = "part_name";
            this.colDept.Name = "colDept";
            this.colDept.Visible = true;
            this.colDept.VisibleIndex = 3;
            // 
            // colPosition
            // 
            this.colPosition.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colPosition.AppearanceCell.Options.UseFont = true;
            this.colPosition.AppearanceCell.Options.UseTextOptions = true;
            this.colPosition.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosition.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colPosition.AppearanceHeader.Options.UseFont = true;
            this.colPosition.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosition.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosition.Caption = "직급";
            this.colPosition.FieldName = "ustatus";
            this.colPosition.Name = "colPosition";
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 4;
            // 
            // colEmpName
            // 
            this.colEmpName.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colEmpName.AppearanceCell.Options.UseFont = true;
            this.colEmpName.AppearanceCell.Options.UseTextOptions = true;
            this.colEmpName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmpName.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colEmpName.AppearanceHeader.Options.UseFont = true;
            this.colEmpName.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmpName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmpName.Caption = "사원명";
            this.colEmpName.FieldName = "uname";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 5;
            // 
            // colRealSalaried
            // 
            this.colRealSalaried.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colRealSalaried.AppearanceCell.Options.UseFont = true;
            this.colRealSalaried.AppearanceCell.Options.UseTextOptions = true;
            this.colRealSalaried.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRealSalaried.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colRealSalaried.AppearanceHeader.Options.UseFont = true;
            this.colRealSalaried.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealSalaried.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealSalaried.Caption = "실지급액";
            this.colRealSalaried.DisplayFormat.FormatString = "n0";
            this.colRealSalaried.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealSalaried.FieldName = "price_recv";
            this.colRealSalaried.Name = "colRealSalaried";
            this.colRealSalaried.Visible = true;
            this.colRealSalaried.VisibleIndex = 6;
            // 
            // col_price_basic
            // 
            this.col_price_basic.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.col_price_basic.AppearanceCell.Options.UseFont = true;
            this.col_price_basic.AppearanceCell.Options.UseTextOptions = true;
            this.col_price_basic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_price_basic.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.col_price_basic.AppearanceHeader.Options.UseFont = true;
            this.col_price_basic.AppearanceHeader.Options.UseTextOptions = true;
            this.col_price_basic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_price_basic.Caption = "기본급";
            this.col_price_basic.DisplayFormat.FormatString = "n0";
            this.col_price_basic.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_price_basic.FieldName = "price_basic";
            this.col_price_basic.Name = "col_price_basic";
            this.col_price_basic.Visible = true;
            this.col_price_basic.VisibleIndex = 7;
            // 
            // colBenefitsTotal
            // 
            this.colBenefitsTotal.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colBenefitsTotal.AppearanceCell.Options.UseFont = true;
            this.colBenefitsTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colBenefitsTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBenefitsTotal.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colBenefitsTotal.AppearanceHeader.Options.UseFont = true;
            this.colBenefitsTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colBenefitsTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBenefitsTotal.Caption = "수당총액";
            this.colBenefitsTotal.DisplayFormat.FormatString = "n0";
            this.colBenefitsTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBenefitsTotal.FieldName = "price_benefit";
            this.colBenefitsTotal.Name = "colBenefitsTotal";
            this.colBenefitsTotal.Visible = true;
            this.colBenefitsTotal.VisibleIndex = 8;
            // 
            // colDeductTotal
            // 
            this.colDeductTotal.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colDeductTotal.AppearanceCell.Options.UseFont = true;
            this.colDeductTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colDeductTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDeductTotal.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colDeductTotal.AppearanceHeader.Options.UseFont = true;
            this.colDeductTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeductTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeductTotal.Caption = "공제총액";
            this.colDeductTotal.DisplayFormat.FormatString = "n0";
            this.colDeductTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDeductTotal.FieldName = "price_deduct";
            this.colDeductTotal.Name = "colDeductTotal";
            this.colDeductTotal.Visible = true;
            this.colDeductTotal.VisibleIndex = 9;
            // 
            // colTotal
            // 
            this.colTotal.AppearanceCell.Font = new System.Drawing.Font("굴림", 9F);
            this.colTotal.AppearanceCell.Options.UseFont = true;
            this.colTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotal.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colTotal.AppearanceHeader.Options.UseFont = true;
            this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotal.Caption = "총지급액";
            this.colTotal.DisplayFormat.FormatString = "n0";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "price_total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 10;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "연봉",
            "월급",
            "시급"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageListToolbar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonPreview,
            this.BarButtonReflash,
            this.Context_view,
            this.Context_sum,
            this.barButtonItem1});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 12;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(45, 143);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash)});
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 0;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 1;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(884, 32);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 482);
            this.barDockControl2.Size = new System.Drawing.Size(884, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 32);
            this.barDockControl3.Size = new System.Drawing.Size(0, 450);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(884, 32);
            this.barDockControl4.Size = new System.Drawing.Size(0, 450);
            // 
            // imageListToolbar
            // 
            this.imageListToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolbar.ImageStream")));
            this.imageListToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListToolbar.Images.SetKeyName(0, "preview.png");
            this.imageListToolbar.Images.SetKeyName(1, "reflash.png");
            this.imageListToolbar.Images.SetKeyName(2, "trace.png");
            this.imageListToolbar.Images.SetKeyName(3, "view.png");
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시할내용";
            this.Context_view.Id = 7;
            this.Context_view.Name = "Context_view";
            // 
            // Context_sum
            // 
            this.Context_sum.Caption = "집계표시";
            this.Context_sum.Id = 8;
            this.Context_sum.Name = "Context_sum";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.ItemHeight = 12;
            this.Listbox_office.Location = new System.Drawing.Point(126, 106);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(249, 62);
            this.Listbox_office.TabIndex = 136;
            // 
            // printProduct
            // 
            this.printProduct.Links.AddRange(new object[] {
            this.printLink1});
            // 
            // printLink1
            // 
            this.printLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printLink1.ImageCollection.ImageStream")));
            this.printLink1.PrintingSystem = this.printProduct;
            this.printLink1.PrintingSystemBase = this.printProduct;
            // 
            // Print_salary
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 482);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "Print_salary";
            this.Text = "급여지급현황";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Print_salary_FormClosing);
            this.Load += new System.EventHandler(this.Print_salary_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Print_salary_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_viewmode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Datetime_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit Datetime_end;
        private DevExpress.XtraEditors.DateEdit Datetime_start;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton Button_search;
        private DevExpress.XtraGrid.Columns.GridColumn colSub;
        private DevExpress.XtraGrid.Columns.GridColumn colDept;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colRealSalaried;
        private DevExpress.XtraGrid.Columns.GridColumn colBenefitsTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.ComboBoxEdit cb_viewmode;
        private DevExpress.XtraGrid.Columns.GridColumn col_price_basic;
        private DevExpress.XtraGrid.Columns.GridColumn col_yy;
        private DevExpress.XtraGrid.Columns.GridColumn col_mm;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarSubItem Context_view;
        private DevExpress.XtraBars.BarSubItem Context_sum;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.Windows.Forms.ImageList imageListToolbar;
        private DevExpress.XtraEditors.SimpleButton Button_quick;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit Textbox_search;
        private System.Windows.Forms.ListBox Listbox_office;
        private DevExpress.XtraPrinting.PrintingSystem printProduct;
        private DevExpress.XtraPrinting.PrintableComponentLink printLink1;
    }
}
