/*
 * Lists monthly totals of allowance or deduction items over a range of pay months, chosen by a
 * radio group, and previews that list through Print_diagram. The search button fills the grid from
 * Dbconn5, which shares the ODBC connection of the DBCONN passed in. The preview button then binds
 * the grid to printLink1 inside printAttr and hands that PrintingSystem to the preview form.
 * Closing the form reports its window handle back to MAIN.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace selvalin
{
    /// <summary>
    /// 급여항목별지급현황: the sibling of Print_salary that totals the plans' allowance (수당) or
    /// deduction (공제) items per month between two months (DBCONN5.Print_EmpSalaryTotalAttr);
    /// items never used show as '미사용'. 미리보기 prints the grid through Print_diagram.
    /// </summary>
    public partial class Print_salaryAttr : XtraForm
    {
        private DBCONN Dbconn;
        private DBCONN5 Dbconn5;
        private MAIN Main;
        private string type = "급여항목별지급현황";

        private PanelControl panelTop;
        private LabelControl labelPeriod;
        private DateEdit Datetime_start;
        private DateEdit Datetime_end;
        private RadioGroup radioGroup;
        private SimpleButton Button_search;
        private SimpleButton Button_preview;
        private GridControl gridMain;
        private GridView gviewMain;
        private GridColumn col_yy;
        private GridColumn col_mm;
        private GridColumn col_attr_name;
        private GridColumn col_price_total;
        private PrintingSystem printAttr;
        private PrintableComponentLink printLink1;

        public Print_salaryAttr(MAIN main, string id, DBCONN dbcon)
        {
            Main = main;
            Dbconn = dbcon;
            Dbconn5 = new DBCONN5(Dbconn.Odbcconn);
            InitializeComponent();
            // The period defaults to one month ago through now; the editors show only year and
            // month.
            Datetime_start.DateTime = DateTime.Now.AddMonths(-1);
            Datetime_end.DateTime = DateTime.Now;
        }

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl();
            this.labelPeriod = new LabelControl();
            this.Datetime_start = new DateEdit();
            this.Datetime_end = new DateEdit();
            this.radioGroup = new RadioGroup();
            this.Button_search = new SimpleButton();
            this.Button_preview = new SimpleButton();
            this.gridMain = new GridControl();
            this.gviewMain = new GridView();
            this.col_yy = new GridColumn();
            this.col_mm = new GridColumn();
            this.col_attr_name = new GridColumn();
            this.col_price_total = new GridColumn();
            this.printAttr = new PrintingSystem();
            this.printLink1 = new PrintableComponentLink();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();

            this.labelPeriod.Location = new Point(10, 13);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Text = "지급월:";
            this.Datetime_start.Location = new Point(60, 10);
            this.Datetime_start.Name = "Datetime_start";
            this.Datetime_start.Size = new Size(110, 20);
            this.Datetime_start.Properties.DisplayFormat.FormatString = "yyyy년 MM월";
            this.Datetime_end.Location = new Point(180, 10);
            this.Datetime_end.Name = "Datetime_end";
            this.Datetime_end.Size = new Size(110, 20);
            this.Datetime_end.Properties.DisplayFormat.FormatString = "yyyy년 MM월";
            this.radioGroup.Location = new Point(300, 6);
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Size = new Size(140, 28);
            this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("rec", "수당"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("ded", "공제")});
            this.radioGroup.SelectedIndex = 0;
            this.Button_search.Location = new Point(450, 8);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new Size(90, 24);
            this.Button_search.Text = "검 색(&F)";
            this.Button_search.Click += new EventHandler(this.Button_search_Click);
            this.Button_preview.Location = new Point(546, 8);
            this.Button_preview.Name = "Button_preview";
            this.Button_preview.Size = new Size(90, 24);
            this.Button_preview.Text = "미리보기";
            this.Button_preview.Click += new EventHandler(this.Button_preview_Click);
            this.panelTop.Controls.AddRange(new Control[] { this.labelPeriod, this.Datetime_start, this.Datetime_end, this.radioGroup, this.Button_search, this.Button_preview });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(800, 40);

            this.col_yy.Caption = "년";
            this.col_yy.FieldName = "yy";
            this.col_yy.Name = "col_yy";
            this.col_yy.Visible = true;
            this.col_yy.VisibleIndex = 0;
            this.col_mm.Caption = "월";
            this.col_mm.FieldName = "mm";
            this.col_mm.Name = "col_mm";
            this.col_mm.Visible = true;
            this.col_mm.VisibleIndex = 1;
            this.col_attr_name.Caption = "항목";
            this.col_attr_name.FieldName = "attr_name";
            this.col_attr_name.Name = "col_attr_name";
            this.col_attr_name.Visible = true;
            this.col_attr_name.VisibleIndex = 2;
            this.col_price_total.Caption = "지급총액";
            this.col_price_total.DisplayFormat.FormatString = "n0";
            this.col_price_total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_price_total.FieldName = "price_total";
            this.col_price_total.Name = "col_price_total";
            this.col_price_total.Visible = true;
            this.col_price_total.VisibleIndex = 3;
            this.gviewMain.Columns.AddRange(new GridColumn[] { this.col_yy, this.col_mm, this.col_attr_name, this.col_price_total });
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.Editable = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gridMain.Dock = DockStyle.Fill;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gviewMain });

            this.printAttr.Links.AddRange(new object[] { this.printLink1 });
            this.printLink1.PrintingSystem = this.printAttr;

            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.panelTop);
            this.KeyPreview = true;
            this.Name = "Print_salaryAttr";
            this.Text = "급여항목별지급현황";
            this.FormClosing += new FormClosingEventHandler(this.Print_salaryAttr_FormClosing);
            this.KeyUp += new KeyEventHandler(this.Print_salaryAttr_KeyUp);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Button_search_Click(object sender, EventArgs e)
        {
            // EditValue is the item value, rec or ded, not its caption, so the query receives the
            // item kind code.
            gridMain.DataSource = Dbconn5.Print_EmpSalaryTotalAttr(Datetime_start.DateTime, Datetime_end.DateTime, radioGroup.EditValue.ToString());
        }

        private void Button_preview_Click(object sender, EventArgs e)
        {
            try
            {
                // A focused data row index of -1 means the grid has no rows, so an empty list
                // never opens the preview.
                if (gviewMain.GetFocusedDataSourceRowIndex() > -1)
                {
                    printLink1.ClearDocument();
                    printLink1.Component = gridMain;
                    // The header puts the radio caption and report name in the first slot and the
                    // month range in the third; the footer puts page numbers in the middle slot
                    // and the print date in the last.
                    printLink1.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { radioGroup.Text + " " + this.type, "", Datetime_start.DateTime.ToString("yyyy년 MM월") + " ~ " + Datetime_end.DateTime.ToString("yyyy년 MM월") },
                        new Font("굴림", 12f), BrickAlignment.Center), new PageFooterArea(new string[] { "", "[Page # of Pages #]", "[Date Printed]" }, new Font("굴림", 9f), BrickAlignment.Far));
                    new Print_diagram(this.printAttr, this.type, false).ShowDialog(this);
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }

        private void Print_salaryAttr_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work from any child control: Ctrl+F searches
            // and Escape closes.
            if (e.Control && e.KeyCode == Keys.F)
            {
                Button_search_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Print_salaryAttr_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Main != null)
            {
                // Main.form_close receives the handle however the form is closed, including by
                // Escape.
                Main.form_close(this.Handle);
            }
        }
    }
}
