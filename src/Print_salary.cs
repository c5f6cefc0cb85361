/*
 * Shows employee pay totals for a pay-date range in a DevExpress grid, and prints them through a
 * preview dialog. The constructor and Load both read window position, size and state from
 * config.xml, restoring it from config_bak.xml when it cannot be read, and save_form writes them
 * back on closing. Typing in Textbox_search fills a popup name list (Listbox_office) from
 * Dbconn.quick_search_user, and the list's key, mouse and focus handlers copy a chosen name back
 * before searching. Every search path ends in Button_search_Click, which sets the month column's
 * visibility before binding the result of Dbconn5.Db_EmpSalaryTotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows .Forms ;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraGrid  ;
using DevExpress.XtraGrid .Columns ;
using DevExpress.XtraGrid .Views .Grid ;
using DevExpress.XtraEditors  ;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts  ;
using DevExpress.XtraPrinting ;
using DevExpress.XtraBars ;

namespace selvalin
{
    public partial class Print_salary : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Built in the constructor from Dbconn.Odbcconn, and used only for the salary total query.
        /// </summary>
        private DBCONN5 Dbconn5 = null;
        private DBCONN Dbconn = null;
        /// <summary>
        /// Holds the parsed config.xml. It is rebuilt in Load and refilled in save_form, so it
        /// never carries state between those steps.
        /// </summary>
        private DataSet ds = null;
        private MAIN Main;
        /// <summary>
        /// Serves both as the key of this form's row in the config "form" table and as the title
        /// text on the printed page header.
        /// </summary>
        private string type="급여지급현황";
        /// <summary>
        /// Chooses between the preview dialog and the print dialog in print_fill. It is set only
        /// here, so the Print_diagram preview path is the one taken.
        /// </summary>
        private bool preview = true;

        public Print_salary(MAIN main, string id, DBCONN dbcon)
        {
            Main = main;
            Dbconn = dbcon;
            // Dbconn must already be set here, because its Odbcconn is read to build the second
            // connection wrapper.
            Dbconn5 = new DBCONN5(Dbconn.Odbcconn);
            InitializeComponent();
            // new Icon(Type, string) loads the icon as a manifest resource that is looked up
            // relative to this type's namespace.
            this.Icon = new Icon(this.GetType(), "icons.058.ico");
            ds = new DataSet("config");
            try
            {
                // A read that throws falls through to the restore path below, which copies
                // config_bak.xml over config.xml and reads it again.
                ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
            }
            catch
            {
                try
                {
                    MessageBox.Show("환경설정 파일을 읽을수 없습니다. 환경설정 파일을 복원하였습니다.");
                    FileInfo copyfile2 = new FileInfo(Application.StartupPath.ToString() + "\\config_bak.xml");
                    copyfile2.CopyTo(Application.StartupPath.ToString() + "\\config.xml", true); ;
                    ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                }
                catch
                {
                    // Closing is the last resort when even the backup cannot be copied or read.
                    this.Close();
                }
            }
            try
            {
                // A read can succeed yet yield no tables. That case gets the same backup restore
                // as a read that throws.
                if (ds.Tables.Count == 0)
                {
                    MessageBox.Show("환경설정 파일을 읽을수 없습니다. 환경설정 파일을 복원하였습니다.");
                    FileInfo copyfile2 = new FileInfo(Application.StartupPath.ToString() + "\\config_bak.xml");
                    copyfile2.CopyTo(Application.StartupPath.ToString() + "\\config.xml", true); ;
                    ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                }
            }
            catch
            {
                this.Close();
            }
            // The null check on the "form" table guards the loop when the config has no such
            // table. Only the first row whose name equals type is applied, and then the loop
            // breaks.
            for (int nu = 0; ds.Tables["form"] != null && nu < ds.Tables["form"].Rows.Count; nu++)
            {
                if (ds.Tables["form"].Rows[nu]["name"].ToString() == this.type)
                {
                    try
                    {
                        // Each of x, y, width and height sits in its own try, so one unparsable
                        // value is reported and skipped while the rest are still applied.
                        this.Left = Convert.ToInt32(ds.Tables["form"].Rows[nu]["x"].ToString());
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    try
                    {
                        this.Top = Convert.ToInt32(ds.Tables["form"].Rows[nu]["y"].ToString());
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    try
                    {
                        this.Width = Convert.ToInt32(ds.Tables["form"].Rows[nu]["width"].ToString());
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    try
                    {
                        this.Height = Convert.ToInt32(ds.Tables["form"].Rows[nu]["height"].ToString());
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    try
                    {
                        // Only the exact strings "Max" and "Mini" change the window state. Any
                        // other value, including "Normal", leaves the default state.
                        if (ds.Tables["form"].Rows[nu]["state"].ToString() == "Max")
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                        else if (ds.Tables["form"].Rows[nu]["state"].ToString() == "Mini")
                        {
                            this.WindowState = FormWindowState.Minimized;
                        }
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    break;
                }
            }
            // Runs after InitializeComponent and after the saved geometry is applied, so the
            // controls it touches already exist.
            init();
        }
        //--------------------------------------기본설정-------------------------------------------
        private void init()
        {
            // AddMonths clamps to the last valid day of the target month, so the 31st of a month
            // that follows a 30-day month becomes the 30th.
            Datetime_start.EditValue = DateTime.Now.AddMonths(-1);
            Datetime_end.EditValue = DateTime.Now;
            // The name list starts hidden and is shown only once Textbox_search_KeyUp has text to
            // look up.
            Listbox_office.Visible = false;

            // These list and textbox handlers are attached in code here and not in the designer.
            event_conect();
            cb_viewmode.SelectedText = "월별";
        }
        //-------------업체명찾기--------------------
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A click on an empty area of the list leaves SelectedItem null, so nothing
                // happens. Otherwise the list is hidden and a search runs with the name that
                // SelectedValueChanged already copied into the textbox.
                if (Listbox_office.SelectedItem != null)
                {
                    if (Listbox_office.Visible == true)
                    {
                        Listbox_office.Visible = false;
                    }
                    Button_search_Click(sender, e);  
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Arrow keys and clicks both change the selection, so the textbox follows the
                // highlighted name as the user moves through the list. SelectAll lets the next
                // typed character replace that name.
                if (Listbox_office.SelectedIndex != -1)
                {
                    Textbox_search.Text = Listbox_office.SelectedItem.ToString();
                    Textbox_search.SelectAll();
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Listbox_office.SelectedIndex != -1)
                {
                    // Enter takes the highlighted name and searches. Up on the first item hands
                    // focus back to the textbox, which mirrors how Up and Down in the textbox move
                    // focus into the list.
                    if (e.KeyCode == Keys.Return)
                    {
                        Textbox_search.Text = Listbox_office.SelectedItem.ToString();
                        Listbox_office.Visible = false;
                        Button_search_Click(sender, e); 
                    }
                    else if (e.KeyCode == Keys.Up && Listbox_office.SelectedItem == Listbox_office.Items[0])
                    {
                        Textbox_search.Focus();
                        Textbox_search.SelectAll();
                    }
                }
                else
                {
                    // With nothing selected, any key sends focus back to the textbox and closes
                    // the list.
                    Textbox_search.Focus();
                    Listbox_office.Visible = false;
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }       
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            try
            {
                // The list stays open when focus moves to the textbox, so the user can switch
                // between the two without losing the suggestions.
                if (Textbox_search.Focused == false)
                {
                    Listbox_office.Visible = false;
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }
        private void Textbox_search_Leave(object sender, EventArgs e)
        {
            try
            {
                // Mirrors Listbox_office_Leave: leaving the textbox for the list keeps the list
                // open, and leaving it for anything else hides it.
                if (Listbox_office.Focused == false)
                {
                    if (Listbox_office.Visible == true)
                    {
                        Listbox_office.Visible = false;
                    }
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }
        private void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.ProcessKey)
                {
                    //do nothing cause when using IME will trigger this.
                }
                else if (e.KeyCode == Keys.Up)//위
                {
                    // Up moves into the list only while it is showing, whereas Down below focuses
                    // the list even when it is hidden. Both preselect the first name.
                    if (Listbox_office.Visible == true)
                    {
                        Listbox_office.Focus();
                        if (Listbox_office.Items.Count != 0)
                        {
                            Listbox_office.SelectedItem = Listbox_office.Items[0];
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)//아래
                {
                    Listbox_office.Focus();
                    if (Listbox_office.Items.Count != 0)
                    {
                        Listbox_office.SelectedItem = Listbox_office.Items[0];
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter in the textbox searches with its current text, whether or not a name
                    // was picked from the list.
                    Listbox_office.Visible = false;
                    Button_search_Click(sender, e);
                }
                else
                {
                    try
                    {
                        // Any other key rebuilds the suggestions from scratch. The whitespace
                        // check uses the trimmed text, but the lookup is passed the text as typed.
                        Listbox_office.Items.Clear();
                        if (Textbox_search.Text.Trim() != "")
                        {
                            DataTable dt = new DataTable("aaa");
                            dt = Dbconn.quick_search_user(Textbox_search.Text);
                            if (dt.Rows.Count != 0)
                            {
                                for (int ii = 0; ii < dt.Rows.Count; ii++)
                                {
                                    // Only the "name" column of each result row is listed. The
                                    // list is shown even when the lookup returns no rows, so it
                                    // then appears empty.
                                    Listbox_office.Items.Add(dt.Rows[ii]["name"]);
                                }
                            }
                            Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (Listbox_office.Visible == true)
                            {
                                // Blank or all-space text closes the list instead of running a
                                // lookup.
                                Listbox_office.Visible = false;
                            }
                        }                                             
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                }   
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }
        private void event_conect()
        {
            // The handlers attached here are the ones that keep the popup list and the textbox in
            // step, as described above each of them.
            Listbox_office.KeyUp += new KeyEventHandler(Listbox_office_KeyUp);
            Listbox_office.SelectedValueChanged += new EventHandler(Listbox_office_SelectedValueChanged);
            Listbox_office.MouseUp += new MouseEventHandler(Listbox_office_MouseUp);
            Listbox_office.Leave += new EventHandler(Listbox_office_Leave);
            Textbox_search.Leave += new EventHandler(Textbox_search_Leave);
        }
        //-----------------------------상세보기-------------------------------------------

        private void gridMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the "sType" column is rewritten. The stored codes "a", "m" and "t" show as the
            // three pay types, and any other code shows as 미기재.
            if (e.Column.FieldName == "sType")
            {
                switch (e.Value.ToString())
                {
                    case "a":
                        e.DisplayText = "연봉";
                        break;
                    case "m":
                        e.DisplayText = "월급";
                        break;
                    case "t":
                        e.DisplayText = "시급";
                        break;
                    default:
                        e.DisplayText = "미기재"; 
                        break;                    
                }
            }
        }
    
        private void Button_search_Click(object sender, EventArgs e)
        {
            // Column visibility is set before the new data source is bound, so the grid lays out
            // for the chosen mode.
            setGridSetting();
            // The view mode goes to the query as "y" for 년별 and "m" for anything else. The name
            // filter is trimmed, and may be empty.
            gridMain.DataSource = Dbconn5.Db_EmpSalaryTotal(Convert.ToDateTime(Datetime_start.EditValue),
                                                            Convert.ToDateTime(Datetime_end.EditValue),
                                                            ((cb_viewmode.EditValue.ToString()=="년별")?"y":"m"),
                                                            Textbox_search.Text.Trim());
          
            
        }
        /// <summary>
        /// Yearly rows carry no month, so col_mm is hidden in 년별 mode. col_yy is forced visible in
        /// both modes.
        /// </summary>
        void setGridSetting() {
            this.col_yy.Visible = true;
            if (cb_viewmode.Text == "년별")
            {
                this.col_mm.Visible = false;
            }
            else
            {
                this.col_mm.Visible = true;
            }
        }

        //미리보기 과 인쇄..
        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toolbar preview button. All the print work is in print_fill.
            print_fill();
        }
        private void print_fill()
        {
            try
            {
                // GetFocusedDataSourceRowIndex is -1 when the grid has no focused data row, for
                // instance before any search or after one that returned nothing, and then no page
                // is built.
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                {
                    // Clearing first stops a page built from an earlier search from being reused
                    // when the grid is printed again.
                    printLink1.ClearDocument();
                    printLink1.Component = gridMain;
                    printLink1.Landscape = true;
             
                    // The header's three slots hold the mode and title (for example "월별 급여지급현황"),
                    // an empty middle, and the pay-date range. The footer fills its middle and
                    // last slots with DevExpress page-number and print-date placeholders.
                    printLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new PageHeaderArea(new string[] { this.cb_viewmode.Text + " " + this.type, "", "지급일 : " + this.Datetime_start.DateTime.ToString("yyyy년 MM월 dd일") + " ~ " + this.Datetime_end.DateTime.ToString("yyyy년 MM월 dd일") }
                                                                                                                  , new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129))), DevExpress.XtraPrinting.BrickAlignment.Center)
                                                                            , new DevExpress.XtraPrinting.PageFooterArea(new string[] { "", "[Page # of Pages #]", "[Date Printed]" }
                                                                                                                   , new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129))), DevExpress.XtraPrinting.BrickAlignment.Far));
                    if (preview == false)
                    {
                        printProduct.PrintDlg();
                    }
                    else
                    {
                        // The preview dialog is modal and owned by this form. It receives the
                        // shared PrintingSystem that printLink1 was just bound to.
                        new Print_diagram(this.printProduct, this.type,false).ShowDialog(this); //미리보기
                    }
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }

        //------------------------------빠른검색-------------------------------------------
        private void Button_quick_Click(object sender, EventArgs e)
        {
            // The check keeps F2 and the button from starting a search while the search button is
            // disabled.
            if (Button_quick.Visible == true && Button_search.Enabled == true)
            {
                Datetime_end.DateTime = DateTime.Now;
                // The start date is taken from the end date just set, so the range is exactly one
                // calendar month back from now, with the same day clamping as AddMonths in init.
                Datetime_start.DateTime = Datetime_end.DateTime.AddMonths(-1);
                Button_search_Click(sender, e);
            }
        }
        private void Print_salary_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so these keys are seen here even when a child control has
                // focus. Ctrl+F searches, Esc closes, F2 runs the one-month search, and Alt
                // combinations are ignored.
                if (e.Control) //컨트롤키
                {
                    if (e.KeyCode == Keys.F)
                    {
                        Button_search_Click(sender, e);
                    }

                }
                else if (e.Alt) //알트키
                {
                }
                else
                {
                    if (e.KeyCode == Keys.Escape)
                    {
                        this.Close();
                    }
                    else if (e.KeyCode == Keys.F2 && Button_quick.Visible == true)
                    {
                        Button_quick_Click(sender, e);
                    }
                }
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }

        //--------------------------폼 폐쇄 및 이동-------------------------------------------
        private void Print_salary_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The geometry is saved before Main is told which window handle is closing.
            save_form();
            Main.form_close(this.Handle);
        }
        private void save_form()
        {
            // Clear empties the rows, and config.xml is read again so that entries other forms
            // wrote since this one opened are kept when the file is written back.
            ds.Clear();
            ds.ReadXml(System.Windows.Forms.Application.StartupPath + "\\config.xml");
            try
            {
                for (int nu = 0; nu < ds.Tables["form"].Rows.Count; nu++)
                {
                    if (ds.Tables["form"].Rows[nu]["name"].ToString() == this.type)
                    {
                        // Only this form's row is updated. The size and position are taken
                        // whatever the window state, so a maximized form stores its current bounds
                        // together with "Max".
                        ds.Tables["form"].Rows[nu]["width"] = this.Width;
                        ds.Tables["form"].Rows[nu]["height"] = this.Height;
                        ds.Tables["form"].Rows[nu]["x"] = this.Left;
                        ds.Tables["form"].Rows[nu]["y"] = this.Top;
                        if (this.WindowState == FormWindowState.Normal)
                        {
                            ds.Tables["form"].Rows[nu]["state"] = "Normal";
                        }
                        else if (this.WindowState == FormWindowState.Maximized)
                        {
                            ds.Tables["form"].Rows[nu]["state"] = "Max";
                        }
                        else if (this.WindowState == FormWindowState.Minimized)
                        {
                            ds.Tables["form"].Rows[nu]["state"] = "Mini";
                        }
                        break;
                    }
                }
                // The file is rewritten with its schema even when no row matches type. In that
                // case the content goes back unchanged.
                ds.WriteXml(System.Windows.Forms.Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);
            }
            catch (Exception f)
            {
                Dbconn.exception(f.ToString());
            }
        }

        private void Print_salary_Load(object sender, EventArgs e)
        {
            // Load repeats the constructor's read-and-restore sequence on a fresh DataSet, so the
            // saved geometry is applied again once the form is loading.
            ds = new DataSet("config");
            try
            {
                ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
            }
            catch
            {
                try
                {
                    MessageBox.Show("환경설정 파일을 읽을수 없습니다. 환경설정 파일을 복원하였습니다.");
                    FileInfo copyfile2 = new FileInfo(Application.StartupPath.ToString() + "\\config_bak.xml");
                    copyfile2.CopyTo(Application.StartupPath.ToString() + "\\config.xml", true); ;
                    ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                }
                catch
                {
                    this.Close();
                }
            }
            try
            {
                if (ds.Tables.Count == 0)
                {
                    MessageBox.Show("환경설정 파일을 읽을수 없습니다. 환경설정 파일을 복원하였습니다.");
                    FileInfo copyfile2 = new FileInfo(Application.StartupPath.ToString() + "\\config_bak.xml");
                    copyfile2.CopyTo(Application.StartupPath.ToString() + "\\config.xml", true); ;
                    ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                }
            }
            catch
            {
                this.Close();
            }
            // This loop reads the "form" table without a null check, and it trims the state value,
            // so "Max " or " Mini" still match.
            for (int nu = 0; nu < ds.Tables["form"].Rows.Count; nu++)
            {
                if (ds.Tables["form"].Rows[nu]["name"].ToString() == this.type)
                {
                    try
                    {
                        this.Left = Convert.ToInt32(ds.Tables["form"].Rows[nu]["x"].ToString());
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    try
                    {
                        this.Top = Convert.ToInt32(ds.Tables["form"].Rows[nu]["y"].ToString());
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    try
                    {
                        this.Width = Convert.ToInt32(ds.Tables["form"].Rows[nu]["width"].ToString());
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    try
                    {
                        this.Height = Convert.ToInt32(ds.Tables["form"].Rows[nu]["height"].ToString());
                    }
                    catch (Exception f)
                    {
                        Dbconn.exception(f.ToString());
                    }
                    if (ds.Tables["form"].Rows[nu]["state"].ToString().Trim() == "Max")
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                    else if (ds.Tables["form"].Rows[nu]["state"].ToString().Trim() == "Mini")
                    {
                        this.WindowState = FormWindowState.Minimized;
                    }
                    break;
                }
            }
        }

        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The refresh button reruns the search with the current filters. The null sender and
            // arguments are passed to the handler unchanged.
            Button_search_Click(null, null);
        }
    }
}
