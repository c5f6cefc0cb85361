/*
 * Handles the salary ledger form's actions. Toolbar buttons, context-menu items, plain buttons,
 * key presses and grid events all route into a small set of helpers: btn_search_Click (which calls
 * Fill_Data), Modi_Data, Show_INPUTUSER, Add_Payment, Cancel_Payment and print_fill. save_form
 * writes window size and position back to config.xml before printing and on closing. probe.xml
 * holds the preview flag and check strings read by xml_load, and the column-fix radio index read
 * by xml_loading and written by xml_write. Row selection lives in the CHECK column of the main
 * grid's data, and that column's header caption switches between ○ and ◎ to mark the select-all
 * state.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraPrinting;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using DevExpress.XtraPivotGrid;

namespace selvalin
{
    public partial class frmSalary : DevExpress.XtraEditors.XtraForm
    {
        #region 사용 권한 확인 ------------------------------------
        /// <summary>
        /// Returns false after showing a no-permission message when DBCONN_Helper.mdbconn.can_open
        /// reports true for this form's type. When that call reports false, or throws and the
        /// exception is logged, the method returns true.
        /// </summary>
        public bool can_open()  //error catch
        {
            try
            {
                if (DBCONN_Helper.mdbconn.can_open("", "", type) == true)
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return false;
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }

            return true;
        }
        #endregion



        /// <summary>
        /// Reverts the payment on each row from gridMain_DatTable(true) whose payment_yn is not
        /// "미지급", writes each one back with DB_SALARY_LIST.Update, then reruns the search. Nothing
        /// changes unless at least one such row exists and the user answers Yes.
        /// </summary>
        private void Cancel_Payment()
        {
            DataTable dt_gridMain = gridMain_DatTable(true);

            // Clone copies only the schema, so dt_payment_yn starts empty and collects the chosen
            // rows through ImportRow.
            DataTable dt_payment_yn = dt_gridMain.Clone();

            if (dt_gridMain != null)
            {
                if (dt_gridMain.Rows.Count > 0)
                {
                    foreach (DataRow gridMain_dw in dt_gridMain.Rows)
                    {
                        // Any value other than "미지급" counts as paid here, so a row with an empty
                        // or unexpected status is also picked for cancellation.
                        if (gridMain_dw["payment_yn"].ToString() != "미지급")
                        {
                            dt_payment_yn.ImportRow(gridMain_dw);
                        }
                    }
                }
            }

            if (dt_payment_yn.Rows.Count == 0)
            {
                MessageBox.Show("지급여부가 '지급'인 사원의 급여정보를 선택 후 지급취소를 클릭 하십시오..", "확인");

                return;
            }

            if (MessageBox.Show("지급을 취소하시겠습니까?", "지급취소", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (dt_payment_yn.Rows.Count > 0)
                {
                    foreach (DataRow r in dt_payment_yn.Rows)
                    {
                        // The row being changed is the imported copy, so the new status reaches
                        // storage only through DB_SALARY_LIST.Update, not through the table the
                        // rows came from.
                        r["payment_yn"] = "미지급";

                        DB_SALARY_LIST.Update(r);
                    }
                }

                // Rerunning the search reloads the grid so the reverted statuses show.
                // btn_search_Click may also open the user salary input when no loaded row has a
                // nonzero BASE_PAY.
                btn_search.PerformClick();
            }
        }


        #region 인쇄 작업 ------------------------------------
        /// <summary>
        /// Prints the main grid only when a row has focus. The form layout is saved first, then
        /// printLink is pointed at gridMain. Depending on the preview flag read by xml_load, either
        /// the Print_diagram dialog or printSalary's print dialog opens. The wait panel is hidden
        /// after the try/catch, so it disappears even when printing throws.
        /// </summary>
        private void print_fill()   //error catch 완료
        {
            try
            {
                show_wait();

                // GetFocusedDataSourceRowIndex is negative when no data row has focus, as with an
                // empty grid. Then nothing prints and the wait panel only flashes.
                if (gridMainView.GetFocusedDataSourceRowIndex() >= 0)
                {
                    save_form();

                    printLink.ClearDocument();

                    printLink.Component = gridMain;

                    if (preview == true)
                    {
                        Print_diagram printdiagram = new Print_diagram(printSalary, type, false);
                        printdiagram.ShowDialog(this);
                    }
                    else
                    {
                        printSalary.PrintDlg();
                    }
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }

            Panel_wait.Visible = false;
        }
        #endregion

        #region xml 파일 로딩작업 ------------------------------------
        /// <summary>
        /// Scans probe.xml from start to end. For each element named first, second, third, force or
        /// fifth, it reads the following node's value into check[0] to check[4]; an element named
        /// preview is parsed as a boolean into the preview field.
        /// </summary>
        private void xml_load() //error catch 완료
        {
            try
            {
                // A fresh five-slot array is created on every call, so a slot whose element is
                // absent stays null rather than keeping an earlier value.
                check = new string[5];

                XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "first")
                        {
                            // Reading once more moves from the start tag to the next node, so
                            // Value is the element's text only when the element holds text
                            // directly.
                            reader.Read();
                            check[0] = reader.Value;
                        }

                        if (reader.Name == "second")
                        {
                            reader.Read();
                            check[1] = reader.Value;
                        }

                        if (reader.Name == "third")
                        {
                            reader.Read();
                            check[2] = reader.Value;
                        }

                        if (reader.Name == "force")
                        {
                            reader.Read();
                            check[3] = reader.Value;
                        }
                        if (reader.Name == "fifth")
                        {
                            reader.Read();
                            check[4] = reader.Value;
                        }
                        if (reader.Name == "preview")
                        {
                            reader.Read();
                            // Convert.ToBoolean accepts "True" or "False" in any letter case. Any
                            // other text throws, and the catch block ends the scan with later
                            // elements unread.
                            preview = Convert.ToBoolean(reader.Value);
                        }

                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region config 파일 화면 작업 완료 ------------------------------------
        /// <summary>
        /// Loads config.xml into a DataSet and finds the first row of its form table whose name
        /// equals this form's type. It stores the current width, height, left, top and window state
        /// there, then writes the whole set back. When no row matches, the file is rewritten with
        /// its data unchanged. A file without a form table throws and is logged before anything is
        /// written.
        /// </summary>
        private void save_form()    //error catch 완료
        {
            try
            {
                DataSet ds = new DataSet();

                ds.Clear();

                ds.ReadXml(Application.StartupPath + "\\config.xml");

                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == type)
                    {
                        // The values stored are the form's current bounds, whatever its window
                        // state.
                        ds.Tables["form"].Rows[i]["width"] = Width;
                        ds.Tables["form"].Rows[i]["height"] = Height;
                        ds.Tables["form"].Rows[i]["x"] = Left;
                        ds.Tables["form"].Rows[i]["y"] = Top;

                        // The window state is saved as the text Normal, Max or Mini.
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

                // XmlWriteMode.WriteSchema embeds the DataSet schema in the file, so column types
                // carry over to the next ReadXml.
                ds.WriteXml(Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region 컬럼설정 파일 쓰기 ------------------------------------
        /// <summary>
        /// Stores radioGridBandFix's selected index as the text of every column_fix node under
        /// every salary child of the root in probe.xml. When no such node exists, a new salary
        /// element is appended whose column_fix holds "2" rather than the current selection, so the
        /// first save records 2 whatever the radio group shows.
        /// </summary>
        private void xml_write()    //error catch
        {
            try
            {
                // This local check hides the form's check array inside this method. It only
                // records whether a column_fix node was found.
                bool check = false;

                XmlDocument salary_xmldoc = new XmlDocument();

                salary_xmldoc.Load(Application.StartupPath.ToString() + "\\probe.xml");

                XmlNode node = salary_xmldoc.DocumentElement;

                foreach (XmlNode child_node in node.ChildNodes)
                {
                    if (child_node.LocalName.Equals("salary"))
                    {
                        foreach (XmlNode node1 in child_node.ChildNodes)
                        {
                            if (node1.LocalName.Equals("column_fix"))
                            {
                                // The text written is the index as a decimal string, so
                                // SelectedIndex 1 becomes "1" and no markup escaping is involved.
                                node1.InnerXml = radioGridBandFix.SelectedIndex.ToString();

                                check = true;
                            }
                        }
                    }
                }

                if (check == false)
                {
                    XmlNode configNode = salary_xmldoc.CreateElement("salary");

                    node.AppendChild(configNode);

                    XmlNode font = salary_xmldoc.CreateElement("column_fix");

                    font.InnerXml = "2";

                    configNode.AppendChild(font);
                }

                // Saving overwrites probe.xml in the application folder, which xml_load and
                // xml_loading read back.
                salary_xmldoc.Save(Application.StartupPath.ToString() + "\\probe.xml");
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region 컬럼설정 파일 로딩 ------------------------------------
        /// <summary>
        /// Restores radioGridBandFix.SelectedIndex from the first column_fix element found anywhere
        /// in probe.xml. A missing element leaves the selection unchanged, and non-numeric text
        /// throws into the catch block.
        /// </summary>
        private void xml_loading()  //error catch 완료
        {
            try
            {
                XmlTextReader read = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");

                while (read.Read())
                {
                    if (read.NodeType == XmlNodeType.Element)
                    {
                        if (read.Name == "column_fix")
                        {
                            read.Read();

                            radioGridBandFix.SelectedIndex = Convert.ToInt32(read.Value);                          

                            // Only the first column_fix element counts; the scan stops here and
                            // any later ones are ignored.
                            break;
                        }
                    }
                }
                read.Close();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }
        #endregion

        //##########################################################################
        // ## 화면 작업

        #region 로딩 팝업창 보이기 ------------------------------------
        private void show_wait()
        {
            // Positions the wait panel at half of the form width minus 280. For example, a
            // 1000-pixel form gives x = (1000 - 280) / 2 = 360. Forms narrower than 280 pin it at
            // x = 10 to avoid a negative offset. Y stays as it was.
            if (Size.Width < 280)
            {
                Panel_wait.Location = new Point(10, Panel_wait.Location.Y);
            }
            else
            {
                Panel_wait.Location = new Point((Size.Width - 280) / 2, Panel_wait.Location.Y);
            }

            Panel_wait.Show();
            // Refresh paints the panel at once, so it is visible while the work that follows keeps
            // the UI thread busy.
            Panel_wait.Refresh();
        }
        #endregion
        



        //#####################################################
        // #### 메인그리드 이벤트 시작
        #region 그리드 마우스 더블클릭시 팝업창 보여주기 ------------------------------------
        private void gridMainView_RowClick(object sender, RowClickEventArgs e)
        {
            // Clicks counts presses in one click sequence, so a value above 1 treats a double
            // click on a row as a request to edit it.
            if (e.Clicks > 1)
            {
                Modi_Data();
            }
        }
        #endregion

        #region 그리드 데이터 셋 변경시 작업 ------------------------------------
        /// <summary>
        /// Reads the active TaxFree codes in sort order and maps them onto the columns COST1 to
        /// COST5. The first n columns become visible with code_nm1 as caption, and the rest are
        /// hidden. For example, with 3 codes, COST1 to COST3 show the three names and COST4 and
        /// COST5 are hidden.
        /// </summary>
        private void gridMain_DataSourceChanged(object sender, EventArgs e)
        {
            DataTable tax_sort = DB_Comcode.Select("where group_code_id = 'TaxFree' and useyn = 'Y' order by sort");

            tax_free_count = tax_sort.Rows.Count;

            foreach (BandedGridColumn c in gridMainView.Columns)
            {
                // A null caption becomes an empty string; captions are compared as text in
                // gridMainView_Click.
                if (string.IsNullOrEmpty(c.Caption)) c.Caption = "";

                for (int i = 0; i < tax_sort.Rows.Count; i++)
                {
                    if (c.FieldName == "COST" + (i + 1).ToString())
                    {
                        c.Visible = true;
                        c.Caption = tax_sort.Rows[i]["code_nm1"].ToString();
                    }
                }

                // With five or more codes this loop does not run, and codes past the fifth have no
                // COST column to fill.
                for (int i = tax_sort.Rows.Count; i < 5; i++)
                {
                    if (c.FieldName == "COST" + (i + 1).ToString())
                    {
                        c.Visible = false;
                    }
                }
            }

            // TITLE in the middle grid shrinks by 55 for each hidden COST column. With 3 codes it
            // is 1224 - 55 * 2 = 1114; with 6 codes the factor is negative and gives 1279.
            gridMidView.Columns["TITLE"].Width = 1224 - (55 * (5 - tax_sort.Rows.Count));
        }
        #endregion

        #region 지급액사용자정의 필드
        private void gridMainView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Blanks zero amounts in every column except CHECK, UCODE, UNAME and USTATUS, so the
            // pay grid shows empty cells instead of 0. Only the exact text "0" is blanked; a value
            // that formats as 0.00 still shows.
            if (e.Column.FieldName != "CHECK" && e.Column.FieldName != "UCODE" && e.Column.FieldName != "UNAME" && e.Column.FieldName != "USTATUS")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()) && e.Value.ToString() == "0")
                {
                    e.DisplayText = "";
                }
            }
        }
        #endregion
        // #### 메인그리드 이벤트 끝
        //#####################################################

        //#####################################################
        // #### 중단그리드 이벤트 시작
        #region 중단그리드 우측합계 컬럼에 값넣기
        private void gridMid_DataSourceChanged(object sender, EventArgs e)
        {
            if (gridMidView.RowCount > 0)
            {
                // The footer text is the main grid's TOTAL_PAY summary plus the middle grid's
                // first-row SUM_TOTAL, with thousands separators: 3000000 and 270000 give
                // "3,270,000". A total of 0 formats as an empty string under "#,###".
                gridMidView.Columns["SUM_TOTAL"].SummaryItem.DisplayFormat = (Convert.ToInt64(gridMainView.Columns["TOTAL_PAY"].SummaryItem.SummaryValue)
                    + Convert.ToInt64(gridMidView.GetRowCellValue(0, "SUM_TOTAL"))).ToString("#,###");

                // The precomputed total sits in DisplayFormat with no placeholder, so the footer
                // shows that literal text whatever the summary value is.
                gridMidView.Columns["SUM_TOTAL"].SummaryItem.SummaryType = SummaryItemType.Custom;
            }
        }
        #endregion

        #region 중단그리드 사용자정의 컬럼
        private void gridMidView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Applies the same zero blanking as the main grid to every column except TITLE.
            if (e.Column.FieldName != "TITLE")
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()) && e.Value.ToString() == "0")
                {
                    e.DisplayText = "";
                }
            }
        }
        #endregion
        // #### 중단그리드 이벤트 끝
        //#####################################################




        #region 새로고침 버튼 클릭
        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads the grid, then refreshes the point information with false, the same call the
            // bottom refresh button makes.
            btn_search.PerformClick();

            Get_Point_Info(false);
        }
        #endregion

        #region 인쇄 클릭
        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            print_fill();
        }
        #endregion

        #region 이메일 전송 클릭
        /// <summary>
        /// Sends the month's pay slips through Send_Mail_API after a chain of checks. The point
        /// balance from CallApiService must be neither -1 nor below 50, and the Admin e-mail must
        /// be set. gridMain_DatTable(true) must return rows, and at least one of them must have an
        /// address containing @. Rows already marked "전송" in MAIL_SEND_YN lead to a three-way
        /// prompt.
        /// </summary>
        private void BarButtonSendEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataTable sendtable = new DataTable();

                DataTable grid_table = gridMain_DatTable(true);

                System.Data.DataTable email_table = grid_table.Clone();

                int MemberPoint = Convert.ToInt32(CallApiService.LoadUserPoint(clsEasyFax.WebID).MemberPoint);

                // A balance of -1 sends the user to registration through btnRegisterWebid. A
                // balance below 50, the per-message cost the prompts state, stops the send.
                if (MemberPoint == -1)
                {
                    btnRegisterWebid.PerformClick();

                    return;
                }
                else if (MemberPoint < 50)
                {
                    MessageBox.Show("충전된 포인트를 모두 사용하셨습니다. '충전하기'를 눌러 충전 후 사용해주십시오.", "확인");
                    return;
                }
                else
                {
                    if (string.IsNullOrEmpty(DB_Admin.Value("select email from Admin")))
                    {
                        MessageBox.Show("자사의 이메일을 등록 후 전송 하십시오.\r\n(기초자료 -> 자사정보등록)", "이메일 미등록");

                        return;
                    }

                    bool send_check = false;

                    if (grid_table.Rows.Count == 0)
                    {
                        MessageBox.Show("메일전송하실 사원을 선택 후 클릭하십시오.\r\n(등록된 사원이 없다면, 기초자료 -> 부서별사원등록 에서 사원을 등록하십시오.)", "확인");

                        return;
                    }

                    foreach (DataRow r in grid_table.Rows)
                    {
                        string email; 

                        // Index 23 of the array from Db_user_load is the value tested as the
                        // address. A row qualifies only if that text is non-blank and contains @,
                        // so "a@b" passes and "name" does not.
                        email = DBCONN_Helper.mdbconn.Db_user_load(Convert.ToInt32(r["USERS_NUM"]))[23];

                        if (!string.IsNullOrEmpty(email.Trim()) && email.Contains("@"))
                        {
                            email_table.ImportRow(r);
                        }
                    }

                    foreach (DataRow r in email_table.Rows)
                    {
                        // send_check becomes true if any mailable row already has MAIL_SEND_YN
                        // equal to "전송", which selects the three-way prompt below.
                        if(r["MAIL_SEND_YN"].ToString() == "전송")
                        {
                            send_check = true;
                        }
                    }

                    //grid_table 은 체크된 사원
                    //email_table 은 체크되고 메일주소가 있는 사원
                    //sendtable 은 발송할 사원


                    if (email_table.Rows.Count == 0)
                    {
                        MessageBox.Show("메일전송이 가능한 사원이 없습니다.\r\n전송하실 사원의 이메일을 확인하십시오.", "확인");

                        return;
                    }

                    if (send_check)
                    {
                        DialogResult dr = MessageBox.Show("※전송된 사원이 포함되어 있습니다.\r\n\r\n'예(Y)' 를 클릭 시 전송된 사원도 포함되며 포인트가 다시 차감됩니다.\r\n'아니오(No)' 를 클릭 시 미전송된 사원만 전송됩니다.\r\n'취소' 를 클릭 시 전송을 취소합니다.\r\n\r\n" + date_search.DateTime.ToString("yyyy년 MM월") + " 급여명세서를 메일로 전송하시겠습니까?(건당 50포인트)\r\n※메일이 입력되어 있지 않은 사원은 전송되지 않습니다.", "메일전송", MessageBoxButtons.YesNoCancel);

                        // Yes resends to every mailable row, including those already sent; the
                        // prompt warns that points are charged again. No keeps only rows not
                        // marked "전송", and Cancel stops.
                        if(dr == DialogResult.Yes)
                        {
                            Send_Mail_API(email_table);
                        }
                        else if(dr == DialogResult.No)
                        {
                            sendtable = email_table.Clone();

                            foreach (DataRow r in email_table.Rows)
                            {
                                if(r["MAIL_SEND_YN"].ToString() != "전송")
                                {
                                    sendtable.ImportRow(r);
                                }
                            }

                            // If every mailable row was already sent, No leaves nothing to send,
                            // and this message says so.
                            if(sendtable.Rows.Count == 0)
                            {
                                MessageBox.Show("메일전송이 가능한 사원이 없습니다.\r\n미전송 사원을 선택하였는지 확인하십시오.", "확인");

                                return;
                            }

                            Send_Mail_API(sendtable);
                            
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show(date_search.DateTime.ToString("yyyy년 MM월") + " 급여명세서를 메일로 전송하시겠습니까?(건당 50포인트)\r\n※메일이 입력되어 있지 않은 사원은 전송되지 않습니다.", "메일전송", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Send_Mail_API(email_table);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }
        #endregion

        #region 지급처리 클릭
        private void BarButtonPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Add_Payment();
        }
        #endregion

        #region 지급취소 클릭
        private void BarButtonPaymentCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cancel_Payment();
        }
        #endregion

        #region 세율설정 클릭
        private void BarButtonRateModi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens INPUTCONFIG with arguments 10 and 0. After it closes, the six rate_*_A values
            // of the first Admin row are copied into the labels with a percent sign, whatever the
            // dialog result.
            using (INPUTCONFIG config = new INPUTCONFIG(DBCONN_Helper.mdbconn, 10, 0, SelvaLin_Common.main))
            {
                config.ShowDialog(this);

                DBCONN_Helper.mdbconn.office_title = "급여설정";

                config.Dispose();

                DataTable Admin = DB_Admin.Select();

                if (Admin != null)
                {
                    if (Admin.Rows.Count > 0)
                    {
                        lbl_rate_pension.Text = Admin.Rows[0]["rate_pension_A"].ToString() + "%";
                        lbl_rate_health.Text = Admin.Rows[0]["rate_health_A"].ToString() + "%";
                        lbl_rate_employ.Text = Admin.Rows[0]["rate_employ_A"].ToString() + "%";
                        lbl_rate_long.Text = Admin.Rows[0]["rate_long_A"].ToString() + "%";
                        lbl_rate_accident.Text = Admin.Rows[0]["rate_accident_A"].ToString() + "%";
                        lbl_rate_employ2.Text = Admin.Rows[0]["rate_employ2_A"].ToString() + "%";
                    }
                }

                // The result is checked only after the labels are refreshed, so the shown rates
                // are current even when the dialog is cancelled; only OK reruns the search.
                if (config.DialogResult == DialogResult.OK)
                {
                    btn_search.PerformClick();
                }
            }
        }
        #endregion




        //####################################################
        // ### 마우스오른쪽 클릭 이벤트 시작
        #region 마우스 오른쪽 클릭 ------------------------------------
        private void ToolStrip_Menuitem_Click(object sender, EventArgs e)
        {
            // Replaces the selection according to the menu item's name: all CHECK flags are
            // cleared, then rows are checked by payment_yn. The "미지급" test must come before the
            // "지급" test because the first word contains the second. Reversing the order would send
            // unpaid items into the paid branch.
            ToolStripMenuItem menu = sender as ToolStripMenuItem;

            DataTable dt_item = gridMain_DatTable(false);

            foreach (DataRow dw in dt_item.Rows)
            {
                dw["CHECK"] = false;
            }

            if (menu.Name.Contains("미지급"))
            {
                foreach (DataRow dw in dt_item.Rows)
                {
                    if (dw["payment_yn"].ToString() == "미지급")
                    {
                        dw["CHECK"] = true;
                    }
                }
            }
            else if (menu.Name.Contains("지급"))
            {
                foreach (DataRow dw in dt_item.Rows)
                {
                    if (dw["payment_yn"].ToString() == "지급")
                    {
                        dw["CHECK"] = true;
                    }
                }
            }
            else if (menu.Name.Contains("전체"))
            {
                foreach (DataRow dw in dt_item.Rows)
                {
                    dw["CHECK"] = true;
                }

                // Only the select-all branch sets the header to ◎; the paid and unpaid branches
                // leave the caption as it was.
                gridMainView.Columns["CHECK"].Caption = "◎";
            }
        }


        /// <summary>
        /// Clears every CHECK flag and resets the header to ○, so the next header click in
        /// gridMainView_Click selects all again.
        /// </summary>
        private void Menuitem_allcheck_cancel_Click(object sender, EventArgs e)
        {
            DataTable dt_item = gridMain_DatTable(false);

            foreach (DataRow dw in dt_item.Rows)
            {
                dw["CHECK"] = false;
            }

            gridMainView.Columns["CHECK"].Caption = "○";
        }

        /// <summary>
        /// Context menu items and bar buttons route to the same helpers: Modi_Data, Show_INPUTUSER,
        /// Add_Payment and Cancel_Payment.
        /// </summary>
        private void Menuitem_fix_Click(object sender, EventArgs e)
        {
            Modi_Data();
        }

        private void Menuitem_usersalary_fix_Click(object sender, EventArgs e)
        {
            Show_INPUTUSER();
        }

        private void Menuitem_payment_Click(object sender, EventArgs e)
        {
            Add_Payment();
        }

        private void Menuitem_payment_cancel_Click(object sender, EventArgs e)
        {
            Cancel_Payment();
        }

        private void barbtn_input_salry_user_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Show_INPUTUSER();
        }

        private void barbtn_input_salry_personal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Modi_Data();
        }
        #endregion
        // ### 마우스오른쪽 클릭 이벤트 끝
        //####################################################




        #region 조회 버튼 클릭 ------------------------------------
        private void btn_search_Click(object sender, EventArgs e)   //error catch 완료
        {
            // Rejects a month more than two past the current one within the same year, and resets
            // the picker to today. For example, in March (3), May (5) is allowed and June (6) is
            // rejected. Only months in the current year are compared.
            if (date_search.DateTime.Year == DateTime.Now.Year)
            {
                if (date_search.DateTime.Month > DateTime.Now.Month + 2)
                {
                    date_search.DateTime = DateTime.Now;

                    MessageBox.Show("오늘로부터 두달이후 까지만 선택 가능합니다.", "확인");

                    return;
                }
            }

            Fill_Data();

            bool no_point = false;

            // no_point ends up true when at least one loaded row has a nonzero BASE_PAY. If none
            // does, a message is shown and the user salary input opens.
            foreach (DataRow r in gridMain_DatTable(false).Rows)
            {
                if (!Convert.ToInt64(r["BASE_PAY"]).Equals(0L))
                {
                    no_point = true;
                }
            }

            if (!no_point)
            {
                MessageBox.Show("급여정보가 등록된 사원이 존재하지 않습니다.\r\n사원의 급여정보를 등록하시려면 '기초정보등록' 버튼을 눌러주세요.\r\n(또는 오른쪽 마우스 클릭 -> '사원급여정보수정' 클릭)", "급여정보 미등록");

                Show_INPUTUSER();
            }
        }
        #endregion

        #region 입출금 전표생성 버튼 클릭 ------------------------------------
        /// <summary>
        /// Requires an account in txt_pay_bank and at least one row from gridMain_DatTable(true).
        /// After confirmation, the rows go to Insert_InOuts, whose boolean result picks the success
        /// or failure message.
        /// </summary>
        private void btn_inouts_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_pay_bank.Text.Trim()))
            {
                MessageBox.Show("상단의 지급계좌정보를 선택 후 입출금전표생성을 클릭하십시오.", "확인");

                return;
            }

            DataTable gridMain_dt = gridMain_DatTable(true);

            if(gridMain_dt.Rows.Count == 0)
            {
                MessageBox.Show("항목을 선택 후 클릭하십시오.", "확인");

                return;
            }


            if (MessageBox.Show("입출금전표를 생성하시겠습니까?\r\n※입출금전표는 선택된 목록 중 지급완료된 사원별로 생성합니다.", "입출금전표생성", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                bool result = Insert_InOuts(gridMain_dt);

                if (result)
                {
                    MessageBox.Show("입출금 전표를 저장하였습니다. \r\n\r\n미지급인 경우는 입출금 전표를 생성하지 않습니다.", "확인");
                }
                else
                {
                    MessageBox.Show("입출금 전표를 생성하지 못하였습니다.", "확인");
                }
            }
        }
        #endregion

        #region 급여대장내용저장 ------------------------------------
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Select_Oth for the searched month must return at least one row, because Rows[0] is
            // read directly. That row's bigo, mail_subject and mail_message are overwritten with
            // the three memo boxes.
            DataRow dw = DB_SALARY_LIST.Select_Oth(date_search.DateTime).Rows[0];

            dw["bigo"] = memo_bigo.EditValue.ToString();

            dw["mail_subject"] = memo_mail_subject.EditValue.ToString();

            dw["mail_message"] = memo_mail_content.EditValue.ToString();

            // Success is reported only when Update returns true; a false result shows nothing.
            if (DB_SALARY_LIST.Update(dw))
            {
                MessageBox.Show(date_search.DateTime.ToString("yyyy년 MM월") + "급여대장의 내용이 저장되었습니다.", "확인");
            }
        }
        #endregion

        //#####################################################
        // #### 하단 기능적인 부분
        #region 하단 금액 바로 새로고침 ------------------------------------
        private void btn_point_reflash_Click(object sender, EventArgs e)
        {
            Get_Point_Info(false);
        }
        #endregion

        #region 지급계좌 클릭 ------------------------------------
        /// <summary>
        /// Opens the account search only when SelvaLin_Common.main.running is false. On OK, the
        /// chosen name and the selectinto text go into txt_pay_bank and select_num goes into its
        /// Tag. The same number is saved as salary_bank_num on the first Admin row, so the choice
        /// carries over.
        /// </summary>
        private void btn_payment_bank_Click(object sender, EventArgs e)   //error catch
        {
            string[] sel_name_array = new string[4] { "", "", "", "" };

            if (!SelvaLin_Common.main.running)
            {
                try
                {
                    MULTISEARCH mulsearch = new MULTISEARCH("계좌", "", DBCONN_Helper.mdbconn);

                    mulsearch.ShowDialog(this);

                    if (mulsearch.DialogResult == DialogResult.OK)
                    {
                        sel_name_array[0] = mulsearch.select_num;
                        sel_name_array[1] = mulsearch.selectcode;
                        sel_name_array[2] = mulsearch.selectname;
                        sel_name_array[3] = mulsearch.selectinto;

                        // The name and selectinto are joined with no separator.
                        txt_pay_bank.Text = sel_name_array[2] + sel_name_array[3];

                        txt_pay_bank.Tag = sel_name_array[0];

                        DataTable Admin = DB_Admin.Select();

                        if (Admin != null)
                        {
                            if (Admin.Rows.Count > 0)
                            {
                                Admin.Rows[0]["salary_bank_num"] = sel_name_array[0];

                                DB_Admin.Update(Admin.Rows[0]);
                            }
                        }
                    }

                    mulsearch.Dispose();
                }
                catch (Exception ex)
                {
                    DBCONN_Helper.mdbconn.exception(ex.ToString());
                }
            }
        }
        #endregion

        #region 인증절차 -----------------------------------
        private void btnRegisterWebid_Click(object sender, EventArgs e)
        {
            // Opens the company information screen through the main form's menu. If
            // clsEasyFax.WebID is still empty afterwards, this button stays visible; otherwise it
            // is hidden and the point information reloads.
            SelvaLin_Common.main.Menu_click("자사정보등록");

            if (string.IsNullOrEmpty(clsEasyFax.WebID))
            {
                btnRegisterWebid.Visible = true;
            }
            else
            {
                btnRegisterWebid.Visible = false;

                Get_Point_Info(false);
            }
        }
        #endregion
        // #### 하단 기능적인 부분
        //#####################################################


        private void frmSalary_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The layout is saved before the main form is told that this handle is closing.
            save_form();

            SelvaLin_Common.main.form_close(this.Handle);
        }

        private void frmSalary_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints, Ctrl+R edits through Menuitem_fix_Click, and Ctrl+F searches; Escape
            // without Alt closes the form. Ctrl+Escape does nothing, because any Control
            // combination is handled by the first branch.
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    print_fill();
                }
                else if (e.KeyCode == Keys.R)
                {
                    Menuitem_fix_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F)
                {
                    btn_search_Click(sender, e);
                }
            }
            else if (!e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        Close();

                        break;
                }
            }
        }

        private void frmSalary_Shown(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Enabled = true;

            // The first search and the point lookup run once the form is visible. Get_Point_Info
            // gets true here, against false in the refresh handlers.
            btn_search.PerformClick();

            Get_Point_Info(true);
        }

        #region 패널에 그림그리기 ------------------------------------
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Draws the two loading lines in black with the form font at x = 50 and y = 10 and 28,
            // so they sit 18 pixels apart inside the panel.
            e.Graphics.DrawString("자료를 불러오는 중입니다.", this.Font, brush, 50F, 10F);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, brush, 50F, 28F);
        }
        #endregion



        /// <summary>
        /// Builds a SuperToolTip for selected cells of the middle grid, showing the cell value and
        /// its calculation rule. Row 0 under 산재보험 and row 1 under 고용보험 read fixed columns 7 and 6.
        /// Row 3 covers column handles 3 to 7, and row 4 covers handles 1 and 2. Every other cell
        /// gets no tip.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.SelectedControl != gridMid)
                {
                    return;
                }

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridMidView.CalcHitInfo(e.ControlMousePosition);

                // Headers, footers and empty space have InRow false; returning leaves e.Info
                // unset, so no tip appears.
                if (!info.InRow || info.Column == null) return;

                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();

                args.Title.Text = "팁";

                DataRow dr = gridMidView.GetDataRow(info.RowHandle);

                if (dr == null) { return; }

                // The tips for rows 0 and 1 read fixed indexes of the data row rather than the
                // hovered column, so they depend on those positions in the bound table.
                if (info.RowHandle == 0 && info.Column.Caption == "산재보험")
                {
                    string tip = string.Format("산재보험 : {0:n0}\r\n계산법 : {1}", dr[7], "TRUNC(과세총액합계*산재보험요율/100,-1)");

                    args.Contents.Text = tip;
                }
                else if (info.RowHandle == 1 && info.Column.Caption == "고용보험")
                {
                    string tip = string.Format("고용안정화 : {0:n0}\r\n계산법 : {1}", dr[6], "과세총액합계*고용안정화요율/100");

                    args.Contents.Text = tip;
                }
                else if (info.RowHandle == 3)
                {
                    if (info.Column.ColumnHandle == 3 || info.Column.ColumnHandle == 4 || info.Column.ColumnHandle == 5 || info.Column.ColumnHandle == 7)
                    {
                        // The format order is value, rule, caption. For a column captioned X, the
                        // text reads "X : value" followed by the rule "X합계+X회사부담분".
                        string tip = string.Format("{2} : {0:n0}\r\n계산법 : {1}", dr[info.Column.ColumnHandle], info.Column.Caption + "합계+" + info.Column.Caption + "회사부담분", info.Column.Caption);

                        args.Contents.Text = tip;
                    }
                    else if (info.Column.ColumnHandle == 6)
                    {
                        string tip = string.Format("고용보험 : {0:n0}\r\n계산법 : {1}", dr[6], "고용보험합계+고용보험회사부담분+고용안정화회사부담분");

                        args.Contents.Text = tip;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (info.RowHandle == 4 && (info.Column.ColumnHandle == 1 || info.Column.ColumnHandle == 2))
                {
                    string tip = string.Format("{2} : {0:n0}\r\n계산법 : {1}", dr[info.Column.ColumnHandle], info.Column.Caption + "합계", info.Column.Caption);

                    args.Contents.Text = tip;
                }
                else
                {
                    return;
                }

                e.Info = new ToolTipControlInfo();
                // The key is the hit type text plus the row handle, so cells in the same row share
                // one key.
                e.Info.Object = info.HitTest.ToString() + info.RowHandle.ToString();
                e.Info.ToolTipType = ToolTipType.SuperTip;
                e.Info.SuperTip = new SuperToolTip();
                e.Info.SuperTip.Setup(args);
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        private void gridMainView_Click(object sender, EventArgs e)
        {
            GridHitInfo info;

            // Click carries no location, so the current mouse position is converted to grid
            // coordinates.
            Point p = gridMainView.GridControl.PointToClient(Control.MousePosition);

            info = gridMainView.CalcHitInfo(p);

            // A negative row handle means the hit is not on a data row, as on the column header.
            // The check column is recognised only by its ○ or ◎ caption.
            if (info.Column != null && info.RowHandle < 0)
            {
                // A header captioned ○ checks every row and becomes ◎; a header captioned ◎
                // unchecks every row and becomes ○.
                if (info.Column.Caption == "○")
                {
                    for (int i = 0; i < gridMainView.RowCount; i++)
                    {
                        gridMainView.SetRowCellValue(i, gridMainView.Columns["CHECK"], true);
                    }

                    info.Column.Caption = "◎";
                }
                else if (info.Column.Caption == "◎")
                {
                    for (int i = 0; i < gridMainView.RowCount; i++)
                    {
                        gridMainView.SetRowCellValue(i, gridMainView.Columns["CHECK"], false);
                    }

                    info.Column.Caption = "○";
                }
            }
            else if (info.Column != null)
            {
                if (info.Column.Caption == "○" || info.Column.Caption == "◎")
                {
                    // A cell click flips that row's flag. A DBNull cell compares unequal to true,
                    // so the click sets it to true.
                    if (gridMainView.GetRowCellValue(info.RowHandle, gridMainView.Columns["CHECK"]).Equals(true))
                    {
                        gridMainView.SetRowCellValue(info.RowHandle, gridMainView.Columns["CHECK"], false);
                    }
                    else
                    {
                        gridMainView.SetRowCellValue(info.RowHandle, gridMainView.Columns["CHECK"], true);
                    }
                }
            }
        }

    }
}
