/*
 * Runs a modal product picker: the user types a term and picks which product fields it should
 * match. Dbconn then fills either the main search grid or the bookmark grid, whichever tab is
 * active. Confirming a row by double-click, Enter or the OK button copies its num, pcode, pname
 * and combined standards into public fields, sets DialogResult to OK and closes, so the caller
 * reads those fields after ShowDialog. Checkbox choices and a language flag come from probe.xml
 * and column widths from config.xml before the first query. Both files are written back whenever
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using System.Runtime.CompilerServices;
using System.Windows.Forms.VisualStyles;
using System.Media;

namespace selvalin
{
    public partial class frmSearchProducts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data access object handed in by the caller. Every query, permission check, count
        /// formatting call and error log in this form goes through it, and it is also passed on to
        /// INPUTPRODUCT.
        /// </summary>
        DBCONN Dbconn;

        private int setting;
        /// <summary>
        /// Search language flag read from the search_lang element of probe.xml and passed to
        /// INPUTPRODUCT. A value of 1 also switches the search box to alphabetic IME input.
        /// </summary>
        private int lang;
        private string cause;
        private string strt;
        private bool where;
        private bool use_num;
        private bool click;
        /// <summary>
        /// Last bounds of the form while it is in the normal window state, kept current by
        /// frmSearchProducts_Move.
        /// </summary>
        private int top;
        private int left;
        private int height;
        private int width;
        /// <summary>
        /// Holds config.xml. It is loaded in xml_loading for column widths, then cleared and
        /// reloaded in xml_save before the widths are written back.
        /// </summary>
        DataSet ds;
        DataTable dts;

        /// <summary>
        /// Result fields for the caller, filled from the confirmed row. They start empty and keep
        /// that value if the dialog closes without a confirmed row. selectinto joins pstandard and
        /// pdstandard with a comma, and index_num holds the grid row handle that was focused at
        /// confirmation.
        /// </summary>
        public string select_num;
        public string selectname;
        public string selectinto;
        public string selectcode;
        public long index_num;

      
        /// <summary>
        /// Builds the comma-separated list of columns the search term should match, always in the
        /// same order whatever the checkbox layout. Each checked box adds its column plus a
        /// trailing comma, and the last comma is cut off. With only barcode and name checked the
        /// result is "pbacode,pname"; with none checked it is an empty string.
        /// </summary>
        string strConcatString
        {
            get
            {
                string a = "";
                a += (Checkbox_barcode.Checked ? "pbacode," : "");
                a += (Checkbox_code.Checked ? "pcode," : "");
                a += (Checkbox_name.Checked ? "pname," : "");
                a += (Checkbox_standard.Checked ? "pstandard," : "");
                a += (Checkbox_dstandard.Checked ? "pdstandard," : "");
                a = (a != "" ? a.Substring(0, a.Length - 1) : "");
                return a;
            }
        }

        /// <summary>
        /// Category filter passed to every query. comboBox_tcategory is hidden, so its EditValue
        /// stays null unless code sets it, and this then yields an empty string.
        /// Button_submit_all_Click restores that state by clearing it.
        /// </summary>
        string strCategoryNum
        {
            get
            {
                return comboBox_tcategory.EditValue != null ? comboBox_tcategory.EditValue.ToString() : "";
            }
        }

        /// <summary>
        /// Focused data row of the grid on the current tab, chosen by tab name; any unknown name
        /// falls back to the search grid. Context_product reads pcode and pname from it and
        /// menuItem3_Click reads num; the menu handlers call selectedCheck before reading it.
        /// </summary>
        public DataRow selectedItem
        {
            get
            {
                switch (tabControl1.SelectedTab.Name)
                {
                    case "tabSearch":
                        return gviewSearch.GetFocusedDataRow();
                    case "tabSearchBookmark":
                        return gviewSearchBookmark.GetFocusedDataRow();
                    case "tabSearchImage":
                        return gviewSearchImage.GetFocusedDataRow();
                    default:
                        return gviewSearch.GetFocusedDataRow();
                }
            }
        }



        private string o_num="";
        private Dictionary<string, Bitmap> image_100 = new Dictionary<string, Bitmap>();

        /// <summary>
        /// 상품검색 - 기존 규격선택 폼
        /// </summary>
        public frmSearchProducts(string strSearchText, DBCONN dbconn,string onum="")
        {
            DateTime tST = DateTime.Now;
            InitializeComponent();
            Dbconn = dbconn;
            o_num = onum;

            select_num = "";
            selectname = "";
            selectinto = "";
            selectcode = "";
            where = false;
            strt = "";
            // Starts as Cancel so that closing by Escape or the window button reports no
            // selection; only the two grid confirmation handlers set OK.
            this.DialogResult = DialogResult.Cancel;

            this.Checkbox_code.Visible = true;
            this.Checkbox_name.Visible = true;
            this.Checkbox_barcode.Visible = true;
            this.Checkbox_standard.Visible = true;
            this.Checkbox_dstandard.Visible = true;


            // The designer's four menu items are replaced by three product actions, wired by
            // position. Index 0 registers a new product, 1 registers another standard of the
            // selected product, and 2 edits the selected product.
            Context_relation.MenuItems.Clear();
            Context_relation.MenuItems.Add("상품등록");
            Context_relation.MenuItems.Add("같은상품의 규격등록");
            Context_relation.MenuItems.Add("상품정보수정");

            Context_relation.MenuItems[0].Click += new System.EventHandler(this.menuItem1_Click);
            Context_relation.MenuItems[1].Click += new System.EventHandler(this.menuItem2_Click);
            Context_relation.MenuItems[2].Click += new System.EventHandler(this.menuItem3_Click);

            // xml_loading must run before the first queries because strConcatString reads the
            // checkboxes it restores from probe.xml. Binding first would search with the designer
            // defaults, where every box is checked.
            xml_loading();
            // With the image tab removed, SelectedIndex 0 is the search tab and 1 the bookmark
            // tab, which is what every SelectedIndex == 1 test in this form relies on.
            tabControl1.TabPages.Remove(tabSearchImage);

            //검색 리스트에 데이터 바인딩
            DataTable dt = Dbconn.Db_list_product("",strCategoryNum,strConcatString);

            // Both grids get an initial list for an empty term. The count label is set later, by
            // Load or by the search below.
            gridSearch.DataSource = dt;



            DataTable dt2 = Dbconn.Db_list_product_bookmark("", strCategoryNum, strConcatString);
            gridSearchBookmark.DataSource = dt2;

            // A non-empty strSearchText is placed in Textbox_search and triggers a search; the
            // query text is read from Textbox_search.
            if (strSearchText != "")
            {
                Textbox_search.Text = strSearchText;
                Button_submit_Click(null, null);
            }
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
        }

        /// <summary>
        /// Re-queries only the grid on the active tab, using the trimmed search text, the category
        /// and the field list, then refreshes the count label. The other tab keeps its previous
        /// results until it is searched while active.
        /// </summary>
        private void Button_submit_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                gridSearchBookmark.DataSource = Dbconn.Db_list_product_bookmark(Textbox_search.Text.Trim(), strCategoryNum, strConcatString);
            }
            else
            {
                gridSearch.DataSource = Dbconn.Db_list_product(Textbox_search.Text.Trim(), strCategoryNum, strConcatString);
            }

            ShowTotalCount();
        }

        /// <summary>
        /// Clears the term and the category and runs the normal search, so the active tab shows
        /// whatever the query returns for an empty term. The checked field list is still passed.
        /// </summary>
        private void Button_submit_all_Click(object sender, EventArgs e)
        {
            Textbox_search.Text = "";
            comboBox_tcategory.EditValue = null;
            Button_submit_Click(sender, e);
        }

        /// <summary>
        /// Enter searches the active tab, focuses its first row when there are results and moves
        /// keyboard focus to that grid, so a second Enter confirms the row. Down only moves focus
        /// to the grid. Context_product calls this with a synthetic Return to refresh the list
        /// after the product form closes.
        /// </summary>
        private void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Button_submit_Click(sender, e);
                    if (tabControl1.SelectedIndex == 1)
                    {
                        if (gviewSearchBookmark.RowCount != 0)
                        {
                            gviewSearchBookmark.FocusedRowHandle = 0;
                        }
                        gridSearchBookmark.Focus();
                    }
                    else
                    {
                        if (gviewSearch.RowCount != 0)
                        {
                            gviewSearch.FocusedRowHandle = 0;
                        }
                        gridSearch.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (tabControl1.SelectedIndex == 1)
                    {
                        gridSearchBookmark.Focus();
                    }
                    else
                    {
                        gridSearch.Focus();
                    }
                }
                where = false;
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Records size and position only in the normal window state, so minimized or maximized
        /// bounds never overwrite the last normal ones.
        /// </summary>
        private void frmSearchProducts_Move(object sender, EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Normal)
                {
                    width = Width;
                    height = Height;
                    top = Top;
                    left = Left;
                }
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Saves settings on every close, including Cancel and Escape.
        /// </summary>
        private void frmSearchProducts_FormClosing(object sender, FormClosingEventArgs e)
        {
            xml_save();
        }
        /// <summary>
        /// Restores search settings in two passes. First probe.xml is scanned element by element;
        /// for each known element the extra Read moves onto its text node, whose Value is parsed,
        /// and a bad value is logged without stopping the scan. Then config.xml fills ds, and each
        /// row of its 상품 table whose item matches a column caption sets that column's width.
        /// </summary>
        private void xml_loading()
        {
            try
            {
                XmlTextReader textReader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                textReader.XmlResolver = null;

                while (textReader.Read()) //item을 모두 읽어올 때까지 반복
                {
                    if (textReader.NodeType == XmlNodeType.Element)
                    {
                        try
                        {
                            switch (textReader.Name)
                            {
                                case "search_lang":
                                    {
                                        textReader.Read();
                                        lang = Convert.ToInt32(textReader.Value);
                                        // Only the exact text 1 switches input to alphabetic; any
                                        // other number keeps the designer's Hangul mode.
                                        if (textReader.Value == "1") Textbox_search.ImeMode = ImeMode.Alpha;
                                        break;
                                    }
                                case "search_pcode":
                                    {
                                        textReader.Read();
                                        // Convert.ToBoolean accepts the True and False text that
                                        // xml_save writes, without regard to case.
                                        this.Checkbox_code.Checked = Convert.ToBoolean(textReader.Value);
                                        break;
                                    }
                                case "search_pname":
                                    {
                                        textReader.Read();
                                        this.Checkbox_name.Checked = Convert.ToBoolean(textReader.Value);
                                        break;
                                    }
                                case "search_pbacode":
                                    {
                                        textReader.Read();
                                        this.Checkbox_barcode.Checked = Convert.ToBoolean(textReader.Value);
                                        break;
                                    }
                                case "search_standard":
                                    {
                                        textReader.Read();
                                        this.Checkbox_standard.Checked = Convert.ToBoolean(textReader.Value);
                                        break;
                                    }
                                case "search_dstandard":
                                    {
                                        textReader.Read();
                                        this.Checkbox_dstandard.Checked = Convert.ToBoolean(textReader.Value);
                                        break;
                                    }
                            }
                        }
                        catch (Exception ex)
                        {
                            Dbconn.exception(ex.ToString());
                        }
                    }
                }
                textReader.Close();

            }
            catch (Exception ex)
            {
                // If probe.xml is missing or unreadable, the error is logged and the checkboxes
                // keep their designer state, all checked.
                Dbconn.exception(ex.ToString());
            }

            // xml 파일 읽어오기
            ds = new DataSet("config");
            try
            {
                ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
            }
            catch
            {
                MessageBox.Show("환경설정 파일을 읽을수 없습니다.");
                this.Close();
            }

            // Without a 상품 table, the column widths stay at their designer values.
            if (ds.Tables["상품"] == null) return;

            // Widths are matched by caption, so renaming a caption detaches the column from its
            // config row. The same index i is also applied to gviewSearchBookmark, which works
            // because both views list nine columns in the same order with the same captions.
            // Adding or reordering a column in only one view would resize the wrong bookmark
            // column.
            for (int i = 0; i < gviewSearch.Columns.Count; i++)
            {
                for (int j = 0; j < ds.Tables["상품"].Rows.Count; j++)
                {
                    if (gviewSearch.Columns[i].Caption == ds.Tables["상품"].Rows[j]["item"].ToString())
                    {
                        gviewSearch.Columns[i].Width = (int)Convert.ToInt32(ds.Tables["상품"].Rows[j]["width"]);
                        gviewSearchBookmark.Columns[i].Width = (int)Convert.ToInt32(ds.Tables["상품"].Rows[j]["width"]);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the checkbox states into row 0 of the basic table of probe.xml, adding any
        /// missing column first. It then writes the current gviewSearch widths into the matching 상품
        /// rows of config.xml. Only the search grid's widths are saved; on the next load
        /// xml_loading copies them to the bookmark grid too. Each file has its own try block, so a
        /// failure in one does not stop the other.
        /// </summary>
        private void xml_save()
        {
            try
            {
                DataSet saving = new DataSet("probe");
                saving.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");

                if (!saving.Tables["basic"].Columns.Contains("search_pcode"))
                {
                    saving.Tables["basic"].Columns.Add("search_pcode");
                }
                // Booleans are stored as True or False text, the form xml_loading reads back with
                // Convert.ToBoolean.
                saving.Tables["basic"].Rows[0]["search_pcode"] = Checkbox_code.Checked.ToString();

                if (!saving.Tables["basic"].Columns.Contains("search_pname"))
                {
                    saving.Tables["basic"].Columns.Add("search_pname");
                }
                saving.Tables["basic"].Rows[0]["search_pname"] = Checkbox_name.Checked.ToString();

                if (!saving.Tables["basic"].Columns.Contains("search_pbacode"))
                {
                    saving.Tables["basic"].Columns.Add("search_pbacode");
                }
                saving.Tables["basic"].Rows[0]["search_pbacode"] = Checkbox_barcode.Checked.ToString();

                if (!saving.Tables["basic"].Columns.Contains("search_standard"))
                {
                    saving.Tables["basic"].Columns.Add("search_standard");
                }
                saving.Tables["basic"].Rows[0]["search_standard"] = Checkbox_standard.Checked.ToString();

                if (!saving.Tables["basic"].Columns.Contains("search_dstandard"))
                {
                    saving.Tables["basic"].Columns.Add("search_dstandard");
                }
                saving.Tables["basic"].Rows[0]["search_dstandard"] = Checkbox_dstandard.Checked.ToString();

                saving.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

            // xml save
            try
            {
                // ds is cleared and reread, so the file written back is its current contents with
                // only the width cells changed.
                ds.Clear();
                ds.ReadXml(Application.StartupPath + "\\config.xml");
                string tname2 = "상품";
                for (int i = 0; i < gviewSearch.Columns.Count; i++)
                {
                    for (int j = 0; j < ds.Tables[tname2].Rows.Count; j++)
                    {
                        if (gviewSearch.Columns[i].Caption == ds.Tables[tname2].Rows[j]["item"].ToString())
                        {
                            ds.Tables[tname2].Rows[j]["width"] = (gviewSearch.Columns[i].Width).ToString();
                            break;
                        }
                    }
                }

                ds.WriteXml(Application.StartupPath + "\\config.xml");
            }
            catch (Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Opens INPUTPRODUCT in one of three modes. A non-empty names is parsed as a product
        /// number and loaded for editing. An empty names with standard true preloads the focused
        /// row's pcode and pname for a new standard of that product. Otherwise a blank registration
        /// form opens. When Dbconn.can_open returns true, a permission message is shown instead and
        /// nothing opens. After the dialog closes, the list is refreshed through a synthetic Return
        /// key. A names value that is not an integer throws, and the error is logged.
        /// </summary>
        void Context_product(string names,bool standard=false)
        {
            //1: 일반 상품등록, 2: 같은 상품의 규격등록, 3: 상품정보 수정

            try
            {
                if (Dbconn.can_open("","","상품등록")==true)
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    INPUTPRODUCT form1 = new INPUTPRODUCT(Dbconn,lang);
                    if (names != "")
                    {
                        form1.update_fill(Convert.ToInt32(names));
                        form1.ShowDialog(this);
                    }
                    else
                    {
                        if (standard == true)
                        {
                            form1.same_item(selectedItem["pcode"].ToString(), selectedItem["pname"].ToString());
                        }
                        form1.ShowDialog(this);
                    }
                    Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
                }
            }
            catch (Exception e)
            {
                Dbconn.exception(e.ToString());
            }
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            this.Context_product("");
        }

        /// <summary>
        /// Does nothing without a focused row, since the same-standard mode reads pcode and pname
        /// from selectedItem.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (selectedCheck())
            {
                this.Context_product("", true);
            }
        }

        /// <summary>
        /// Edits the focused row when there is one; with no row focused it falls back to the blank
        /// new-product form.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            if(selectedCheck())
            {
                this.Context_product(selectedItem["num"].ToString());
            }
            else
            {
                this.Context_product("");
            }
        }

        /// <summary>
        /// Reports whether the grid on the current tab has a focused data row; a focused source
        /// index of -1 or below, as with an empty result, counts as none. Any other tab name counts
        /// as selected.
        /// </summary>
        public Boolean selectedCheck()
        {
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabSearch":
                    if (gviewSearch.GetFocusedDataSourceRowIndex() <= -1)
                    {
                        return false;
                    }
                    break;
                case "tabSearchBookmark":
                    if (gviewSearchBookmark.GetFocusedDataSourceRowIndex() <= -1)
                    {
                        return false;
                    }
                    break;
                case "tabSearchImage":
                    if (gviewSearchImage.GetFocusedDataSourceRowIndex() <= -1)
                    {
                        return false;
                    }
                    break;
                default:
                    return true;
            }

            return true;
        }

        /// <summary>
        /// Confirms the focused row and closes with DialogResult.OK. A double-click inside the 20
        /// by 22 pixel area at the grid's top-left corner best-fits all column widths instead. A
        /// mouse double-click confirms only when the hit test lands on a row or row cell, so
        /// headers and empty space are ignored. A null sender, as passed by btnOK_Click and
        /// gridSearch_KeyUp, or a SimpleButton sender skips that test.
        /// </summary>
        private void gridSearch_DoubleClick(object sender, EventArgs e)
        {
            Point p = gviewSearch.GridControl.PointToClient(Control.MousePosition);
            if (p.X < 20 && p.Y < 22)
            {
                gviewSearch.BestFitColumns();
                return;
            }

            GridHitInfo hittest = gviewSearch.CalcHitInfo(p);

            // 행을 클릭하거나 컬럼에 있는 글자를 클릭 했을때 수행된다.            
            if (sender == null || sender.GetType().ToString() == "DevExpress.XtraEditors.SimpleButton" || hittest.InRow == true || hittest.InRowCell == true)
            {
                try
                {
                    // With no row focused, the public fields keep their earlier values while
                    // DialogResult becomes OK and index_num receives the negative handle.
                    if (gviewSearch.FocusedRowHandle >= 0)
                    {
                        select_num = gviewSearch.GetRowCellValue(gviewSearch.FocusedRowHandle, "num").ToString();
                        selectcode = gviewSearch.GetRowCellValue(gviewSearch.FocusedRowHandle, "pcode").ToString();
                        selectname = gviewSearch.GetRowCellValue(gviewSearch.FocusedRowHandle, "pname").ToString();
                        // For example, pstandard 10mm and pdstandard red give selectinto
                        // "10mm,red".
                        selectinto = gviewSearch.GetRowCellValue(gviewSearch.FocusedRowHandle, "pstandard")
                            + "," + gviewSearch.GetRowCellValue(gviewSearch.FocusedRowHandle, "pdstandard");
                    }
                }
                catch (Exception ex)
                {
                    // If a cell lookup throws, the error is logged and confirmation continues.
                    Dbconn.exception(ex.ToString());
                }

                DialogResult = DialogResult.OK;
                index_num = gviewSearch.FocusedRowHandle;

                this.Close();
            }
        }

        /// <summary>
        /// Follows the same confirmation flow as gridSearch_DoubleClick, applied to the bookmark
        /// grid and its view.
        /// </summary>
        private void gridSearchBookmark_DoubleClick(object sender, EventArgs e)
        {
            Point p = gviewSearchBookmark.GridControl.PointToClient(Control.MousePosition);
            if (p.X < 20 && p.Y < 22)
            {
                gviewSearchBookmark.BestFitColumns();
                return;
            }

            GridHitInfo hittest = gviewSearchBookmark.CalcHitInfo(p);

            // 행을 클릭하거나 컬럼에 있는 글자를 클릭 했을때 수행된다.            
            if (sender == null || sender.GetType().ToString() == "DevExpress.XtraEditors.SimpleButton" || hittest.InRow == true || hittest.InRowCell == true)
            {
                try
                {
                    if (gviewSearchBookmark.FocusedRowHandle >= 0)
                    {
                        select_num = gviewSearchBookmark.GetRowCellValue(gviewSearchBookmark.FocusedRowHandle, "num").ToString();
                        selectcode = gviewSearchBookmark.GetRowCellValue(gviewSearchBookmark.FocusedRowHandle, "pcode").ToString();
                        selectname = gviewSearchBookmark.GetRowCellValue(gviewSearchBookmark.FocusedRowHandle, "pname").ToString();
                        selectinto = gviewSearchBookmark.GetRowCellValue(gviewSearchBookmark.FocusedRowHandle, "pstandard")
                            + "," + gviewSearchBookmark.GetRowCellValue(gviewSearchBookmark.FocusedRowHandle, "pdstandard");
                    }
                }
                catch (Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
                DialogResult = DialogResult.OK;
                index_num = gviewSearchBookmark.FocusedRowHandle;
                this.Close();
            }
        }


        /// <summary>
        /// Routes to the confirmation handler of the active tab, where index 1 is the bookmark tab.
        /// The null sender bypasses the hit test.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                this.gridSearchBookmark_DoubleClick(null, null);
            }
            else
            {
                this.gridSearch_DoubleClick(null, null);
            }
        }

        private void Link_relation_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the product action menu just below the link, 12 pixels down from its top-left
            // corner.
            Context_relation.Show(Link_relation, new Point(0, 12));
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive even while a child control has
        /// focus. Escape closes without changing DialogResult. F12 toggles between the search and
        /// bookmark tabs and returns focus to the search box.
        /// </summary>
        private void frmSearchProducts_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F12)
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    tabControl1.SelectedIndex = 1;
                }
                else
                {
                    tabControl1.SelectedIndex = 0;
                }
                Textbox_search.Focus();
            }
        }

        /// <summary>
        /// Writes the active grid's row count into the format string kept in lblTotalCount.Tag; its
        /// {0} receives the count after Dbconn.com_clong formats it. It is called after each
        /// search, on Load and on each tab change.
        /// </summary>
        private void ShowTotalCount()
        {
            if (tabControl1.SelectedIndex == 1)
            {
                lblTotalCount.Text = string.Format(lblTotalCount.Tag.ToString(), Dbconn.com_clong(gviewSearchBookmark.RowCount.ToString(), true));
            }
            else
            {
                lblTotalCount.Text = string.Format(lblTotalCount.Tag.ToString(), Dbconn.com_clong(gviewSearch.RowCount.ToString(), true));
            }
        }

        private void frmSearchProducts_Load(object sender, EventArgs e)
        {
            // Unless a search text was given, the constructor's initial binding leaves the count
            // label unset, so it is set here.
            ShowTotalCount();

            Textbox_search.Focus();
        }

        /// <summary>
        /// Enter confirms the focused row through the double-click handler. Up with the first row
        /// focused at key release sends focus back to the search box, the reverse of Down from the
        /// box.
        /// </summary>
        private void gridSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.gridSearch_DoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (gviewSearch.FocusedRowHandle == 0)
                {
                    Textbox_search.Focus();
                }
            }
        }

        /// <summary>
        /// Bookmark-grid counterpart of gridSearch_KeyUp.
        /// </summary>
        private void gridSearchBookmark_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.gridSearchBookmark_DoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (gviewSearchBookmark.FocusedRowHandle == 0)
                {
                    Textbox_search.Focus();
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab keeps its own results, so the count is recomputed for the tab now shown.
            ShowTotalCount();
            Textbox_search.Focus();
        }

        /// <summary>
        /// End and Home jump to the last and first rows; setting Handled stops the view from also
        /// applying its own handling of these keys.
        /// </summary>
        private void gviewSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.End)
            {
                gviewSearch.MoveLast();
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Home)
            {
                gviewSearch.FocusedRowHandle = 0;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Bookmark-grid counterpart of gviewSearch_KeyDown.
        /// </summary>
        private void gviewSearchBookmark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.End)
            {
                gviewSearchBookmark.MoveLast();
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Home)
            {
                gviewSearchBookmark.FocusedRowHandle = 0;
                e.Handled = true;
            }
        }
    }
}
