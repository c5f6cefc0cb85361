using selvalin.Properties;

namespace selvalin
{
	public partial class DIAGRAM : DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::selvalin.DIAGRAM));
			this.Button_1_search = new global::DevExpress.XtraEditors.SimpleButton();
			this.Panel_21 = new global::DevExpress.XtraEditors.PanelControl();
			this.Button_22 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_22 = new global::DevExpress.XtraEditors.TextEdit();
			this.Button_21 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_21 = new global::DevExpress.XtraEditors.TextEdit();
			this.Label_21 = new global::DevExpress.XtraEditors.LabelControl();
			this.Label_2 = new global::DevExpress.XtraEditors.LabelControl();
			this.Panel_22 = new global::DevExpress.XtraEditors.PanelControl();
			this.Label_22 = new global::DevExpress.XtraEditors.LabelControl();
			this.Combobox_2 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.Panel_41 = new global::DevExpress.XtraEditors.PanelControl();
			this.Button_42 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_42 = new global::DevExpress.XtraEditors.TextEdit();
			this.Button_41 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_41 = new global::DevExpress.XtraEditors.TextEdit();
			this.Label_41 = new global::DevExpress.XtraEditors.LabelControl();
			this.Label_4 = new global::DevExpress.XtraEditors.LabelControl();
			this.Panel_31 = new global::DevExpress.XtraEditors.PanelControl();
			this.Button_32 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_32 = new global::DevExpress.XtraEditors.TextEdit();
			this.Button_31 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_31 = new global::DevExpress.XtraEditors.TextEdit();
			this.Label_31 = new global::DevExpress.XtraEditors.LabelControl();
			this.Label_3 = new global::DevExpress.XtraEditors.LabelControl();
			this.Panel_42 = new global::DevExpress.XtraEditors.PanelControl();
			this.Label_42 = new global::DevExpress.XtraEditors.LabelControl();
			this.Combobox_4 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.Panel_32 = new global::DevExpress.XtraEditors.PanelControl();
			this.Combobox_3 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.Label_32 = new global::DevExpress.XtraEditors.LabelControl();
			this.Panel_11 = new global::DevExpress.XtraEditors.PanelControl();
			this.Button_12 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_12 = new global::DevExpress.XtraEditors.TextEdit();
			this.Button_11 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_11 = new global::DevExpress.XtraEditors.TextEdit();
			this.Label_11 = new global::DevExpress.XtraEditors.LabelControl();
			this.Label_1 = new global::DevExpress.XtraEditors.LabelControl();
			this.Panel_12 = new global::DevExpress.XtraEditors.PanelControl();
			this.Combobox_1 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.Label_12 = new global::DevExpress.XtraEditors.LabelControl();
			this.Panel_01 = new global::DevExpress.XtraEditors.PanelControl();
			this.Label_0 = new global::DevExpress.XtraEditors.LabelControl();
			this.Button_02 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_02 = new global::DevExpress.XtraEditors.TextEdit();
			this.Button_01 = new global::DevExpress.XtraEditors.SimpleButton();
			this.Textbox_01 = new global::DevExpress.XtraEditors.TextEdit();
			this.Label_01 = new global::DevExpress.XtraEditors.LabelControl();
			this.Panel_02 = new global::DevExpress.XtraEditors.PanelControl();
			this.Combobox_0 = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.Label_02 = new global::DevExpress.XtraEditors.LabelControl();
			this.Panel_03 = new global::DevExpress.XtraEditors.PanelControl();
			this.Datetime_start = new global::DevExpress.XtraEditors.DateEdit();
			this.Datetime_end = new global::DevExpress.XtraEditors.DateEdit();
			this.label2 = new global::DevExpress.XtraEditors.LabelControl();
			this.Label_03 = new global::DevExpress.XtraEditors.LabelControl();
			this.Listbox_01 = new global::System.Windows.Forms.ListBox();
			this.Listbox_11 = new global::System.Windows.Forms.ListBox();
			this.Listbox_21 = new global::System.Windows.Forms.ListBox();
			this.Listbox_31 = new global::System.Windows.Forms.ListBox();
			this.Listbox_41 = new global::System.Windows.Forms.ListBox();
			this.panel1 = new global::DevExpress.XtraEditors.PanelControl();
			this.ucTitleLbl1 = new global::selvalin.UC.ucTitleLbl();
			this.Button_quick = new global::DevExpress.XtraEditors.SimpleButton();
			this.Panel_atype = new global::DevExpress.XtraEditors.PanelControl();
			this.checkBox4 = new global::System.Windows.Forms.CheckBox();
			this.checkBox8 = new global::System.Windows.Forms.CheckBox();
			this.checkBox7 = new global::System.Windows.Forms.CheckBox();
			this.checkBox6 = new global::System.Windows.Forms.CheckBox();
			this.checkBox5 = new global::System.Windows.Forms.CheckBox();
			this.checkBox3 = new global::System.Windows.Forms.CheckBox();
			this.checkBox2 = new global::System.Windows.Forms.CheckBox();
			this.checkBox1 = new global::System.Windows.Forms.CheckBox();
			this.Listbox_42 = new global::System.Windows.Forms.ListBox();
			this.Listbox_32 = new global::System.Windows.Forms.ListBox();
			this.Listbox_22 = new global::System.Windows.Forms.ListBox();
			this.Listbox_12 = new global::System.Windows.Forms.ListBox();
			this.Listbox_02 = new global::System.Windows.Forms.ListBox();
			this.gviewMain = new global::selvalin.MyGridView();
			this.gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.gridMain = new global::DevExpress.XtraGrid.GridControl();
			this.printProduct = new global::DevExpress.XtraPrinting.PrintingSystem();
			this.printLink = new global::DevExpress.XtraPrinting.PrintableComponentLink();
			this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
			this.bar2 = new global::DevExpress.XtraBars.Bar();
			this.barManager1 = new global::DevExpress.XtraBars.BarManager();
			this.bar3 = new global::DevExpress.XtraBars.Bar();
			this.BarButtonPreview = new global::DevExpress.XtraBars.BarButtonItem();
			this.BarButtonReflash = new global::DevExpress.XtraBars.BarButtonItem();
			this.BarButtonTrace = new global::DevExpress.XtraBars.BarButtonItem();
			this.BarButtonView = new global::DevExpress.XtraBars.BarButtonItem();
			this.popupView = new global::DevExpress.XtraBars.PopupMenu();
			this.barButtonWidth = new global::DevExpress.XtraBars.BarButtonItem();
			this.Context_view = new global::DevExpress.XtraBars.BarSubItem();
			this.Context_sum = new global::DevExpress.XtraBars.BarSubItem();
			this.barDockControl1 = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControl2 = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new global::DevExpress.XtraBars.BarDockControl();
			this.imageListToolbar = new global::System.Windows.Forms.ImageList();
			this.barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
			this.Panel_wait = new global::DevExpress.XtraEditors.PanelControl();
			this.panelStackPrice = new global::DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
			this.btnContextSearch = new global::DevExpress.XtraEditors.CheckButton();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_21).BeginInit();
			this.Panel_21.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_22.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_21.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_22).BeginInit();
			this.Panel_22.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_2.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_41).BeginInit();
			this.Panel_41.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_42.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_41.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_31).BeginInit();
			this.Panel_31.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_32.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_31.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_42).BeginInit();
			this.Panel_42.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_4.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_32).BeginInit();
			this.Panel_32.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_3.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_11).BeginInit();
			this.Panel_11.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_12.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_11.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_12).BeginInit();
			this.Panel_12.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_1.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_01).BeginInit();
			this.Panel_01.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_02.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_01.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_02).BeginInit();
			this.Panel_02.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_0.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_03).BeginInit();
			this.Panel_03.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Datetime_start.Properties.VistaTimeProperties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Datetime_start.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Datetime_end.Properties.VistaTimeProperties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Datetime_end.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.panel1).BeginInit();
			this.panel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_atype).BeginInit();
			this.Panel_atype.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.gviewMain).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.gridMain).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.printProduct).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.printLink.ImageCollection).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.popupView).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_wait).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.panelStackPrice).BeginInit();
			this.panelStackPrice.SuspendLayout();
			base.SuspendLayout();
			// 
			// Button_1_search
			// 
			this.Button_1_search.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_1_search.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_1_search.Appearance.Options.UseFont = true;
			this.Button_1_search.Appearance.Options.UseForeColor = true;
			this.Button_1_search.Location = new global::System.Drawing.Point(479, 111);
			this.Button_1_search.Name = "Button_1_search";
			this.Button_1_search.Size = new global::System.Drawing.Size(75, 22);
			this.Button_1_search.TabIndex = 29;
			this.Button_1_search.Text = "검 색(&F)";
			this.Button_1_search.Click += new global::System.EventHandler(this.Button_1_search_Click);
			// 
			// Panel_21
			// 
			this.Panel_21.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_21.Controls.Add(this.Button_22);
			this.Panel_21.Controls.Add(this.Textbox_22);
			this.Panel_21.Controls.Add(this.Button_21);
			this.Panel_21.Controls.Add(this.Textbox_21);
			this.Panel_21.Controls.Add(this.Label_21);
			this.Panel_21.Controls.Add(this.Label_2);
			this.Panel_21.Location = new global::System.Drawing.Point(6, 57);
			this.Panel_21.Name = "Panel_21";
			this.Panel_21.Size = new global::System.Drawing.Size(458, 26);
			this.Panel_21.TabIndex = 34;
			this.Panel_21.Visible = false;
			// 
			// Button_22
			// 
			this.Button_22.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_22.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_22.Appearance.Options.UseFont = true;
			this.Button_22.Appearance.Options.UseForeColor = true;
			this.Button_22.Location = new global::System.Drawing.Point(430, 2);
			this.Button_22.Name = "Button_22";
			this.Button_22.Size = new global::System.Drawing.Size(20, 22);
			this.Button_22.TabIndex = 47;
			this.Button_22.Text = "...";
			this.Button_22.Click += new global::System.EventHandler(this.Button_22_Click);
			// 
			// Textbox_22
			// 
			this.Textbox_22.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_22.Location = new global::System.Drawing.Point(293, 4);
			this.Textbox_22.Name = "Textbox_22";
			this.Textbox_22.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_22.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_22.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_22.Properties.Appearance.Options.UseFont = true;
			this.Textbox_22.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_22.TabIndex = 46;
			this.Textbox_22.TextChanged += new global::System.EventHandler(this.Textbox_22_TextChanged);
			this.Textbox_22.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_22_KeyUp);
			// 
			// Button_21
			// 
			this.Button_21.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_21.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_21.Appearance.Options.UseFont = true;
			this.Button_21.Appearance.Options.UseForeColor = true;
			this.Button_21.Location = new global::System.Drawing.Point(244, 2);
			this.Button_21.Name = "Button_21";
			this.Button_21.Size = new global::System.Drawing.Size(20, 22);
			this.Button_21.TabIndex = 7;
			this.Button_21.Text = "...";
			this.Button_21.Click += new global::System.EventHandler(this.Button_21_Click);
			// 
			// Textbox_21
			// 
			this.Textbox_21.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_21.Location = new global::System.Drawing.Point(107, 4);
			this.Textbox_21.Name = "Textbox_21";
			this.Textbox_21.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_21.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_21.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_21.Properties.Appearance.Options.UseFont = true;
			this.Textbox_21.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_21.TabIndex = 6;
			this.Textbox_21.TextChanged += new global::System.EventHandler(this.Textbox_2_TextChanged);
			this.Textbox_21.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_21_KeyUp);
			// 
			// Label_21
			// 
			this.Label_21.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_21.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_21.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_21.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_21.Location = new global::System.Drawing.Point(2, 6);
			this.Label_21.Name = "Label_21";
			this.Label_21.Size = new global::System.Drawing.Size(102, 15);
			this.Label_21.TabIndex = 25;
			// 
			// Label_2
			// 
			this.Label_2.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.Label_2.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_2.Location = new global::System.Drawing.Point(269, 7);
			this.Label_2.Name = "Label_2";
			this.Label_2.Size = new global::System.Drawing.Size(19, 12);
			this.Label_2.TabIndex = 45;
			this.Label_2.Text = "~";
			// 
			// Panel_22
			// 
			this.Panel_22.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_22.Controls.Add(this.Label_22);
			this.Panel_22.Controls.Add(this.Combobox_2);
			this.Panel_22.Location = new global::System.Drawing.Point(6, 57);
			this.Panel_22.Name = "Panel_22";
			this.Panel_22.Size = new global::System.Drawing.Size(458, 26);
			this.Panel_22.TabIndex = 39;
			this.Panel_22.Visible = false;
			// 
			// Label_22
			// 
			this.Label_22.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_22.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_22.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_22.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_22.Location = new global::System.Drawing.Point(2, 6);
			this.Label_22.Name = "Label_22";
			this.Label_22.Size = new global::System.Drawing.Size(102, 15);
			this.Label_22.TabIndex = 25;
			// 
			// Combobox_2
			// 
			this.Combobox_2.Location = new global::System.Drawing.Point(107, 4);
			this.Combobox_2.Name = "Combobox_2";
			this.Combobox_2.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Combobox_2.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_2.Properties.Appearance.Options.UseBackColor = true;
			this.Combobox_2.Properties.Appearance.Options.UseFont = true;
			this.Combobox_2.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_2.Properties.AppearanceDropDown.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_2.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_2.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_2.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_2.Properties.AppearanceFocused.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_2.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_2.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_2.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.Combobox_2.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.Combobox_2.Size = new global::System.Drawing.Size(343, 18);
			this.Combobox_2.TabIndex = 28;
			// 
			// Panel_41
			// 
			this.Panel_41.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_41.Controls.Add(this.Button_42);
			this.Panel_41.Controls.Add(this.Textbox_42);
			this.Panel_41.Controls.Add(this.Button_41);
			this.Panel_41.Controls.Add(this.Textbox_41);
			this.Panel_41.Controls.Add(this.Label_41);
			this.Panel_41.Controls.Add(this.Label_4);
			this.Panel_41.Location = new global::System.Drawing.Point(6, 109);
			this.Panel_41.Name = "Panel_41";
			this.Panel_41.Size = new global::System.Drawing.Size(458, 25);
			this.Panel_41.TabIndex = 35;
			this.Panel_41.Visible = false;
			// 
			// Button_42
			// 
			this.Button_42.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_42.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_42.Appearance.Options.UseFont = true;
			this.Button_42.Appearance.Options.UseForeColor = true;
			this.Button_42.Location = new global::System.Drawing.Point(430, 2);
			this.Button_42.Name = "Button_42";
			this.Button_42.Size = new global::System.Drawing.Size(20, 22);
			this.Button_42.TabIndex = 48;
			this.Button_42.Text = "...";
			this.Button_42.Click += new global::System.EventHandler(this.Button_42_Click);
			// 
			// Textbox_42
			// 
			this.Textbox_42.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_42.Location = new global::System.Drawing.Point(293, 4);
			this.Textbox_42.Name = "Textbox_42";
			this.Textbox_42.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_42.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_42.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_42.Properties.Appearance.Options.UseFont = true;
			this.Textbox_42.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_42.TabIndex = 47;
			this.Textbox_42.TextChanged += new global::System.EventHandler(this.Textbox_42_TextChanged);
			this.Textbox_42.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_42_KeyUp);
			// 
			// Button_41
			// 
			this.Button_41.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_41.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_41.Appearance.Options.UseFont = true;
			this.Button_41.Appearance.Options.UseForeColor = true;
			this.Button_41.Location = new global::System.Drawing.Point(244, 2);
			this.Button_41.Name = "Button_41";
			this.Button_41.Size = new global::System.Drawing.Size(20, 22);
			this.Button_41.TabIndex = 28;
			this.Button_41.Text = "...";
			this.Button_41.Click += new global::System.EventHandler(this.Button_41_Click);
			// 
			// Textbox_41
			// 
			this.Textbox_41.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_41.Location = new global::System.Drawing.Point(107, 4);
			this.Textbox_41.Name = "Textbox_41";
			this.Textbox_41.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_41.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_41.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_41.Properties.Appearance.Options.UseFont = true;
			this.Textbox_41.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_41.TabIndex = 26;
			this.Textbox_41.TextChanged += new global::System.EventHandler(this.Textbox_4_TextChanged);
			this.Textbox_41.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_41_KeyUp);
			// 
			// Label_41
			// 
			this.Label_41.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_41.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_41.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_41.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_41.Location = new global::System.Drawing.Point(2, 6);
			this.Label_41.Name = "Label_41";
			this.Label_41.Size = new global::System.Drawing.Size(102, 15);
			this.Label_41.TabIndex = 25;
			// 
			// Label_4
			// 
			this.Label_4.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_4.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.Label_4.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_4.Location = new global::System.Drawing.Point(269, 7);
			this.Label_4.Name = "Label_4";
			this.Label_4.Size = new global::System.Drawing.Size(19, 12);
			this.Label_4.TabIndex = 46;
			this.Label_4.Text = "~";
			// 
			// Panel_31
			// 
			this.Panel_31.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_31.Controls.Add(this.Button_32);
			this.Panel_31.Controls.Add(this.Textbox_32);
			this.Panel_31.Controls.Add(this.Button_31);
			this.Panel_31.Controls.Add(this.Textbox_31);
			this.Panel_31.Controls.Add(this.Label_31);
			this.Panel_31.Controls.Add(this.Label_3);
			this.Panel_31.Location = new global::System.Drawing.Point(6, 83);
			this.Panel_31.Name = "Panel_31";
			this.Panel_31.Size = new global::System.Drawing.Size(458, 26);
			this.Panel_31.TabIndex = 33;
			this.Panel_31.Visible = false;
			// 
			// Button_32
			// 
			this.Button_32.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_32.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_32.Appearance.Options.UseFont = true;
			this.Button_32.Appearance.Options.UseForeColor = true;
			this.Button_32.Location = new global::System.Drawing.Point(430, 2);
			this.Button_32.Name = "Button_32";
			this.Button_32.Size = new global::System.Drawing.Size(20, 22);
			this.Button_32.TabIndex = 48;
			this.Button_32.Text = "...";
			this.Button_32.Click += new global::System.EventHandler(this.Button_32_Click);
			// 
			// Textbox_32
			// 
			this.Textbox_32.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_32.Location = new global::System.Drawing.Point(293, 4);
			this.Textbox_32.Name = "Textbox_32";
			this.Textbox_32.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_32.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_32.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_32.Properties.Appearance.Options.UseFont = true;
			this.Textbox_32.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_32.TabIndex = 47;
			this.Textbox_32.TextChanged += new global::System.EventHandler(this.Textbox_32_TextChanged);
			this.Textbox_32.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_32_KeyUp);
			// 
			// Button_31
			// 
			this.Button_31.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_31.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_31.Appearance.Options.UseFont = true;
			this.Button_31.Appearance.Options.UseForeColor = true;
			this.Button_31.Location = new global::System.Drawing.Point(244, 2);
			this.Button_31.Name = "Button_31";
			this.Button_31.Size = new global::System.Drawing.Size(20, 22);
			this.Button_31.TabIndex = 11;
			this.Button_31.Text = "...";
			this.Button_31.Click += new global::System.EventHandler(this.Button_31_Click);
			// 
			// Textbox_31
			// 
			this.Textbox_31.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_31.Location = new global::System.Drawing.Point(107, 4);
			this.Textbox_31.Name = "Textbox_31";
			this.Textbox_31.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_31.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_31.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_31.Properties.Appearance.Options.UseFont = true;
			this.Textbox_31.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_31.TabIndex = 10;
			this.Textbox_31.TextChanged += new global::System.EventHandler(this.Textbox_3_TextChanged);
			this.Textbox_31.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_31_KeyUp);
			// 
			// Label_31
			// 
			this.Label_31.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_31.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_31.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_31.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_31.Location = new global::System.Drawing.Point(2, 6);
			this.Label_31.Name = "Label_31";
			this.Label_31.Size = new global::System.Drawing.Size(102, 15);
			this.Label_31.TabIndex = 25;
			// 
			// Label_3
			// 
			this.Label_3.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_3.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.Label_3.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_3.Location = new global::System.Drawing.Point(269, 7);
			this.Label_3.Name = "Label_3";
			this.Label_3.Size = new global::System.Drawing.Size(19, 12);
			this.Label_3.TabIndex = 46;
			this.Label_3.Text = "~";
			// 
			// Panel_42
			// 
			this.Panel_42.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_42.Controls.Add(this.Label_42);
			this.Panel_42.Controls.Add(this.Combobox_4);
			this.Panel_42.Location = new global::System.Drawing.Point(6, 109);
			this.Panel_42.Name = "Panel_42";
			this.Panel_42.Size = new global::System.Drawing.Size(458, 25);
			this.Panel_42.TabIndex = 40;
			this.Panel_42.Visible = false;
			// 
			// Label_42
			// 
			this.Label_42.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_42.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_42.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_42.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_42.Location = new global::System.Drawing.Point(2, 6);
			this.Label_42.Name = "Label_42";
			this.Label_42.Size = new global::System.Drawing.Size(102, 15);
			this.Label_42.TabIndex = 25;
			// 
			// Combobox_4
			// 
			this.Combobox_4.Location = new global::System.Drawing.Point(107, 4);
			this.Combobox_4.Name = "Combobox_4";
			this.Combobox_4.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Combobox_4.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_4.Properties.Appearance.Options.UseBackColor = true;
			this.Combobox_4.Properties.Appearance.Options.UseFont = true;
			this.Combobox_4.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_4.Properties.AppearanceDropDown.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_4.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_4.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_4.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_4.Properties.AppearanceFocused.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_4.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_4.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_4.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.Combobox_4.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.Combobox_4.Size = new global::System.Drawing.Size(343, 18);
			this.Combobox_4.TabIndex = 30;
			// 
			// Panel_32
			// 
			this.Panel_32.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_32.Controls.Add(this.Combobox_3);
			this.Panel_32.Controls.Add(this.Label_32);
			this.Panel_32.Location = new global::System.Drawing.Point(6, 83);
			this.Panel_32.Name = "Panel_32";
			this.Panel_32.Size = new global::System.Drawing.Size(458, 26);
			this.Panel_32.TabIndex = 38;
			this.Panel_32.Visible = false;
			// 
			// Combobox_3
			// 
			this.Combobox_3.Location = new global::System.Drawing.Point(107, 4);
			this.Combobox_3.Name = "Combobox_3";
			this.Combobox_3.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Combobox_3.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_3.Properties.Appearance.Options.UseBackColor = true;
			this.Combobox_3.Properties.Appearance.Options.UseFont = true;
			this.Combobox_3.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_3.Properties.AppearanceDropDown.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_3.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_3.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_3.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_3.Properties.AppearanceFocused.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_3.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_3.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_3.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.Combobox_3.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.Combobox_3.Size = new global::System.Drawing.Size(343, 18);
			this.Combobox_3.TabIndex = 29;
			// 
			// Label_32
			// 
			this.Label_32.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_32.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_32.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_32.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_32.Location = new global::System.Drawing.Point(2, 6);
			this.Label_32.Name = "Label_32";
			this.Label_32.Size = new global::System.Drawing.Size(102, 15);
			this.Label_32.TabIndex = 25;
			// 
			// Panel_11
			// 
			this.Panel_11.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_11.Controls.Add(this.Button_12);
			this.Panel_11.Controls.Add(this.Textbox_12);
			this.Panel_11.Controls.Add(this.Button_11);
			this.Panel_11.Controls.Add(this.Textbox_11);
			this.Panel_11.Controls.Add(this.Label_11);
			this.Panel_11.Controls.Add(this.Label_1);
			this.Panel_11.Location = new global::System.Drawing.Point(6, 32);
			this.Panel_11.Name = "Panel_11";
			this.Panel_11.Size = new global::System.Drawing.Size(458, 25);
			this.Panel_11.TabIndex = 33;
			this.Panel_11.Visible = false;
			// 
			// Button_12
			// 
			this.Button_12.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_12.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_12.Appearance.Options.UseFont = true;
			this.Button_12.Appearance.Options.UseForeColor = true;
			this.Button_12.Location = new global::System.Drawing.Point(430, 2);
			this.Button_12.Name = "Button_12";
			this.Button_12.Size = new global::System.Drawing.Size(20, 22);
			this.Button_12.TabIndex = 27;
			this.Button_12.Text = "...";
			this.Button_12.Click += new global::System.EventHandler(this.Button_12_Click);
			// 
			// Textbox_12
			// 
			this.Textbox_12.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_12.Location = new global::System.Drawing.Point(293, 4);
			this.Textbox_12.Name = "Textbox_12";
			this.Textbox_12.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_12.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_12.Properties.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Textbox_12.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_12.Properties.Appearance.Options.UseFont = true;
			this.Textbox_12.Properties.Appearance.Options.UseForeColor = true;
			this.Textbox_12.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_12.TabIndex = 26;
			this.Textbox_12.TextChanged += new global::System.EventHandler(this.Textbox_12_TextChanged);
			this.Textbox_12.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_12_KeyUp);
			// 
			// Button_11
			// 
			this.Button_11.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_11.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_11.Appearance.Options.UseFont = true;
			this.Button_11.Appearance.Options.UseForeColor = true;
			this.Button_11.Location = new global::System.Drawing.Point(244, 2);
			this.Button_11.Name = "Button_11";
			this.Button_11.Size = new global::System.Drawing.Size(20, 22);
			this.Button_11.TabIndex = 3;
			this.Button_11.Text = "...";
			this.Button_11.Click += new global::System.EventHandler(this.Button_11_Click);
			// 
			// Textbox_11
			// 
			this.Textbox_11.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_11.Location = new global::System.Drawing.Point(107, 4);
			this.Textbox_11.Name = "Textbox_11";
			this.Textbox_11.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_11.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_11.Properties.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Textbox_11.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_11.Properties.Appearance.Options.UseFont = true;
			this.Textbox_11.Properties.Appearance.Options.UseForeColor = true;
			this.Textbox_11.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_11.TabIndex = 2;
			this.Textbox_11.TextChanged += new global::System.EventHandler(this.Textbox_1_TextChanged);
			this.Textbox_11.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_11_KeyUp);
			// 
			// Label_11
			// 
			this.Label_11.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_11.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_11.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_11.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_11.Location = new global::System.Drawing.Point(2, 6);
			this.Label_11.Name = "Label_11";
			this.Label_11.Size = new global::System.Drawing.Size(102, 15);
			this.Label_11.TabIndex = 25;
			// 
			// Label_1
			// 
			this.Label_1.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.Label_1.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_1.Location = new global::System.Drawing.Point(269, 7);
			this.Label_1.Name = "Label_1";
			this.Label_1.Size = new global::System.Drawing.Size(19, 12);
			this.Label_1.TabIndex = 44;
			this.Label_1.Text = "~";
			// 
			// Panel_12
			// 
			this.Panel_12.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_12.Controls.Add(this.Combobox_1);
			this.Panel_12.Controls.Add(this.Label_12);
			this.Panel_12.Location = new global::System.Drawing.Point(6, 32);
			this.Panel_12.Name = "Panel_12";
			this.Panel_12.Size = new global::System.Drawing.Size(458, 25);
			this.Panel_12.TabIndex = 37;
			this.Panel_12.Visible = false;
			// 
			// Combobox_1
			// 
			this.Combobox_1.Location = new global::System.Drawing.Point(107, 4);
			this.Combobox_1.Name = "Combobox_1";
			this.Combobox_1.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Combobox_1.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_1.Properties.Appearance.Options.UseBackColor = true;
			this.Combobox_1.Properties.Appearance.Options.UseFont = true;
			this.Combobox_1.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_1.Properties.AppearanceDropDown.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_1.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_1.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_1.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_1.Properties.AppearanceFocused.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_1.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_1.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.Combobox_1.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.Combobox_1.Size = new global::System.Drawing.Size(343, 18);
			this.Combobox_1.TabIndex = 27;
			// 
			// Label_12
			// 
			this.Label_12.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_12.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_12.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_12.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_12.Location = new global::System.Drawing.Point(2, 6);
			this.Label_12.Name = "Label_12";
			this.Label_12.Size = new global::System.Drawing.Size(102, 15);
			this.Label_12.TabIndex = 25;
			// 
			// Panel_01
			// 
			this.Panel_01.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_01.Controls.Add(this.Label_0);
			this.Panel_01.Controls.Add(this.Button_02);
			this.Panel_01.Controls.Add(this.Textbox_02);
			this.Panel_01.Controls.Add(this.Button_01);
			this.Panel_01.Controls.Add(this.Textbox_01);
			this.Panel_01.Controls.Add(this.Label_01);
			this.Panel_01.Location = new global::System.Drawing.Point(6, 6);
			this.Panel_01.Name = "Panel_01";
			this.Panel_01.Size = new global::System.Drawing.Size(458, 26);
			this.Panel_01.TabIndex = 32;
			this.Panel_01.Visible = false;
			// 
			// Label_0
			// 
			this.Label_0.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_0.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.Label_0.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_0.Location = new global::System.Drawing.Point(269, 7);
			this.Label_0.Name = "Label_0";
			this.Label_0.Size = new global::System.Drawing.Size(19, 12);
			this.Label_0.TabIndex = 45;
			this.Label_0.Text = "~";
			// 
			// Button_02
			// 
			this.Button_02.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_02.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_02.Appearance.Options.UseFont = true;
			this.Button_02.Appearance.Options.UseForeColor = true;
			this.Button_02.Location = new global::System.Drawing.Point(430, 2);
			this.Button_02.Name = "Button_02";
			this.Button_02.Size = new global::System.Drawing.Size(20, 22);
			this.Button_02.TabIndex = 30;
			this.Button_02.Text = "...";
			this.Button_02.Click += new global::System.EventHandler(this.Button_02_Click);
			// 
			// Textbox_02
			// 
			this.Textbox_02.Enabled = false;
			this.Textbox_02.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_02.Location = new global::System.Drawing.Point(293, 4);
			this.Textbox_02.Name = "Textbox_02";
			this.Textbox_02.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_02.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_02.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_02.Properties.Appearance.Options.UseFont = true;
			this.Textbox_02.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_02.TabIndex = 29;
			this.Textbox_02.TextChanged += new global::System.EventHandler(this.Textbox_02_TextChanged);
			this.Textbox_02.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_02_KeyUp);
			// 
			// Button_01
			// 
			this.Button_01.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_01.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_01.Appearance.Options.UseFont = true;
			this.Button_01.Appearance.Options.UseForeColor = true;
			this.Button_01.Location = new global::System.Drawing.Point(244, 2);
			this.Button_01.Name = "Button_01";
			this.Button_01.Size = new global::System.Drawing.Size(20, 22);
			this.Button_01.TabIndex = 28;
			this.Button_01.Text = "...";
			this.Button_01.Click += new global::System.EventHandler(this.Button_01_Click);
			// 
			// Textbox_01
			// 
			this.Textbox_01.Enabled = false;
			this.Textbox_01.ImeMode = global::System.Windows.Forms.ImeMode.Hangul;
			this.Textbox_01.Location = new global::System.Drawing.Point(107, 4);
			this.Textbox_01.Name = "Textbox_01";
			this.Textbox_01.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Textbox_01.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Textbox_01.Properties.Appearance.Options.UseBackColor = true;
			this.Textbox_01.Properties.Appearance.Options.UseFont = true;
			this.Textbox_01.Size = new global::System.Drawing.Size(132, 18);
			this.Textbox_01.TabIndex = 26;
			this.Textbox_01.TextChanged += new global::System.EventHandler(this.Textbox_0_TextChanged);
			this.Textbox_01.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Textbox_01_KeyUp);
			// 
			// Label_01
			// 
			this.Label_01.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_01.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_01.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_01.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_01.Location = new global::System.Drawing.Point(2, 6);
			this.Label_01.Name = "Label_01";
			this.Label_01.Size = new global::System.Drawing.Size(102, 15);
			this.Label_01.TabIndex = 25;
			// 
			// Panel_02
			// 
			this.Panel_02.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_02.Controls.Add(this.Combobox_0);
			this.Panel_02.Controls.Add(this.Label_02);
			this.Panel_02.Location = new global::System.Drawing.Point(6, 6);
			this.Panel_02.Name = "Panel_02";
			this.Panel_02.Size = new global::System.Drawing.Size(458, 26);
			this.Panel_02.TabIndex = 41;
			this.Panel_02.Visible = false;
			// 
			// Combobox_0
			// 
			this.Combobox_0.Location = new global::System.Drawing.Point(107, 4);
			this.Combobox_0.Name = "Combobox_0";
			this.Combobox_0.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Combobox_0.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_0.Properties.Appearance.Options.UseBackColor = true;
			this.Combobox_0.Properties.Appearance.Options.UseFont = true;
			this.Combobox_0.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_0.Properties.AppearanceDropDown.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_0.Properties.AppearanceDropDown.Options.UseFont = true;
			this.Combobox_0.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.Combobox_0.Properties.AppearanceFocused.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Combobox_0.Properties.AppearanceFocused.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Combobox_0.Properties.AppearanceFocused.Options.UseFont = true;
			this.Combobox_0.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.Combobox_0.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.Combobox_0.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.Combobox_0.Size = new global::System.Drawing.Size(343, 18);
			this.Combobox_0.TabIndex = 26;
			// 
			// Label_02
			// 
			this.Label_02.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_02.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_02.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_02.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_02.Location = new global::System.Drawing.Point(2, 6);
			this.Label_02.Name = "Label_02";
			this.Label_02.Size = new global::System.Drawing.Size(102, 15);
			this.Label_02.TabIndex = 25;
			// 
			// Panel_03
			// 
			this.Panel_03.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Panel_03.Controls.Add(this.Datetime_start);
			this.Panel_03.Controls.Add(this.Datetime_end);
			this.Panel_03.Controls.Add(this.label2);
			this.Panel_03.Controls.Add(this.Label_03);
			this.Panel_03.Location = new global::System.Drawing.Point(6, 6);
			this.Panel_03.Name = "Panel_03";
			this.Panel_03.Size = new global::System.Drawing.Size(458, 26);
			this.Panel_03.TabIndex = 36;
			this.Panel_03.Visible = false;
			// 
			// Datetime_start
			// 
			this.Datetime_start.EditValue = new global::System.DateTime(2013, 11, 18, 0, 0, 0, 0);
			this.Datetime_start.Location = new global::System.Drawing.Point(107, 4);
			this.Datetime_start.Name = "Datetime_start";
			this.Datetime_start.Properties.AllowMouseWheel = false;
			this.Datetime_start.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Datetime_start.Properties.Appearance.Options.UseFont = true;
			this.Datetime_start.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)
			});
			this.Datetime_start.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
			this.Datetime_start.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			this.Datetime_start.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
			this.Datetime_start.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			this.Datetime_start.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
			this.Datetime_start.Properties.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.Datetime_start.Size = new global::System.Drawing.Size(156, 18);
			this.Datetime_start.TabIndex = 0;
			this.Datetime_start.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Datetime_start_KeyUp);
			// 
			// Datetime_end
			// 
			this.Datetime_end.EditValue = new global::System.DateTime(2013, 11, 18, 0, 0, 0, 0);
			this.Datetime_end.Location = new global::System.Drawing.Point(294, 4);
			this.Datetime_end.Name = "Datetime_end";
			this.Datetime_end.Properties.AllowMouseWheel = false;
			this.Datetime_end.Properties.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Datetime_end.Properties.Appearance.Options.UseFont = true;
			this.Datetime_end.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)
			});
			this.Datetime_end.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
			this.Datetime_end.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			this.Datetime_end.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
			this.Datetime_end.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
			this.Datetime_end.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
			this.Datetime_end.Properties.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.Datetime_end.Size = new global::System.Drawing.Size(156, 18);
			this.Datetime_end.TabIndex = 1;
			this.Datetime_end.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.Datetime_end_KeyUp);
			// 
			// label2
			// 
			this.label2.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.label2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.label2.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.label2.Location = new global::System.Drawing.Point(269, 7);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(20, 12);
			this.label2.TabIndex = 45;
			this.label2.Text = "~";
			// 
			// Label_03
			// 
			this.Label_03.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Label_03.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Label_03.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.Label_03.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.Label_03.Location = new global::System.Drawing.Point(2, 6);
			this.Label_03.Name = "Label_03";
			this.Label_03.Size = new global::System.Drawing.Size(102, 15);
			this.Label_03.TabIndex = 25;
			this.Label_03.Text = "검색기간:";
			// 
			// Listbox_01
			// 
			this.Listbox_01.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_01.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_01.ItemHeight = 12;
			this.Listbox_01.Location = new global::System.Drawing.Point(113, 94);
			this.Listbox_01.Name = "Listbox_01";
			this.Listbox_01.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_01.TabIndex = 135;
			// 
			// Listbox_11
			// 
			this.Listbox_11.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_11.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_11.ItemHeight = 12;
			this.Listbox_11.Location = new global::System.Drawing.Point(113, 120);
			this.Listbox_11.Name = "Listbox_11";
			this.Listbox_11.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_11.TabIndex = 136;
			// 
			// Listbox_21
			// 
			this.Listbox_21.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_21.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_21.ItemHeight = 12;
			this.Listbox_21.Location = new global::System.Drawing.Point(113, 145);
			this.Listbox_21.Name = "Listbox_21";
			this.Listbox_21.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_21.TabIndex = 137;
			// 
			// Listbox_31
			// 
			this.Listbox_31.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_31.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_31.ItemHeight = 12;
			this.Listbox_31.Location = new global::System.Drawing.Point(113, 171);
			this.Listbox_31.Name = "Listbox_31";
			this.Listbox_31.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_31.TabIndex = 138;
			// 
			// Listbox_41
			// 
			this.Listbox_41.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_41.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_41.ItemHeight = 12;
			this.Listbox_41.Location = new global::System.Drawing.Point(113, 196);
			this.Listbox_41.Name = "Listbox_41";
			this.Listbox_41.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_41.TabIndex = 139;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ucTitleLbl1);
			this.panel1.Controls.Add(this.Button_quick);
			this.panel1.Controls.Add(this.Panel_atype);
			this.panel1.Controls.Add(this.Button_1_search);
			this.panel1.Controls.Add(this.Panel_41);
			this.panel1.Controls.Add(this.Panel_31);
			this.panel1.Controls.Add(this.Panel_03);
			this.panel1.Controls.Add(this.Panel_02);
			this.panel1.Controls.Add(this.Panel_01);
			this.panel1.Controls.Add(this.Panel_11);
			this.panel1.Controls.Add(this.Panel_12);
			this.panel1.Controls.Add(this.Panel_21);
			this.panel1.Controls.Add(this.Panel_22);
			this.panel1.Controls.Add(this.Panel_32);
			this.panel1.Controls.Add(this.Panel_42);
			this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new global::System.Drawing.Point(0, 68);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(889, 152);
			this.panel1.TabIndex = 141;
			// 
			// ucTitleLbl1
			// 
			this.ucTitleLbl1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(188, 199, 216);
			this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
			this.ucTitleLbl1.Bind_Text = "";
			this.ucTitleLbl1.Location = new global::System.Drawing.Point(661, 6);
			this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
			this.ucTitleLbl1.MaximumSize = new global::System.Drawing.Size(0, 14);
			this.ucTitleLbl1.MinimumSize = new global::System.Drawing.Size(200, 14);
			this.ucTitleLbl1.Name = "ucTitleLbl1";
			this.ucTitleLbl1.Size = new global::System.Drawing.Size(200, 14);
			this.ucTitleLbl1.TabIndex = 44;
			this.ucTitleLbl1.Visible = false;
			// 
			// Button_quick
			// 
			this.Button_quick.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Button_quick.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.Button_quick.Appearance.Options.UseFont = true;
			this.Button_quick.Appearance.Options.UseForeColor = true;
			this.Button_quick.Location = new global::System.Drawing.Point(479, 6);
			this.Button_quick.Name = "Button_quick";
			this.Button_quick.Size = new global::System.Drawing.Size(107, 22);
			this.Button_quick.TabIndex = 43;
			this.Button_quick.Text = "최근한달검색(F2)";
			this.Button_quick.Click += new global::System.EventHandler(this.Button_quick_Click);
			// 
			// Panel_atype
			// 
			this.Panel_atype.Controls.Add(this.checkBox4);
			this.Panel_atype.Controls.Add(this.checkBox8);
			this.Panel_atype.Controls.Add(this.checkBox7);
			this.Panel_atype.Controls.Add(this.checkBox6);
			this.Panel_atype.Controls.Add(this.checkBox5);
			this.Panel_atype.Controls.Add(this.checkBox3);
			this.Panel_atype.Controls.Add(this.checkBox2);
			this.Panel_atype.Controls.Add(this.checkBox1);
			this.Panel_atype.Location = new global::System.Drawing.Point(661, 22);
			this.Panel_atype.Name = "Panel_atype";
			this.Panel_atype.Size = new global::System.Drawing.Size(226, 55);
			this.Panel_atype.TabIndex = 42;
			this.Panel_atype.Visible = false;
			// 
			// checkBox4
			// 
			this.checkBox4.Location = new global::System.Drawing.Point(172, 4);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new global::System.Drawing.Size(51, 26);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "기증";
			this.checkBox4.CheckedChanged += new global::System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox8
			// 
			this.checkBox8.Location = new global::System.Drawing.Point(172, 26);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new global::System.Drawing.Size(51, 26);
			this.checkBox8.TabIndex = 7;
			this.checkBox8.Text = "조립";
			this.checkBox8.CheckedChanged += new global::System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox7
			// 
			this.checkBox7.Location = new global::System.Drawing.Point(124, 26);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new global::System.Drawing.Size(76, 26);
			this.checkBox7.TabIndex = 6;
			this.checkBox7.Text = "지원";
			this.checkBox7.CheckedChanged += new global::System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox6
			// 
			this.checkBox6.Location = new global::System.Drawing.Point(76, 26);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new global::System.Drawing.Size(76, 26);
			this.checkBox6.TabIndex = 5;
			this.checkBox6.Text = "샘플";
			this.checkBox6.CheckedChanged += new global::System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox5
			// 
			this.checkBox5.Location = new global::System.Drawing.Point(124, 4);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new global::System.Drawing.Size(76, 26);
			this.checkBox5.TabIndex = 4;
			this.checkBox5.Text = "대여";
			this.checkBox5.CheckedChanged += new global::System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new global::System.Drawing.Point(8, 26);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new global::System.Drawing.Size(76, 26);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Text = "반품입";
			this.checkBox3.CheckedChanged += new global::System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new global::System.Drawing.Point(76, 4);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new global::System.Drawing.Size(76, 26);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "매출";
			this.checkBox2.CheckedChanged += new global::System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new global::System.Drawing.Point(8, 4);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new global::System.Drawing.Size(76, 26);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "모든출고";
			this.checkBox1.CheckedChanged += new global::System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// Listbox_42
			// 
			this.Listbox_42.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_42.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_42.ItemHeight = 12;
			this.Listbox_42.Location = new global::System.Drawing.Point(300, 196);
			this.Listbox_42.Name = "Listbox_42";
			this.Listbox_42.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_42.TabIndex = 147;
			// 
			// Listbox_32
			// 
			this.Listbox_32.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_32.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_32.ItemHeight = 12;
			this.Listbox_32.Location = new global::System.Drawing.Point(300, 171);
			this.Listbox_32.Name = "Listbox_32";
			this.Listbox_32.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_32.TabIndex = 146;
			// 
			// Listbox_22
			// 
			this.Listbox_22.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_22.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_22.ItemHeight = 12;
			this.Listbox_22.Location = new global::System.Drawing.Point(300, 145);
			this.Listbox_22.Name = "Listbox_22";
			this.Listbox_22.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_22.TabIndex = 145;
			// 
			// Listbox_12
			// 
			this.Listbox_12.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_12.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_12.ItemHeight = 12;
			this.Listbox_12.Location = new global::System.Drawing.Point(300, 120);
			this.Listbox_12.Name = "Listbox_12";
			this.Listbox_12.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_12.TabIndex = 144;
			// 
			// Listbox_02
			// 
			this.Listbox_02.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.Listbox_02.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Listbox_02.ItemHeight = 12;
			this.Listbox_02.Location = new global::System.Drawing.Point(300, 94);
			this.Listbox_02.Name = "Listbox_02";
			this.Listbox_02.Size = new global::System.Drawing.Size(185, 62);
			this.Listbox_02.TabIndex = 143;
			// 
			// gviewMain
			// 
			this.gviewMain.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.gridColumn1
			});
			this.gviewMain.GridControl = this.gridMain;
			this.gviewMain.IndicatorWidth = 23;
			this.gviewMain.Name = "gviewMain";
			this.gviewMain.OptionsBehavior.AllowAddRows = global::DevExpress.Utils.DefaultBoolean.False;
			this.gviewMain.OptionsBehavior.AllowDeleteRows = global::DevExpress.Utils.DefaultBoolean.False;
			this.gviewMain.OptionsBehavior.Editable = false;
			this.gviewMain.OptionsCustomization.AllowQuickHideColumns = false;
			this.gviewMain.OptionsMenu.EnableColumnMenu = false;
			this.gviewMain.OptionsMenu.EnableFooterMenu = false;
			this.gviewMain.OptionsMenu.ShowAddNewSummaryItem = global::DevExpress.Utils.DefaultBoolean.False;
			this.gviewMain.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gviewMain.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.gviewMain.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gviewMain.OptionsMenu.ShowSplitItem = false;
			this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gviewMain.OptionsView.ShowGroupPanel = false;
			this.gviewMain.CustomDrawCell += new global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gviewMain_CustomDrawCell);
			this.gviewMain.RowStyle += new global::DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gviewMain_RowStyle);
			this.gviewMain.ColumnPositionChanged += new global::System.EventHandler(this.gridMain_LocationChanged);
			this.gviewMain.CustomColumnSort += new global::DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gviewMain_CustomColumnSort);
			this.gviewMain.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
			this.gridColumn1.Caption = "gridColumn1";
			this.gridColumn1.Name = "gridColumn1";
			// 
			// gridMain
			// 
			this.gridMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.gridMain.EmbeddedNavigator.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gridMain.Location = new global::System.Drawing.Point(0, 220);
			this.gridMain.LookAndFeel.SkinName = "VS2010";
			this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridMain.MainView = this.gviewMain;
			this.gridMain.Name = "gridMain";
			this.gridMain.Size = new global::System.Drawing.Size(889, 450);
			this.gridMain.TabIndex = 148;
			this.gridMain.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gviewMain
			});
			this.gridMain.LocationChanged += new global::System.EventHandler(this.gridMain_LocationChanged);
			// 
			// printProduct
			// 
			this.printProduct.Links.AddRange(new object[]
			{
				this.printLink
			});
			// 
			// printLink
			// 
			this.printLink.ImageCollection.ImageStream = (global::DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject("printLink.ImageCollection.ImageStream");
			this.printLink.PageHeaderFooter = new global::DevExpress.XtraPrinting.PageHeaderFooter(null, new global::DevExpress.XtraPrinting.PageFooterArea(new string[0], new global::System.Drawing.Font("굴림", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 129), global::DevExpress.XtraPrinting.BrickAlignment.Center));
			this.printLink.PaperKind = global::System.Drawing.Printing.PaperKind.A4;
			this.printLink.PrintingSystem = this.printProduct;
			this.printLink.PrintingSystemBase = this.printProduct;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new global::System.Drawing.Point(0, 220);
			this.barDockControlTop.Size = new global::System.Drawing.Size(889, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 670);
			this.barDockControlBottom.Size = new global::System.Drawing.Size(889, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 220);
			this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 450);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new global::System.Drawing.Point(889, 220);
			this.barDockControlRight.Size = new global::System.Drawing.Size(0, 450);
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// barManager1
			// 
			this.barManager1.AllowMoveBarOnToolbar = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[]
			{
				this.bar3
			});
			this.barManager1.Categories.AddRange(new global::DevExpress.XtraBars.BarManagerCategory[]
			{
				new global::DevExpress.XtraBars.BarManagerCategory("menu", new global::System.Guid("d1fa35d0-c426-4cde-a977-c2b4081d6d72"))
			});
			this.barManager1.DockControls.Add(this.barDockControl1);
			this.barManager1.DockControls.Add(this.barDockControl2);
			this.barManager1.DockControls.Add(this.barDockControl3);
			this.barManager1.DockControls.Add(this.barDockControl4);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageListToolbar;
			this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[]
			{
				this.BarButtonPreview,
				this.BarButtonReflash,
				this.BarButtonView,
				this.BarButtonTrace,
				this.Context_view,
				this.Context_sum,
				this.barButtonItem1,
				this.barButtonWidth
			});
			this.barManager1.MainMenu = this.bar3;
			this.barManager1.MaxItemId = 17;
			// 
			// bar3
			// 
			this.bar3.BarName = "Main menu";
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
			this.bar3.FloatLocation = new global::System.Drawing.Point(1110, 200);
			this.bar3.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[]
			{
				new global::DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview),
				new global::DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash, true),
				new global::DevExpress.XtraBars.LinkPersistInfo(this.BarButtonTrace, true),
				new global::DevExpress.XtraBars.LinkPersistInfo(this.BarButtonView, true)
			});
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "bar3";
			// 
			// BarButtonPreview
			// 
			this.BarButtonPreview.Caption = "미리보기";
			this.BarButtonPreview.CategoryGuid = new global::System.Guid("d1fa35d0-c426-4cde-a977-c2b4081d6d72");
			this.BarButtonPreview.Id = 0;
			this.BarButtonPreview.ImageIndex = 0;
			this.BarButtonPreview.Name = "BarButtonPreview";
			this.BarButtonPreview.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonPreview.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
			// 
			// BarButtonReflash
			// 
			this.BarButtonReflash.Caption = "새로고침";
			this.BarButtonReflash.CategoryGuid = new global::System.Guid("d1fa35d0-c426-4cde-a977-c2b4081d6d72");
			this.BarButtonReflash.Id = 1;
			this.BarButtonReflash.ImageIndex = 1;
			this.BarButtonReflash.Name = "BarButtonReflash";
			this.BarButtonReflash.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonReflash.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
			// 
			// BarButtonTrace
			// 
			this.BarButtonTrace.Caption = "보고서추적";
			this.BarButtonTrace.CategoryGuid = new global::System.Guid("d1fa35d0-c426-4cde-a977-c2b4081d6d72");
			this.BarButtonTrace.Id = 2;
			this.BarButtonTrace.ImageIndex = 2;
			this.BarButtonTrace.Name = "BarButtonTrace";
			this.BarButtonTrace.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonTrace.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
			this.BarButtonTrace.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonTrace_ItemClick);
			// 
			// BarButtonView
			// 
			this.BarButtonView.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.BarButtonView.Caption = "표시항목";
			this.BarButtonView.CategoryGuid = new global::System.Guid("d1fa35d0-c426-4cde-a977-c2b4081d6d72");
			this.BarButtonView.DropDownControl = this.popupView;
			this.BarButtonView.Id = 3;
			this.BarButtonView.ImageIndex = 3;
			this.BarButtonView.Name = "BarButtonView";
			this.BarButtonView.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.BarButtonView.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonView_ItemClick);
			// 
			// popupView
			// 
			this.popupView.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[]
			{
				new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonWidth),
				new global::DevExpress.XtraBars.LinkPersistInfo(this.Context_view),
				new global::DevExpress.XtraBars.LinkPersistInfo(this.Context_sum)
			});
			this.popupView.Manager = this.barManager1;
			this.popupView.Name = "popupView";
			// 
			// barButtonWidth
			// 
			this.barButtonWidth.Caption = "자동조절(F3)";
			this.barButtonWidth.Id = 16;
			this.barButtonWidth.Name = "barButtonWidth";
			this.barButtonWidth.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonWidth_ItemClick);
			// 
			// Context_view
			// 
			this.Context_view.Caption = "표시항목";
			this.Context_view.Id = 7;
			this.Context_view.Name = "Context_view";
			// 
			// Context_sum
			// 
			this.Context_sum.Caption = "집계표시";
			this.Context_sum.Id = 8;
			this.Context_sum.Name = "Context_sum";
			// 
			// barDockControl1
			// 
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.barDockControl1.Location = new global::System.Drawing.Point(0, 0);
			this.barDockControl1.Size = new global::System.Drawing.Size(889, 40);
			// 
			// barDockControl2
			// 
			this.barDockControl2.CausesValidation = false;
			this.barDockControl2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl2.Location = new global::System.Drawing.Point(0, 670);
			this.barDockControl2.Size = new global::System.Drawing.Size(889, 0);
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new global::System.Drawing.Point(0, 40);
			this.barDockControl3.Size = new global::System.Drawing.Size(0, 630);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new global::System.Drawing.Point(889, 40);
			this.barDockControl4.Size = new global::System.Drawing.Size(0, 630);
			// 
			// imageListToolbar
			// 
			this.imageListToolbar.ImageStream = (global::System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imageListToolbar.ImageStream");
			this.imageListToolbar.TransparentColor = global::System.Drawing.Color.Transparent;
			this.imageListToolbar.Images.SetKeyName(0, "ContentAutoArrange_32x32.png");
			this.imageListToolbar.Images.SetKeyName(1, "Refresh_32x32.png");
			this.imageListToolbar.Images.SetKeyName(2, "KnowledgeBaseArticle_32x32.png");
			this.imageListToolbar.Images.SetKeyName(3, "Group_32x32.png");
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "자동조절";
			this.barButtonItem1.Id = 14;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// Panel_wait
			// 
			this.Panel_wait.Appearance.BackColor = global::System.Drawing.Color.White;
			this.Panel_wait.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Panel_wait.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(27, 41, 62);
			this.Panel_wait.Appearance.Options.UseBackColor = true;
			this.Panel_wait.Appearance.Options.UseFont = true;
			this.Panel_wait.Appearance.Options.UseForeColor = true;
			this.Panel_wait.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.Panel_wait.Location = new global::System.Drawing.Point(316, 307);
			this.Panel_wait.Name = "Panel_wait";
			this.Panel_wait.Size = new global::System.Drawing.Size(256, 56);
			this.Panel_wait.TabIndex = 195;
			this.Panel_wait.Visible = false;
			this.Panel_wait.Paint += new global::System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// panelStackPrice
			// 
			this.panelStackPrice.Controls.Add(this.labelControl1);
			this.panelStackPrice.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panelStackPrice.Location = new global::System.Drawing.Point(0, 40);
			this.panelStackPrice.Name = "panelStackPrice";
			this.panelStackPrice.Size = new global::System.Drawing.Size(889, 28);
			this.panelStackPrice.TabIndex = 205;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.labelControl1.Appearance.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 204);
			this.labelControl1.Location = new global::System.Drawing.Point(8, 8);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new global::System.Drawing.Size(996, 12);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "* 환경설정에서 \'매출전표작성시 원가계산\' 항목의 체크를 해제하신 경우 원가관련(원가,재고금액,이익등) 보고서를 표시하기전에 원가재계산을 실행하셔야 정확한 데이터가 표시됩니다.";
			// 
			// btnContextSearch
			// 
			this.btnContextSearch.AllowFocus = false;
			this.btnContextSearch.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.btnContextSearch.Appearance.ForeColor = global::System.Drawing.Color.Black;
			this.btnContextSearch.Appearance.Options.UseFont = true;
			this.btnContextSearch.Appearance.Options.UseForeColor = true;
			this.btnContextSearch.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.btnContextSearch.Image = global::selvalin.Properties.Resources.context_search;
			this.btnContextSearch.Location = new global::System.Drawing.Point(0, 220);
			this.btnContextSearch.Name = "btnContextSearch";
			this.btnContextSearch.Size = new global::System.Drawing.Size(24, 23);
			this.btnContextSearch.TabIndex = 210;
			this.btnContextSearch.Click += new global::System.EventHandler(this.Button_context_search_Click);
			// 
			// DIAGRAM
			// 
			this.Appearance.Font = new global::System.Drawing.Font("굴림", 9f);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleBaseSize = new global::System.Drawing.Size(6, 14);
			base.ClientSize = new global::System.Drawing.Size(889, 670);
			base.Controls.Add(this.btnContextSearch);
			base.Controls.Add(this.Listbox_41);
			base.Controls.Add(this.Listbox_31);
			base.Controls.Add(this.Listbox_21);
			base.Controls.Add(this.Listbox_11);
			base.Controls.Add(this.Listbox_01);
			base.Controls.Add(this.Listbox_42);
			base.Controls.Add(this.Listbox_32);
			base.Controls.Add(this.Listbox_22);
			base.Controls.Add(this.Listbox_12);
			base.Controls.Add(this.Listbox_02);
			base.Controls.Add(this.Panel_wait);
			base.Controls.Add(this.gridMain);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panelStackPrice);
			base.Controls.Add(this.barDockControl3);
			base.Controls.Add(this.barDockControl4);
			base.Controls.Add(this.barDockControl2);
			base.Controls.Add(this.barDockControl1);
			base.KeyPreview = true;
			base.LookAndFeel.SkinName = "VS2010";
			base.LookAndFeel.UseDefaultLookAndFeel = false;
			base.Name = "DIAGRAM";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.DIAGRAM_Closing);
			this.Load += new global::System.EventHandler(this.DIAGRAM_Load);
			this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.DIAGRAM_KeyDown);
			this.Move += new global::System.EventHandler(this.DIAGRAM_Move);
			this.Resize += new global::System.EventHandler(this.DIAGRAM_Resize);
			((global::System.ComponentModel.ISupportInitialize)this.Panel_21).EndInit();
			this.Panel_21.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_22.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_21.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_22).EndInit();
			this.Panel_22.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_2.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_41).EndInit();
			this.Panel_41.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_42.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_41.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_31).EndInit();
			this.Panel_31.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_32.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_31.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_42).EndInit();
			this.Panel_42.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_4.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_32).EndInit();
			this.Panel_32.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_3.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_11).EndInit();
			this.Panel_11.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_12.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_11.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_12).EndInit();
			this.Panel_12.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_1.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_01).EndInit();
			this.Panel_01.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_02.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Textbox_01.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_02).EndInit();
			this.Panel_02.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Combobox_0.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_03).EndInit();
			this.Panel_03.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Datetime_start.Properties.VistaTimeProperties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Datetime_start.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Datetime_end.Properties.VistaTimeProperties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Datetime_end.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.panel1).EndInit();
			this.panel1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Panel_atype).EndInit();
			this.Panel_atype.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.gviewMain).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.gridMain).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.printProduct).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.printLink.ImageCollection).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.popupView).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.Panel_wait).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.panelStackPrice).EndInit();
			this.panelStackPrice.ResumeLayout(false);
			this.panelStackPrice.PerformLayout();
			base.ResumeLayout(false);
		}

		private global::DevExpress.XtraEditors.SimpleButton Button_1_search;

		private global::DevExpress.XtraEditors.PanelControl Panel_21;

		private global::DevExpress.XtraEditors.SimpleButton Button_22;

		private global::DevExpress.XtraEditors.TextEdit Textbox_22;

		private global::DevExpress.XtraEditors.SimpleButton Button_21;

		private global::DevExpress.XtraEditors.TextEdit Textbox_21;

		private global::DevExpress.XtraEditors.LabelControl Label_21;

		private global::DevExpress.XtraEditors.LabelControl Label_2;

		private global::DevExpress.XtraEditors.PanelControl Panel_22;

		private global::DevExpress.XtraEditors.LabelControl Label_22;

		private global::DevExpress.XtraEditors.ComboBoxEdit Combobox_2;

		private global::DevExpress.XtraEditors.PanelControl Panel_41;

		private global::DevExpress.XtraEditors.SimpleButton Button_42;

		private global::DevExpress.XtraEditors.TextEdit Textbox_42;

		private global::DevExpress.XtraEditors.SimpleButton Button_41;

		private global::DevExpress.XtraEditors.TextEdit Textbox_41;

		private global::DevExpress.XtraEditors.LabelControl Label_41;

		private global::DevExpress.XtraEditors.LabelControl Label_4;

		private global::DevExpress.XtraEditors.PanelControl Panel_31;

		private global::DevExpress.XtraEditors.SimpleButton Button_32;

		private global::DevExpress.XtraEditors.TextEdit Textbox_32;

		private global::DevExpress.XtraEditors.SimpleButton Button_31;

		private global::DevExpress.XtraEditors.TextEdit Textbox_31;

		private global::DevExpress.XtraEditors.LabelControl Label_31;

		private global::DevExpress.XtraEditors.LabelControl Label_3;

		private global::DevExpress.XtraEditors.PanelControl Panel_42;

		private global::DevExpress.XtraEditors.LabelControl Label_42;

		private global::DevExpress.XtraEditors.ComboBoxEdit Combobox_4;

		private global::DevExpress.XtraEditors.PanelControl Panel_32;

		private global::DevExpress.XtraEditors.ComboBoxEdit Combobox_3;

		private global::DevExpress.XtraEditors.LabelControl Label_32;

		private global::DevExpress.XtraEditors.PanelControl Panel_11;

		private global::DevExpress.XtraEditors.SimpleButton Button_12;

		private global::DevExpress.XtraEditors.TextEdit Textbox_12;

		private global::DevExpress.XtraEditors.SimpleButton Button_11;

		private global::DevExpress.XtraEditors.TextEdit Textbox_11;

		private global::DevExpress.XtraEditors.LabelControl Label_11;

		private global::DevExpress.XtraEditors.LabelControl Label_1;

		private global::DevExpress.XtraEditors.PanelControl Panel_12;

		private global::DevExpress.XtraEditors.ComboBoxEdit Combobox_1;

		private global::DevExpress.XtraEditors.LabelControl Label_12;

		private global::DevExpress.XtraEditors.PanelControl Panel_01;

		private global::DevExpress.XtraEditors.LabelControl Label_0;

		private global::DevExpress.XtraEditors.SimpleButton Button_02;

		private global::DevExpress.XtraEditors.TextEdit Textbox_02;

		private global::DevExpress.XtraEditors.SimpleButton Button_01;

		private global::DevExpress.XtraEditors.TextEdit Textbox_01;

		private global::DevExpress.XtraEditors.LabelControl Label_01;

		private global::DevExpress.XtraEditors.PanelControl Panel_02;

		private global::DevExpress.XtraEditors.ComboBoxEdit Combobox_0;

		private global::DevExpress.XtraEditors.LabelControl Label_02;

		private global::DevExpress.XtraEditors.PanelControl Panel_03;

		private global::DevExpress.XtraEditors.DateEdit Datetime_start;

		private global::DevExpress.XtraEditors.DateEdit Datetime_end;

		private global::DevExpress.XtraEditors.LabelControl label2;

		private global::DevExpress.XtraEditors.LabelControl Label_03;

		private global::System.Windows.Forms.ListBox Listbox_01;

		private global::System.Windows.Forms.ListBox Listbox_11;

		private global::System.Windows.Forms.ListBox Listbox_21;

		private global::System.Windows.Forms.ListBox Listbox_31;

		private global::System.Windows.Forms.ListBox Listbox_41;

		private global::DevExpress.XtraEditors.PanelControl panel1;

		private global::DevExpress.XtraEditors.SimpleButton Button_quick;

		private global::DevExpress.XtraEditors.PanelControl Panel_atype;

		private global::System.Windows.Forms.CheckBox checkBox4;

		private global::System.Windows.Forms.CheckBox checkBox8;

		private global::System.Windows.Forms.CheckBox checkBox7;

		private global::System.Windows.Forms.CheckBox checkBox6;

		private global::System.Windows.Forms.CheckBox checkBox5;

		private global::System.Windows.Forms.CheckBox checkBox3;

		private global::System.Windows.Forms.CheckBox checkBox2;

		private global::System.Windows.Forms.CheckBox checkBox1;

		private global::System.Windows.Forms.ListBox Listbox_42;

		private global::System.Windows.Forms.ListBox Listbox_32;

		private global::System.Windows.Forms.ListBox Listbox_22;

		private global::System.Windows.Forms.ListBox Listbox_12;

		private global::System.Windows.Forms.ListBox Listbox_02;

		private global::DevExpress.XtraGrid.GridControl gridMain;

		private global::selvalin.MyGridView gviewMain;

		private global::DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private global::DevExpress.XtraPrinting.PrintingSystem printProduct;

		private global::DevExpress.XtraPrinting.PrintableComponentLink printLink;

		private global::DevExpress.XtraBars.BarDockControl barDockControlTop;

		private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private global::DevExpress.XtraBars.BarDockControl barDockControlRight;

		private global::DevExpress.XtraBars.Bar bar2;

		private global::DevExpress.XtraBars.BarManager barManager1;

		private global::DevExpress.XtraBars.Bar bar3;

		private global::DevExpress.XtraBars.BarButtonItem BarButtonPreview;

		private global::DevExpress.XtraBars.BarButtonItem BarButtonReflash;

		private global::DevExpress.XtraBars.BarButtonItem BarButtonTrace;

		private global::DevExpress.XtraBars.BarButtonItem BarButtonView;

		private global::DevExpress.XtraBars.BarSubItem Context_view;

		private global::DevExpress.XtraBars.BarSubItem Context_sum;

		private global::DevExpress.XtraBars.BarDockControl barDockControl1;

		private global::DevExpress.XtraBars.BarDockControl barDockControl2;

		private global::DevExpress.XtraBars.BarDockControl barDockControl3;

		private global::DevExpress.XtraBars.BarDockControl barDockControl4;

		private global::System.Windows.Forms.ImageList imageListToolbar;

		private global::DevExpress.XtraBars.BarButtonItem barButtonItem1;

		private global::DevExpress.XtraEditors.PanelControl Panel_wait;

		private global::DevExpress.XtraEditors.PanelControl panelStackPrice;

		private global::DevExpress.XtraEditors.LabelControl labelControl1;

		private global::DevExpress.XtraBars.PopupMenu popupView;

		private global::DevExpress.XtraBars.BarButtonItem barButtonWidth;

		private global::selvalin.UC.ucTitleLbl ucTitleLbl1;

		private global::DevExpress.XtraEditors.CheckButton btnContextSearch;
	}
}
