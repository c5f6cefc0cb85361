/*
 * Lists monthly salary plans for a range of years and lets the user add, open, delete and annotate
 * them. Load_List reads rows from 1 January of the start year through 31 December of the end year.
 * It binds the returned DataTable to the grid and keeps it in dtData, which later handlers read to
 * find a row's "num" key. Adding a month goes through the popup panel, then the list is reloaded
 * and the new row is found by its "yyyy-MM" mm text so the plan editor can open on it. Window
 * position, size and state come from the "form" row in config.xml whose name equals type at load,
 * and save_form writes them back at closing.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraCharts;

using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts.UI;
using DevExpress.XtraPrinting;

using DevExpress.XtraBars;

namespace selvalin
{
    public partial class INPUTEmpSALARY : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Connection passed in by the caller; it runs every query here and also logs caught
        /// exceptions through exception().
        /// </summary>
        DBCONN Dbconn;        
        /// <summary>
        /// Result of the latest successful Load_List; getSelectedRowNum and the add handlers index
        /// into it, so it must stay the grid's data source.
        /// </summary>
        DataTable dtData;
        /// <summary>
        /// Key matched against the "name" column of the config "form" table, both when layout is
        /// read and when it is saved.
        /// </summary>
        string type = "급여관리";
        /// <summary>
        /// Config data read in the Load handler; save_form clears and refills it from disk before
        /// writing.
        /// </summary>
        DataSet ds;        
        /// <summary>
        /// Owning main window, passed to the plan editor and told when this form closes.
        /// </summary>
        MAIN Main;
        
       

        public INPUTEmpSALARY(MAIN main, string id, DBCONN dbconn)
        {
            
            // Only the connection and main window are kept.
            InitializeComponent();
            Dbconn = dbconn;
            Main = main;
        }

        private void btn_addNew_Click(object sender, EventArgs e)
        {
            
        }

       

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the add panel without resetting the selectors, so they keep whatever values
            // they last held.
            popup_additem.Visible = true;
            
        }

        private void dateEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the year editor moves focus to the month editor instead of submitting.
            if (e.KeyCode == Keys.Enter)
            {
                popup_mm_selector.Focus();
            }
        }

        private void dateEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the month editor submits through PerformClick, so the same code runs as for
            // a mouse click on the confirm button.
            if (e.KeyCode == Keys.Enter)
            {
                btn_confirm.PerformClick();
            }
        }

        private void addItemPopup(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both editors get the current DateTime; the year editor formats it as yyyy and the
            // month editor as MM, so the panel opens on the current year and month.
            popup_yyyy_selector.EditValue = DateTime.Now;
            popup_mm_selector.EditValue = DateTime.Now;
            popup_additem.Visible = true;
        }

        private void showPrintDialog(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the batch window in "recv" mode modally, then reloads so the grid reflects
            // anything changed there.
            new INPUTEmpSalaryStatusBatch(Dbconn, "recv").ShowDialog();
            Load_List(null, null);
        }

        private void yyyy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                popup_mm_selector.Focus();
            }
        }

        private void mm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_confirm.PerformClick();
            }
        }

        private void add_confirm(object sender, EventArgs e)
        {
            string yyyy;
            string mm;

            try
            {
                // A null or non-DateTime EditValue makes the cast throw, and the catch below turns
                // that into the input-error message.
                yyyy = ((DateTime)popup_yyyy_selector.EditValue).ToString("yyyy");
                mm = ((DateTime)popup_mm_selector.EditValue).ToString("MM");
                String dt = System.DateTime.Now.ToString("yyyy-MM-dd");
                if (0 < int.Parse(yyyy))
                {
                    int Year = int.Parse(yyyy);
                }
                if (0 < int.Parse(mm))
                {
                    int Month = int.Parse(mm);
                }
            }
            catch
            {
                MessageBox.Show("년도나 월을 잘못 입력하셨습니다.");
                return;
            }

            try
            {
                // A false result from Check_salary is treated as an existing plan for that month;
                // answering Yes falls through to open it in the editor.
                if (Dbconn.Check_salary(yyyy, mm) == false)
                {
                    if (System.Windows.Forms.MessageBox.Show("이미 " + yyyy + "년 " + mm + "월 급여계획이 추가되어 있습니다. 수정하시겠습니까?", "정보", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    // A new plan row is created only on the true branch.
                    Dbconn.AddSalaryLIst(yyyy, mm);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the flow continues, so the editor may still open on an
                // existing row.
                Dbconn.exception(ex.ToString());
            }
            
            btn_cancel.PerformClick();
            Load_List(null, null);

            int salary_num =-1;
            // Matches the row whose mm text equals "yyyy-MM", e.g. yyyy "2024" and mm "03" give
            // "2024-03". If several rows match, the last one wins; with no match salary_num stays
            // -1 and no editor opens.
            foreach(DataRow dr in dtData.Rows)
                    {
                        if (dr["mm"].ToString() == yyyy  +"-"+ mm)
                        {
                            salary_num = int.Parse(dr["num"].ToString());                            
                        }
                    }

            if (salary_num > -1)
            {
                        new INPUTEmpSalaryAdd(Main, "급여계획등록", Dbconn, salary_num).ShowDialog();
            }
     


        }

        private void add_cancel(object sender, EventArgs e)
        {
            popup_additem.Visible = false;
        }

        private void deleteItem(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing is touched unless the user confirms.
            if (MessageBox.Show("정말 삭제하시겠습니까?", "삭제여부", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // With no focused data row, dr is null and the indexer throws; the catch shows
                    // the message and the list still reloads.
                    DataRow dr = gridMain.GetDataRow(gridMain.FocusedRowHandle);

                    Dbconn.Db_deleteEmpSalaryList(Convert.ToInt32(dr["num"]));

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                Load_List(null, null);
            }
        }

        private void Load_List(object sender, EventArgs e)
        {
            try
            {
                // Only the year parts of the pickers are used. For example, start year 2023 and
                // end year 2024 give the range 2023-01-01 to 2024-12-31. On failure the error is
                // logged and the grid keeps its previous data.
                dtData = Dbconn.Db_EmpSalaryList(Convert.ToDateTime(findStartDT.DateTime.Year + "-01-01"), Convert.ToDateTime(findEndDT.DateTime.Year + "-12-31"));
                grid.DataSource = dtData;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        
        }

        private void gridMain_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                // Both click handlers share callSalaryForm and show its exception text in a
                // message box.
                int rownum = e.RowHandle;
                callSalaryForm(rownum);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void gridMain_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                callSalaryForm(e.RowHandle);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void callSalaryForm(int rownum)
        {
            // Only handle -1 is rejected here; other negative handles pass on to the lookup below.
            if (rownum == -1) throw new Exception("EmpSalaryStatus 에서 잘못된 줄을 선택했습니다.");

            try
            {
                // The key is read from the focused row, not from rownum; a missing row or a
                // non-numeric num is rethrown as an exception with its own message.
                int selectRow = Convert.ToInt32(gridMain.GetDataRow(gridMain.FocusedRowHandle)["num"]);
            }
            catch
            {
                throw new Exception("EmpSalaryStatus 에서 num값을 가져 올 수 없었습니다.");
            }
        }

        private void findStartDT_EditValueChanged(object sender, EventArgs e)
        {
            
            // Keeps start no later than end by pushing end one year past start. For example, start
            // 2025 and end 2024 set end to 2026. That assignment raises findEndDT's handler, which
            // finds the pair ordered and stops.
            if(findStartDT.DateTime> findEndDT.DateTime)
            {
                try
                {

                    findEndDT.DateTime = findStartDT.DateTime.AddYears(1);
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                    // AddYears throws when start is already in the last representable year, and
                    // both pickers are then pinned to MaxValue.
                    findEndDT.DateTime = DateTime.MaxValue;
                    findStartDT.DateTime = DateTime.MaxValue;
                }
            }
        }

        private void btn_find_Click(object sender, EventArgs e)
        {
            Load_List(null, null);
        }

        private void findEndDT_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the start handler: an end earlier than start pulls start one year before
            // end. For example, end 2020 and start 2022 set start to 2019.
            if (findStartDT.DateTime > findEndDT.DateTime)
            {
                findStartDT.DateTime = findEndDT.DateTime.AddYears(-1);
            }
        }

        private void INPUTEmpSALARY_Load(object sender, EventArgs e)
        {
            try
            {
                // Default range is the previous year through the current year; setting each picker
                // also runs its ordering handler.
                findStartDT.DateTime = DateTime.Now.AddYears(-1);
                findEndDT.DateTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

            ds = new DataSet("config");
            try
            {
                // If config.xml cannot be read, it is overwritten from config_bak.xml and read
                // again; if that also fails, the form closes before any layout or data is loaded.
                ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
            }
            catch
            {
                try
                {
                    MessageBox.Show("환경설정 파일을 읽을수 없습니다. 환경설정 파일을 복원하였습니다.");
                    FileInfo file = new FileInfo(Application.StartupPath.ToString() + "\\config_bak.xml");
                    file.CopyTo(Application.StartupPath.ToString() + "\\config.xml", true);

                    ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                }
                catch
                {
                    Close();
                    return;
                }
            }

            try
            {
                // A read that succeeds but yields no tables triggers the same restore from the
                // backup file.
                if (ds.Tables.Count == 0)
                {
                    MessageBox.Show("환경설정 파일을 읽을수 없습니다. 환경설정 파일을 복원하였습니다.");
                    FileInfo file = new FileInfo(Application.StartupPath.ToString() + "\\config_bak.xml");
                    file.CopyTo(Application.StartupPath.ToString() + "\\config.xml", true);

                    ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                }
            }
            catch
            {
                Close();
                return;
            }



            // Only the first row whose name equals type is applied. Each field is parsed in its
            // own try, so one bad value is logged while the others still take effect.
            for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
            {
                if (ds.Tables["form"].Rows[i]["name"].ToString() == type)
                {
                    try
                    {
                        Left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString());
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                    try
                    {
                        Top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString());
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                    try
                    {
                        Width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString());
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                    try
                    {
                        Height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString());
                    }
                    catch (Exception ex)
                    {
                        Dbconn.exception(ex.ToString());
                    }
                    // The state is compared exactly after trimming. Any value other than "Max" or
                    // "Mini" (as save_form writes them) leaves the window in its normal state.
                    if (ds.Tables["form"].Rows[i]["state"].ToString().Trim() == "Max")
                    {
                        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    }
                    else if (ds.Tables["form"].Rows[i]["state"].ToString().Trim() == "Mini")
                    {
                        this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                    }
                    break;
                }
            }
            

            
            // Data is loaded last, after the window has its saved size.
            Load_List(null, null);
        }

        private void btn_Mod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When the focused row cannot be resolved, the editor is opened with 0.
            int num = getSelectedRowNum();
            INPUTEmpSalaryAdd frm = new INPUTEmpSalaryAdd(Main, "급여계획등록", Dbconn, num);
            frm.ShowDialog();

            // Reloads after the modal editor closes so totals and counts reflect its edits.
            Load_List(null, null);
        }
        private int getSelectedRowNum()
        {
            try
            {
                // GetFocusedDataSourceRowIndex maps the visible row back to its index in dtData,
                // so the lookup stays correct when the grid is sorted.
                return Convert.ToInt32(dtData.Rows[gridMain.GetFocusedDataSourceRowIndex()]["num"].ToString());
            }
            catch (Exception e)
            {
                Dbconn.exception(e.Message);
            }
            
            return 0;
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid opens the focused plan the same way as the modify button.
            btn_Mod_ItemClick(null, null);
        }

        private void INPUTEmpSALARY_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Layout is saved before MAIN is notified with this form's handle.
            save_form();
            Main.form_close(Handle);
        }
        void save_form()
        {
            // Clearing first and re-reading the file means rows saved by other windows since load
            // are kept, and the rows are not duplicated.
            ds.Clear();
            ds.ReadXml(Application.StartupPath + "\\config.xml");

            try
            {
                // Only the row matching type is updated. If none matches, nothing is added and the
                // file is rewritten as read.
                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == type)
                    {
                        ds.Tables["form"].Rows[i]["width"] = Width;
                        ds.Tables["form"].Rows[i]["height"] = Height;
                        ds.Tables["form"].Rows[i]["x"] = Left;
                        ds.Tables["form"].Rows[i]["y"] = Top;
                        if (this.WindowState == FormWindowState.Normal)
                        {
                            ds.Tables["form"].Rows[i]["state"] = "Normal";
                        }
                        else if (this.WindowState == FormWindowState.Maximized)
                        {
                            ds.Tables["form"].Rows[i]["state"] = "Max";
                        }
                        else if (this.WindowState == FormWindowState.Minimized)
                        {
                            ds.Tables["form"].Rows[i]["state"] = "Mini";
                        }
                        break;
                    }
                }
                // The schema is written with the data so the next ReadXml rebuilds the same "form"
                // table.
                ds.WriteXml(Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        private void mod_cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the batch window in "cancel" mode; unlike showPrintDialog, no reload follows.
            new INPUTEmpSalaryStatusBatch(Dbconn, "cancel").ShowDialog();
        }

        private void btn_test_attr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The as cast yields null when Parent is not a MAIN, and that null is what the print
            // form receives.
            Print_salaryAttr frm = new Print_salaryAttr(this.Parent as MAIN, "",Dbconn);
            frm.ShowDialog();
        }

        private void btn_noticeEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Negative handles mean no focused data row, so a plan must be selected before its
            // notice can be edited.
            if (gridMain.FocusedRowHandle <0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("공지사항을 입력할 '급여계획'을 선택해주세요");                
                return;
            }

            showNotice();
        }
        void showNotice()
        {
            DataRow dr = gridMain.GetDataRow(gridMain.FocusedRowHandle);
            txt_notice.Text = dr["notice"].ToString();

            // The title is built from the mm text split on '-'. For example, "2024-03" gives
            // "2024년 03월 전사원 공지사항". Text without a '-' makes index 1 throw.
            grp_notice.Text = String.Format("{0}년 {1}월 전사원 공지사항", dr["mm"].ToString().Split('-')[0], dr["mm"].ToString().Split('-')[1]);
            // The row key travels with the memo in Tag for handlers that save from it.
            txt_notice.Tag = dr["num"];
            if (!popup_notice.Visible)
            {
                popup_notice.Show();
            }
            
        }
        private void btn_notice_confirm_Click(object sender, EventArgs e)
        {
            long num = Convert.ToInt64(txt_notice.Tag);
            // Text longer than 200 characters is refused before any database call.
            if(txt_notice.Text.Length > 200)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("내용이 너무 깁니다. 200자 이하로 줄여주세요");
                return;
            }
            string contents = txt_notice.Text;
            // The popup closes and the list reloads only when the update reports success;
            // otherwise the popup stays open with the text intact.
            if(Dbconn.Db_updateEmpSalaryNotice(num, contents))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("공지사항을 입력했습니다.");
                popup_notice.Hide();
                Load_List(null, null);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("공지사항을 입력하지 못했습니다.");
            }
        }

        private void btn_notice_cancel_Click(object sender, EventArgs e)
        {
            popup_notice.Hide();
        }

        private void INPUTEmpSALARY_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Esc. KeyPreview lets the form see it from any child control, and it
            // closes the add panel first, then the notice panel, then the form.
            if(e.KeyChar == 27)
            {
                if(popup_additem.Visible)
                {
                    popup_additem.Visible = false;
                }
                else if(popup_notice.Visible)
                {
                    popup_notice.Visible = false;
                }
                else
                {
                    Close();
                }
            }
        }

        private void btn_notice_confirm_Click_1(object sender, EventArgs e)
        {
            // Surrounding whitespace is trimmed before saving.
            string contents = txt_notice.Text.Trim();

            // The key comes from whichever row is focused at save time, not from the row the popup
            // was opened on.
            int num = Convert.ToInt32(gridMain.GetDataRow(gridMain.FocusedRowHandle)["num"]);

            // The popup closes and the list reloads whatever the update returns.
            Dbconn.Db_updateEmpSalaryNotice(num, contents);
            popup_notice.Visible = false;
            Load_List(null, null);

        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            string yyyy;
            string mm;

            try
            {
                // Same validation as the keyboard path: a null or wrong-typed EditValue throws
                // into the catch, which shows the input-error message.
                yyyy = ((DateTime)popup_yyyy_selector.EditValue).ToString("yyyy");
                mm = ((DateTime)popup_mm_selector.EditValue).ToString("MM");
                String dt = System.DateTime.Now.ToString("yyyy-MM-dd");
                if (0 < int.Parse(yyyy))
                {
                    int Year = int.Parse(yyyy);
                }
                if (0 < int.Parse(mm))
                {
                    int Month = int.Parse(mm);
                }
            }
            catch
            {
                MessageBox.Show("년도나 월을 잘못 입력하셨습니다.");
                return;
            }

            try
            {
                // A false result from Check_salary is treated as an existing month; Yes continues
                // into the editor, No leaves the panel open.
                if (Dbconn.Check_salary(yyyy, mm) == false)
                {
                    if (System.Windows.Forms.MessageBox.Show("이미 " + yyyy + "년 " + mm + "월 급여계획이 추가되어 있습니다. 수정하시겠습니까?", "정보", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    Dbconn.AddSalaryLIst(yyyy, mm);
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

            // The reload must come before the lookup below so that dtData contains a month that
            // was just added.
            Load_List(null, null);
            btn_cancel.PerformClick();
            

            int salary_num = -1;
            foreach (DataRow dr in dtData.Rows)
            {
                // Matches the "yyyy-MM" mm text, e.g. "2024-03"; the last match wins, and -1 means
                // no editor opens.
                if (dr["mm"].ToString() == yyyy + "-" + mm)
                {
                    salary_num = int.Parse(dr["num"].ToString());                    
                }
            }
            popup_additem.Visible = false;

            if (salary_num > -1)
            {
                new INPUTEmpSalaryAdd(Main, "급여계획등록", Dbconn, salary_num).ShowDialog();
            }

            // Reloads again so changes made in the editor show in the grid.
            Load_List(null, null);

        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the selectors keep their values until addItemPopup resets
            // them.
            popup_additem.Visible = false;
        }

    }
}
