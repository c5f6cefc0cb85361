/*
 * Lets the user search sales records by date range and two option indexes, tick rows in a
 * DevExpress grid, and hand the ticked rows back to the caller. The caller sets d1, d2, option1,
 * option2 and dt_buySell before the form loads. Load copies them into the editors, runs the search
 * and re-ticks rows whose keyindex is already in dt_buySell. Every tick change, check-all or
 * search re-sums the ticked rows into three price footers. Saving writes the settings back,
 * refills dt_buySell with the ticked keyindex values and fills strSummary.
 */
namespace selvalin
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class SelectSell : XtraForm
    {
        private DBCONN Dbconn;
        public DateTime d1 = DateTime.MinValue;
        public DateTime d2 = DateTime.MinValue;
        /// <summary>
        /// Shared with the caller. It is read on Load to restore ticks and is cleared and refilled
        /// on save, so it must be assigned, with a keyindex column, before the form loads.
        /// </summary>
        public DataTable dt_buySell;
        /// <summary>
        /// Latest search result bound to the grid. It is null until the first search, which Load
        /// runs.
        /// </summary>
        private DataTable dts;
        private IContainer components;
        public long keys;
        public int option1;
        public int option2;
        public string o_num;
        public string type;

        private System.Windows.Forms.GroupBox groupBox6;
        private LabelControl label14;
        private DateEdit Datetime_search_date2;
        private LabelControl label13;
        private LabelControl label11;
        private ComboBoxEdit Combo_search_option2;
        private LabelControl label12;
        private ComboBoxEdit Combo_search_option1;
        private DateEdit Datetime_search_date1;
        private SimpleButton Button_quick;
        private SimpleButton Button_search;
        private GridControl gridMain;
        private GridView gviewMain;
        private GridColumn gridColumn5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridView gridView1;
        private SimpleButton Button_save;
        private SimpleButton Button_cancel;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private SimpleButton Button_check_all;
        private SimpleButton Button_check_unall;
        private GridColumn gridColumn11;

        /// <summary>
        /// Filled on save: [0] holds the date and [1] the name of the last ticked row that
        /// converted; [2] to [4] hold the supply, amount and total footer texts.
        /// </summary>
        public string[] strSummary;

        public SelectSell(DBCONN dbconn)
        {
            this.InitializeComponent();
            Dbconn = dbconn;
            Dbconn.dbConnectionCheck(false);
            Datetime_search_date1.DateTime = d1;
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Abort;
            base.Close();
        }

        private void Button_ok_Click(object sender, EventArgs e)
        {
            // Passes the editors' values plus o_num, keys and type to the query, then re-sums the
            // footers for the new rows.
            dts = Dbconn.select_sell(o_num, Datetime_search_date1.DateTime, Datetime_search_date2.DateTime, Combo_search_option1.SelectedIndex, Combo_search_option2.SelectedIndex, keys, type);
            gridMain.DataSource = dts;
            Summary_gviewMiain();
        }

        private void Button_quick_Click(object sender, EventArgs e)
        {
            Datetime_search_date1.DateTime = DateTime.Now.AddMonths(-1);
            Datetime_search_date2.DateTime = DateTime.Now;
            Button_ok_Click(sender, e);
        }

        private void Button_check_all_Click(object sender, EventArgs e)
        {
            // Writes to the table, not the view, so rows hidden by a view filter are ticked too,
            // while the re-sum counts only rows the view shows.
            foreach (DataRow row in dts.Rows)
            {
                row["tax_out"] = "1";
            }
            Summary_gviewMiain();
        }

        private void Button_check_unall_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in dts.Rows)
            {
                row["tax_out"] = "0";
            }
            Summary_gviewMiain();
        }

        private void Button_save_Click(object sender, EventArgs e)
        {
            // Reset on every save so earlier values never linger; if no row is ticked, [0] and [1]
            // stay empty.
            this.strSummary = new string[] { "", "", "", "", "" };
            // Stored back so the caller can reopen the form with the same search.
            this.d1 = Datetime_search_date1.DateTime;
            this.d2 = Datetime_search_date2.DateTime;
            this.option1 = Combo_search_option1.SelectedIndex;
            this.option2 = Combo_search_option2.SelectedIndex;
            // Afterwards it holds one row per ticked record, with only keyindex set.
            this.dt_buySell.Rows.Clear();
            foreach (DataRow row in dts.Rows)
            {
                if (row["tax_out"].ToString() == "1")
                {
                    try
                    {
                        // Each ticked row overwrites [0] and [1]. Format "u" gives "yyyy-MM-dd
                        // HH:mm:ssZ", and the first ten characters keep the date. If adate fails
                        // to convert, the throw comes before Add, so the empty catch leaves that
                        // row out of dt_buySell.
                        strSummary[0] = Convert.ToDateTime(row["adate"].ToString()).ToString("u").Substring(0, 10);
                        // Names over 55 characters are cut to their first 55 before the fixed
                        // suffix is appended.
                        strSummary[1] = ((row["products_name"].ToString().Length > 55) ? row["products_name"].ToString().Substring(0, 55) : row["products_name"].ToString()) + " 외";
                        DataRow newRow = dt_buySell.NewRow();
                        newRow["keyindex"] = row["keyindex"];
                        dt_buySell.Rows.Add(newRow);
                    }
                    catch
                    {
                    }
                }
            }
            // Reads the footer text that Summary_gviewMiain stored in DisplayFormat, either "0" or
            // a grouped number such as "1,234,567".
            strSummary[2] = Dbconn.decom(gviewMain.Columns["supply_price"].SummaryItem.DisplayFormat);
            strSummary[3] = Dbconn.decom(gviewMain.Columns["amount_price"].SummaryItem.DisplayFormat);
            strSummary[4] = Dbconn.decom(gviewMain.Columns["total_price"].SummaryItem.DisplayFormat);
            // Setting DialogResult closes the form when it is shown modally.
            base.DialogResult = DialogResult.OK;
        }

        private void gviewMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Summary_gviewMiain();
        }

        private void gviewMain_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only the check column is handled, since the other editable column carries no toggle
            // logic.
            if (e.Column.FieldName == "tax_out")
            {
                gviewMain.FocusedRowHandle = e.RowHandle;
                // Reads the stored value rather than the editor's pending one and writes the
                // opposite, so one click flips the tick in the data at once.
                if (gviewMain.GetRowCellValue(e.RowHandle, "tax_out").ToString() == "1")
                {
                    gviewMain.SetRowCellValue(e.RowHandle, "tax_out", "0");
                }
                else
                {
                    gviewMain.SetRowCellValue(e.RowHandle, "tax_out", "1");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides placing controls, it wires Button_search to Button_ok_Click, both grid view
        /// events, and Load to SelectSell_Load. The check column uses a check editor mapping 1 and
        /// 0, and the three price columns get custom summaries.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Button_quick = new DevExpress.XtraEditors.SimpleButton();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.Datetime_search_date2 = new DevExpress.XtraEditors.DateEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_search_option2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.Combo_search_option1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Datetime_search_date1 = new DevExpress.XtraEditors.DateEdit();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Button_check_all = new DevExpress.XtraEditors.SimpleButton();
            this.Button_check_unall = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)this.Datetime_search_date2.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.Datetime_search_date2.Properties).BeginInit();
            ((ISupportInitialize)this.Combo_search_option2.Properties).BeginInit();
            ((ISupportInitialize)this.Combo_search_option1.Properties).BeginInit();
            ((ISupportInitialize)this.Datetime_search_date1.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.Datetime_search_date1.Properties).BeginInit();
            ((ISupportInitialize)this.gridMain).BeginInit();
            ((ISupportInitialize)this.gviewMain).BeginInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            base.SuspendLayout();
            this.groupBox6.Anchor = (AnchorStyles.Right | AnchorStyles.Left) | AnchorStyles.Top;
            this.groupBox6.Controls.Add(this.Button_quick);
            this.groupBox6.Controls.Add(this.Button_search);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.Datetime_search_date2);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.Combo_search_option2);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.Combo_search_option1);
            this.groupBox6.Controls.Add(this.Datetime_search_date1);
            this.groupBox6.Font = new System.Drawing.Font("굴림", 9f);
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            this.groupBox6.Location = new System.Drawing.Point(12, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(590, 0x51);
            this.groupBox6.TabIndex = 0x90;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "검색조건";
            this.Button_quick.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Button_quick.Appearance.Options.UseFont = true;
            this.Button_quick.Location = new System.Drawing.Point(0x171, 0x13);
            this.Button_quick.Name = "Button_quick";
            this.Button_quick.Size = new System.Drawing.Size(0x7c, 0x18);
            this.Button_quick.TabIndex = 0x2e;
            this.Button_quick.Text = "최근한달검색(F2)";
            this.Button_quick.Click += new EventHandler(this.Button_quick_Click);
            this.Button_search.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Location = new System.Drawing.Point(0x171, 0x2d);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(0x60, 0x18);
            this.Button_search.TabIndex = 0x12;
            this.Button_search.Text = "검 색(&F)";
            this.Button_search.Click += new EventHandler(this.Button_ok_Click);
            this.label14.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label14.Location = new System.Drawing.Point(0xe5, 0x33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(9, 12);
            this.label14.TabIndex = 12;
            this.label14.Text = "~";
            this.Datetime_search_date2.EditValue = new DateTime(0x7dd, 11, 0x12, 0, 0, 0, 0);
            this.Datetime_search_date2.Location = new System.Drawing.Point(0xf4, 0x16);
            this.Datetime_search_date2.Name = "Datetime_search_date2";
            this.Datetime_search_date2.Properties.AllowMouseWheel = false;
            this.Datetime_search_date2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Datetime_search_date2.Properties.Appearance.Options.UseFont = true;
            this.Datetime_search_date2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Datetime_search_date2.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_search_date2.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.Datetime_search_date2.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_search_date2.Properties.EditFormat.FormatType = FormatType.Custom;
            this.Datetime_search_date2.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Datetime_search_date2.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Datetime_search_date2.Size = new System.Drawing.Size(0x73, 0x12);
            this.Datetime_search_date2.TabIndex = 15;
            this.label13.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label13.Location = new System.Drawing.Point(0xe5, 0x19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(9, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "~";
            this.label11.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(0x20, 0x33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0x44, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "부가세종류 :";
            this.Combo_search_option2.Location = new System.Drawing.Point(0xf4, 0x30);
            this.Combo_search_option2.Name = "Combo_search_option2";
            this.Combo_search_option2.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Combo_search_option2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.Combo_search_option2.Properties.Appearance.Options.UseFont = true;
            this.Combo_search_option2.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_search_option2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9f);
            this.Combo_search_option2.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.Combo_search_option2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_search_option2.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_search_option2.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9f);
            this.Combo_search_option2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.Combo_search_option2.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_search_option2.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_search_option2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Down) });
            this.Combo_search_option2.Properties.Items.AddRange(new object[] { "부가세 별도", "부가세 포함", "면세율 포함", "영세율 포함", "부가세 없음" });
            this.Combo_search_option2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Combo_search_option2.Size = new System.Drawing.Size(0x73, 0x12);
            this.Combo_search_option2.TabIndex = 0x11;
            this.label12.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.label12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(20, 0x1a);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "거래발생기간 :";
            this.Combo_search_option1.Location = new System.Drawing.Point(0x6c, 0x30);
            this.Combo_search_option1.Name = "Combo_search_option1";
            this.Combo_search_option1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Combo_search_option1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.Combo_search_option1.Properties.Appearance.Options.UseFont = true;
            this.Combo_search_option1.Properties.Appearance.Options.UseForeColor = true;
            this.Combo_search_option1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("굴림", 9f);
            this.Combo_search_option1.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.Combo_search_option1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.Combo_search_option1.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.Combo_search_option1.Properties.AppearanceFocused.Font = new System.Drawing.Font("굴림", 9f);
            this.Combo_search_option1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.Combo_search_option1.Properties.AppearanceFocused.Options.UseFont = true;
            this.Combo_search_option1.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.Combo_search_option1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Down) });
            this.Combo_search_option1.Properties.Items.AddRange(new object[] { "부가세 별도", "부가세 포함", "면세율 포함", "영세율 포함", "부가세 없음" });
            this.Combo_search_option1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Combo_search_option1.Size = new System.Drawing.Size(0x73, 0x12);
            this.Combo_search_option1.TabIndex = 0x10;
            this.Datetime_search_date1.EditValue = new DateTime(0x7dd, 11, 0x12, 0, 0, 0, 0);
            this.Datetime_search_date1.Location = new System.Drawing.Point(0x6c, 0x16);
            this.Datetime_search_date1.Name = "Datetime_search_date1";
            this.Datetime_search_date1.Properties.AllowMouseWheel = false;
            this.Datetime_search_date1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Datetime_search_date1.Properties.Appearance.Options.UseFont = true;
            this.Datetime_search_date1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Datetime_search_date1.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_search_date1.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.Datetime_search_date1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_search_date1.Properties.EditFormat.FormatType = FormatType.Custom;
            this.Datetime_search_date1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Datetime_search_date1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.Datetime_search_date1.Size = new System.Drawing.Size(0x73, 0x12);
            this.Datetime_search_date1.TabIndex = 14;
            this.gridMain.Anchor = (AnchorStyles.Right | AnchorStyles.Left) | AnchorStyles.Top | AnchorStyles.Bottom;
            this.gridMain.Location = new System.Drawing.Point(12, 0x7d);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1 });
            this.gridMain.Size = new System.Drawing.Size(590, 0xf9);
            this.gridMain.TabIndex = 0xc5;
            this.gridMain.ViewCollection.AddRange(new BaseView[] { this.gviewMain, this.gridView1 });
            this.gviewMain.Columns.AddRange(new GridColumn[] { this.gridColumn5, this.gridColumn6, this.gridColumn11, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10 });
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowFooter = true;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CellValueChanged += new CellValueChangedEventHandler(this.gviewMain_CellValueChanged);
            this.gviewMain.CellValueChanging += new CellValueChangedEventHandler(this.gviewMain_CellValueChanging);
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "체크";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn5.FieldName = "tax_out";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 0x22;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "거래일자";
            this.gridColumn6.FieldName = "adate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 70;
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "전표번호";
            this.gridColumn11.FieldName = "keyindex";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 70;
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "내용";
            this.gridColumn7.FieldName = "products_name";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 0xaf;
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "공급가액";
            this.gridColumn8.DisplayFormat.FormatString = "N0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "supply_price";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom) });
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            this.gridColumn8.Width = 0x47;
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "세액";
            this.gridColumn9.DisplayFormat.FormatString = "N0";
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.FieldName = "amount_price";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom) });
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 0x40;
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9f);
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(0x1b, 0x29, 0x3e);
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "총금액";
            this.gridColumn10.DisplayFormat.FormatString = "N0";
            this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.FieldName = "total_price";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom) });
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 0x58;
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.Button_save.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Location = new System.Drawing.Point(0x19c, 380);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(0x5c, 0x19);
            this.Button_save.TabIndex = 0xc6;
            this.Button_save.Text = "작성";
            this.Button_save.Click += new EventHandler(this.Button_save_Click);
            this.Button_cancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new System.Drawing.Point(510, 380);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(0x5c, 0x19);
            this.Button_cancel.TabIndex = 0xc7;
            this.Button_cancel.Text = "닫기";
            this.Button_cancel.Click += new EventHandler(this.Button_cancel_Click);
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn4.Name = "gridColumn4";
            this.Button_check_all.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.Button_check_all.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Button_check_all.Appearance.Options.UseFont = true;
            this.Button_check_all.Location = new System.Drawing.Point(440, 0x63);
            this.Button_check_all.Name = "Button_check_all";
            this.Button_check_all.Size = new System.Drawing.Size(0x4e, 0x17);
            this.Button_check_all.TabIndex = 0xc9;
            this.Button_check_all.Text = "전체선택";
            this.Button_check_all.Click += new EventHandler(this.Button_check_all_Click);
            this.Button_check_unall.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.Button_check_unall.Appearance.Font = new System.Drawing.Font("굴림", 9f);
            this.Button_check_unall.Appearance.Options.UseFont = true;
            this.Button_check_unall.Location = new System.Drawing.Point(0x20c, 0x63);
            this.Button_check_unall.Name = "Button_check_unall";
            this.Button_check_unall.Size = new System.Drawing.Size(0x4e, 0x17);
            this.Button_check_unall.TabIndex = 0xca;
            this.Button_check_unall.Text = "선택해제";
            this.Button_check_unall.Click += new EventHandler(this.Button_check_unall_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x266, 0x19e);
            base.Controls.Add(this.Button_check_unall);
            base.Controls.Add(this.Button_check_all);
            base.Controls.Add(this.Button_save);
            base.Controls.Add(this.Button_cancel);
            base.Controls.Add(this.gridMain);
            base.Controls.Add(this.groupBox6);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.LookAndFeel.SkinName = "VS2010";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "SelectSell";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "거래선택";
            base.Load += new EventHandler(this.SelectSell_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)this.Datetime_search_date2.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.Datetime_search_date2.Properties).EndInit();
            ((ISupportInitialize)this.Combo_search_option2.Properties).EndInit();
            ((ISupportInitialize)this.Combo_search_option1.Properties).EndInit();
            ((ISupportInitialize)this.Datetime_search_date1.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.Datetime_search_date1.Properties).EndInit();
            ((ISupportInitialize)this.gridMain).EndInit();
            ((ISupportInitialize)this.gviewMain).EndInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            base.ResumeLayout(false);
        }

        private void SelectSell_Load(object sender, EventArgs e)
        {
            // Fields the caller set after construction take effect here, overriding the
            // constructor's MinValue date.
            Datetime_search_date1.DateTime = d1;
            Datetime_search_date2.DateTime = d2;
            Combo_search_option1.SelectedIndex = option1;
            Combo_search_option2.SelectedIndex = option2;
            Button_ok_Click(sender, e);
            // Restores earlier ticks by matching keyindex as text. The break means only the first
            // matching search row is ticked; for example, a stored keyindex 42 ticks the first dts
            // row whose keyindex prints as 42.
            foreach (DataRow row in dt_buySell.Rows)
            {
                foreach (DataRow row2 in dts.Rows)
                {
                    if (row["keyindex"].ToString() == row2["keyindex"].ToString())
                    {
                        row2["tax_out"] = "1";
                        break;
                    }
                }
            }
            // Sets every footer to "0" before the final re-sum. That re-sum is needed again
            // because the restored ticks change the totals.
            this.gviewMain.Columns["supply_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gviewMain.Columns["supply_price"].SummaryItem.DisplayFormat = "0";
            this.gviewMain.Columns["amount_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gviewMain.Columns["amount_price"].SummaryItem.DisplayFormat = "0";
            this.gviewMain.Columns["total_price"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gviewMain.Columns["total_price"].SummaryItem.DisplayFormat = "0";
            Summary_gviewMiain();
        }

        private void Summary_gviewMiain()
        {
            long num = 0L;
            long num2 = 0L;
            long num3 = 0L;
            // Loops over view row handles, so only rows the view currently shows are summed. A row
            // counts only when its check cell reads "1" (tax_out is bigint, so the cell holds a long).
            for (int i = 0; i < gviewMain.RowCount; i++)
            {
                if (Convert.ToString(gviewMain.GetRowCellValue(i, gviewMain.Columns["tax_out"])) == "1")
                {
                    num += Convert.ToInt64(gviewMain.GetRowCellValue(i, gviewMain.Columns["supply_price"]));
                    num2 += Convert.ToInt64(gviewMain.GetRowCellValue(i, gviewMain.Columns["amount_price"]));
                    num3 += Convert.ToInt64(gviewMain.GetRowCellValue(i, gviewMain.Columns["total_price"]));
                }
            }
            // Footers default to "0" because "#,###" formats zero as an empty string. A nonzero
            // sum replaces it, so 1234567 shows as "1,234,567".
            this.gviewMain.Columns["supply_price"].SummaryItem.DisplayFormat = "0";
            this.gviewMain.Columns["amount_price"].SummaryItem.DisplayFormat = "0";
            this.gviewMain.Columns["total_price"].SummaryItem.DisplayFormat = "0";
            if (num != 0L)
            {
                this.gviewMain.Columns["supply_price"].SummaryItem.DisplayFormat = num.ToString("#,###");
            }
            if (num2 != 0L)
            {
                this.gviewMain.Columns["amount_price"].SummaryItem.DisplayFormat = num2.ToString("#,###");
            }
            if (num3 != 0L)
            {
                this.gviewMain.Columns["total_price"].SummaryItem.DisplayFormat = num3.ToString("#,###");
            }
        }
    }
}
