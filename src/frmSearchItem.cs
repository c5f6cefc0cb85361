/*
 * Shows a modal dialog where the user searches office (거래처) or product (상품) records, checks one or
 * more rows and hands them back to the caller as a DataTable. The caller sets type, and optionally
 * strSearch and focusedDR, before showing the form. On Load, Fill_listview builds the list columns
 * from config.xml. Set_ListView then applies the layout for the type and runs the first query
 * through Fill_Office or Fill_Product, both of which fill the list through Bind_ListView. The
 * context menu opens edit dialogs and ledger views and logs edited rows in modDT. On closing,
 * xml_save writes the search options to probe.xml and the column widths back to config.xml.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

namespace selvalin
{
    public partial class frmSearchItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loaded from config.xml in Fill_listview and read again from disk in xml_save before the
        /// column widths are written back.
        /// </summary>
        DataSet ds_config;

        /// <summary>
        /// Search language read from probe.xml's search_lang element and passed to INPUTPRODUCT; it
        /// stays 0 for the 거래처 type because xml_loading only runs for 상품.
        /// </summary>
        int lang;

        public string select_num;
        public string selectname;

        string[] Columnname;
        string _type;
        string _strSearch;
        /// <summary>
        /// Filled by btn_ok_Click with one row per checked list item. It is not assigned when the
        /// dialog closes with nothing checked.
        /// </summary>
        public DataTable returnDT;
        /// <summary>
        /// Result of the most recent Fill_Office or Fill_Product query.
        /// </summary>
        DataTable dbDT;
        /// <summary>
        /// Public log of records opened for editing from the context menu, one (num, type) row per
        /// edit, created in Load; any rows here make FormClosing return DialogResult.OK.
        /// </summary>
        public DataTable modDT;
        public string focusedNum;
        /// <summary>
        /// Optional row supplied by the caller with "num" and "type" columns; Bind_ListView selects
        /// and scrolls to the list item whose Tag and type match it.
        /// </summary>
        public DataRow focusedDR;

        /// <summary>
        /// Either "거래처" or "상품"; it picks the config table, the query, the menu layout and the type
        /// stored in each returned row. It must be set before the form loads, because Fill_listview
        /// calls _type.Contains outside any try block.
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Initial keyword copied into the search box by Set_ListView before the first query.
        /// </summary>
        public string strSearch
        {
            get { return _strSearch; }
            set { _strSearch = value; }
        }

        public frmSearchItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the list columns from the table 바코드출력_거래처 or 바코드출력_상품 in config.xml, and turns
        /// on checkboxes and owner drawing. It must run before any Bind_ListView call, which
        /// depends on these columns existing.
        /// </summary>
        private void Fill_listview()
        {
            ds_config = new System.Data.DataSet("config");
            try
            {
                ds_config.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
            }
            catch
            {
                MessageBox.Show("환경설정 파일을 읽을수 없습니다.");
                this.Close();
            }

            // Column index of the config row being added; it starts at 1 because column 0 is the
            // blank checkbox column added below.
            int search_num = 1;
            string Barcode_table="바코드출력_";

            if (_type.Contains("거래처"))
            {
                Barcode_table += "거래처";
            }
            else
            {
                Barcode_table += "상품";
            }

            try
            {
                Listview_result.View = View.Details;
                Listview_result.Columns.Clear();
                Listview_result.Items.Clear();
                // Column 0 has no title; it holds each item's checkbox, and its header is painted
                // as a select-all box by Listview_result_DrawColumnHeader.
                Listview_result.Columns.Add(String.Empty, 25, HorizontalAlignment.Center);

                for (int i = 0; i < ds_config.Tables[Barcode_table].Rows.Count; i++)
                {
                    // Both branches add the column with the configured width; visible only decides
                    // whether the align setting is applied. For example, the first config row with
                    // visible "1" and align "right" becomes column 1, right-aligned.
                    if (ds_config.Tables[Barcode_table].Rows[i]["visible"].ToString() == "1")
                    {
                        Listview_result.Columns.Add(ds_config.Tables[Barcode_table].Rows[i]["item"].ToString(), Convert.ToInt32(ds_config.Tables[Barcode_table].Rows[i]["width"].ToString()), HorizontalAlignment.Left);
                        if (ds_config.Tables[Barcode_table].Rows[i]["align"].ToString() == "right")
                            Listview_result.Columns[search_num].TextAlign = HorizontalAlignment.Right;
                        else if (ds_config.Tables[Barcode_table].Rows[i]["align"].ToString() == "center")
                            Listview_result.Columns[search_num].TextAlign = HorizontalAlignment.Center;
                    }
                    else
                    {
                        Listview_result.Columns.Add(ds_config.Tables[Barcode_table].Rows[i]["item"].ToString(), Convert.ToInt32(ds_config.Tables[Barcode_table].Rows[i]["width"].ToString()), HorizontalAlignment.Left);
                    }
                    search_num++;
                }

                
                Listview_result.MultiSelect = false;
                Listview_result.CheckBoxes = true;
                // Owner drawing is needed for the header checkbox; the DrawItem and DrawSubItem
                // handlers hand rows back to default drawing.
                Listview_result.OwnerDraw = true;
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }


        /// <summary>
        /// Applies the layout for the dialog type and runs the first search with the caller's
        /// keyword; any other type value leaves the list empty.
        /// </summary>
        private void Set_ListView()
        {
            try
            {
                switch (_type)
                {
                    case "거래처":
                        this.Text = "거래처 선택";
                        Columnname = new string[4];

                        txt_search.Text = _strSearch;
                        Fill_Office(txt_search.Text);
                        break;

                    case "상품":
                        // Load hides these option checkboxes, so only the 상품 type shows them.
                        this.chk_pcode.Visible = true;
                        this.chk_pname.Visible = true;
                        this.chk_barcode.Visible = true;
                        this.chk_standard.Visible = true;
                        this.chk_dstandard.Visible = true;

                        // Replaces the four office entries with three product entries, wired in
                        // order to the menuItem1 to menuItem3 handlers, which branch on _type.
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("상품등록");
                        Context_relation.MenuItems.Add("같은상품의 규격등록");
                        Context_relation.MenuItems.Add("상품정보수정");
                        Context_relation.MenuItems[0].Click += new EventHandler(this.menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new EventHandler(this.menuItem2_Click);
                        Context_relation.MenuItems[2].Click += new EventHandler(this.menuItem3_Click);
                        // Restores the saved checkbox states before Fill_Product, so the first
                        // query uses them.
                        xml_loading();
                        this.Text = "상품 선택";
                        txt_search.Text = _strSearch;
                        Fill_Product(txt_search.Text);
                        // The wider product form moves the OK button and status label to match:
                        // btn_ok.Left becomes 530 - 105 = 425 and Label_state.Left becomes 425 -
                        // 130 = 295.
                        this.Width = 530;
                        this.btn_ok.Left = this.Width - 105;
                        this.btn_ok.Top = this.btn_ok.Top - 1;
                        this.Label_state.Left = this.btn_ok.Left - 130;
                        this.Label_state.Top = this.Label_state.Top - 1;
                        break;
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }

        }

        /// <summary>
        /// Reads probe.xml element by element; for each known element name it steps to the
        /// following text node and applies the value to lang or to a search checkbox.
        /// </summary>
        private void xml_loading()
        {
            try
            {
                XmlTextReader textReader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                // With no resolver, the reader does not fetch external DTDs or entities that the
                // file refers to.
                textReader.XmlResolver = null;
                while (textReader.Read())
                {
                    if (textReader.NodeType == XmlNodeType.Element)
                    {
                        // This try is per element, so one unparseable value is logged and the
                        // remaining elements are still applied.
                        try
                        {
                            switch (textReader.Name)
                            {
                                case "search_lang":
                                    textReader.Read();
                                    lang = Convert.ToInt32(textReader.Value);
                                    // A value of "1" switches the search box from the designer's
                                    // Hangul input mode to alphabetic input.
                                    if (textReader.Value == "1")
                                        this.txt_search.ImeMode = ImeMode.Alpha;
                                    break;
                                case "search_pcode":
                                    textReader.Read();
                                    // Convert.ToBoolean accepts the "True"/"False" text that
                                    // xml_save writes from Checked.ToString().
                                    chk_pcode.Checked = Convert.ToBoolean(textReader.Value);
                                    break;
                                case "search_pname":
                                    textReader.Read();
                                    chk_pname.Checked = Convert.ToBoolean(textReader.Value);
                                    break;
                                case "search_pbacode":
                                    textReader.Read();
                                    chk_barcode.Checked = Convert.ToBoolean(textReader.Value);
                                    break;
                                case "search_standard":
                                    textReader.Read();
                                    chk_standard.Checked = Convert.ToBoolean(textReader.Value);
                                    break;
                                case "search_dstandard":
                                    textReader.Read();
                                    chk_dstandard.Checked = Convert.ToBoolean(textReader.Value);
                                    break;
                            }
                        }
                        catch (Exception exd)
                        {
                            DBCONN_Helper.mdbconn.exception(exd.ToString());
                        }
                    }
                }
                textReader.Close();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on every close. It stores the five search options in row 0 of probe.xml's basic
        /// table, then copies the list's current column widths into config.xml. The two parts sit
        /// in separate try blocks, so a failure in the first does not stop the second.
        /// </summary>
        private void xml_save()
        {
            try
            {
                System.Data.DataSet Probe_DataSet = new System.Data.DataSet("probe");
                Probe_DataSet.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");

                // Each option column is added when missing, so a probe.xml that lacks it still
                // gets the value written.
                if (Probe_DataSet.Tables["basic"].Columns.Contains("search_pcode") == false)
                {
                    Probe_DataSet.Tables["basic"].Columns.Add("search_pcode");
                }
                Probe_DataSet.Tables["basic"].Rows[0]["search_pcode"] = chk_pcode.Checked.ToString();

                if (Probe_DataSet.Tables["basic"].Columns.Contains("search_pname") == false)
                {
                    Probe_DataSet.Tables["basic"].Columns.Add("search_pname");
                }
                Probe_DataSet.Tables["basic"].Rows[0]["search_pname"] = chk_pname.Checked.ToString();

                if (Probe_DataSet.Tables["basic"].Columns.Contains("search_pbacode") == false)
                {
                    Probe_DataSet.Tables["basic"].Columns.Add("search_pbacode");
                }
                Probe_DataSet.Tables["basic"].Rows[0]["search_pbacode"] = chk_barcode.Checked.ToString();

                if (Probe_DataSet.Tables["basic"].Columns.Contains("search_standard") == false)
                {
                    Probe_DataSet.Tables["basic"].Columns.Add("search_standard");
                }
                Probe_DataSet.Tables["basic"].Rows[0]["search_standard"] = chk_standard.Checked.ToString();

                if (Probe_DataSet.Tables["basic"].Columns.Contains("search_dstandard") == false)
                {
                    Probe_DataSet.Tables["basic"].Columns.Add("search_dstandard");
                }
                Probe_DataSet.Tables["basic"].Rows[0]["search_dstandard"] = chk_dstandard.Checked.ToString();

                Probe_DataSet.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");

            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }

            try
            {
                string Barcode_table = "바코드출력_";

                if (type.Contains("거래처"))
                {
                    Barcode_table += "거래처";
                }
                else
                {
                    Barcode_table += "상품";
                }

                // Config is read again from disk, so only the width column of matching rows
                // changes from what the file currently holds.
                ds_config.Clear();
                ds_config.ReadXml(Application.StartupPath + "\\config.xml");

                for (int i = 0; i < Listview_result.Columns.Count; i++)
                {
                    for (int j = 0; j < ds_config.Tables[Barcode_table].Rows.Count; j++)
                    {
                        // Columns are matched to config rows by header text; the first matching
                        // row takes the width, and a column with no match leaves the file
                        // unchanged.
                        if (Listview_result.Columns[i].Text == ds_config.Tables[Barcode_table].Rows[j]["item"].ToString())
                        {
                            ds_config.Tables[Barcode_table].Rows[j]["width"] = Listview_result.Columns[i].Width.ToString();
                            break;
                        }
                    }
                }
                ds_config.WriteXml(Application.StartupPath + "\\config.xml");
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Null or empty input is returned as is. Other text goes through MySqlHelper.EscapeString
        /// so quote and backslash characters cannot end the '...' literals that the Fill methods
        /// build around it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Loads active offices (use_type = 0) into the list; an empty keyword drops the extra
        /// filter and returns every active office, ordered by ocode then onames.
        /// </summary>
        private void Fill_Office(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                keyword = EscapeSql(keyword);

                string sqlcomm = string.Empty;

                string officeSearch = string.Empty;

                if (keyword != string.Empty)
                {
                    // The keyword is matched against the joined columns, so a match can cross
                    // column boundaries: ocode "A1" followed by onames "Kim" gives "A1Kim...",
                    // which matches "1K".
                    officeSearch = "and CONCAT(ocode,onames,onames,oname,ophone) like '%" + keyword + "%'";
                }

                // Bind_ListView reads these columns by position (num 0, obacode 1, ocode 2, onames
                // 3, ophone 4, oname 5, oserial 6), so their order here must not change.
                sqlcomm = "select num,obacode,ocode,onames,ophone,oname,oserial from Office where use_type= 0 " + officeSearch + " Order by ocode,onames";
                dbDT = DBCONN_Helper.mdbconn.ExcuteQuery(sqlcomm);
                Bind_ListView(dbDT, "거래처");
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
            
        }

        /// <summary>
        /// Builds an OR of LIKE tests, one for each checked search option. For example, with only
        /// 코드 and 바코드 checked and keyword "ab", the filter is "pcode like '%ab%' or pbacode like
        /// '%ab%'".
        /// </summary>
        private void Fill_Product(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                keyword = EscapeSql(keyword);

                string sqlcomm = string.Empty;

                string product_Search = string.Empty;

                if (chk_pcode.Checked == true)
                {
                    product_Search = "pcode like '%" + keyword + "%'";
                }
                if (chk_pname.Checked == true)
                {
                    if (product_Search == string.Empty)
                        product_Search = "pname like '%" + keyword + "%'";
                    else
                        product_Search += " or pname like '%" + keyword + "%'";
                }
                if (chk_barcode.Checked == true)
                {
                    if (product_Search == string.Empty)
                        product_Search = "pbacode like '%" + keyword + "%'";
                    else
                        product_Search += " or pbacode like '%" + keyword + "%'";
                }
                if (chk_standard.Checked == true)
                {
                    if (product_Search == string.Empty)
                        product_Search = "pstandard like '%" + keyword + "%'";
                    else
                        product_Search += " or pstandard like '%" + keyword + "%'";
                }
                if (chk_dstandard.Checked == true)
                {
                    if (product_Search == string.Empty)
                        product_Search = "pdstandard like '%" + keyword + "%'";
                    else
                        product_Search += " or pdstandard like '%" + keyword + "%'";
                }
                // With no option checked, the search falls back to the joined code, name and
                // barcode. An empty keyword gives '%%', which matches every non-null value.
                if (product_Search == string.Empty)
                {
                    product_Search = " CONCAT(pcode,pname,pbacode) like '%" + keyword + "%'";
                }

                // Positional order used by Bind_ListView: num 0, pbacode 1, pcode 2, pname 3,
                // pstandard 4, pdstandard 5, pretail_price 6.
                sqlcomm = "select num,pbacode,pcode,pname,pstandard,pdstandard,pretail_price from Products where " + product_Search + " order by pcode,pname,pstandard,pdstandard";
                dbDT = DBCONN_Helper.mdbconn.ExcuteQuery(sqlcomm);
                Bind_ListView(dbDT, "상품");
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Appends one item per row. Callers clear the list first (btn_search_Click, or
        /// Fill_listview on load), because this method never does. The status label shows the item
        /// count even when there are no rows.
        /// </summary>
        private void Bind_ListView(DataTable dt, string str)
        {
            try
            {

                if (dt.Rows.Count == 0)
                {
                    txt_search.Focus();
                }
                else
                {
                    Listview_result.BeginUpdate();
                    if (str == "거래처")
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                                // Every item has empty text (the checkbox cell) plus six subitems,
                                // seven cells in all. The Tag holds num, and edits, returns and
                                // reselection all use it.
                                ListViewItem lvi = new ListViewItem(String.Empty);
                                lvi.SubItems.Add(dt.Rows[i][1].ToString());
                                lvi.Tag = dt.Rows[i][0].ToString();
                                lvi.SubItems.Add(dt.Rows[i][3].ToString());
                                lvi.SubItems.Add(dt.Rows[i][5].ToString());
                                lvi.SubItems.Add(dt.Rows[i][6].ToString());
                                lvi.SubItems.Add(dt.Rows[i][2].ToString());
                                lvi.SubItems.Add(String.Empty);
                                Listview_result.Items.Add(lvi);
                        }
                    }
                    else if (str == "상품")
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                                ListViewItem lvi = new ListViewItem(String.Empty);
                                lvi.SubItems.Add(dt.Rows[i][1].ToString());
                                lvi.Tag = dt.Rows[i][0].ToString();
                                lvi.SubItems.Add(dt.Rows[i][3].ToString());
                                // The retail price is formatted by mdbconn.com before display; the
                                // other cells are raw text.
                                lvi.SubItems.Add(DBCONN_Helper.mdbconn.com(dt.Rows[i][6].ToString(), true, "price"));
                                lvi.SubItems.Add(dt.Rows[i][4].ToString());
                                lvi.SubItems.Add(dt.Rows[i][2].ToString());
                                lvi.SubItems.Add(dt.Rows[i][5].ToString());
                                Listview_result.Items.Add(lvi);
                        }
                    }
                    Listview_result.EndUpdate();
                    // The last two columns are set to width 0. With six configured columns these
                    // are subitems 5 and 6, which stay hidden but are still read by btn_ok_Click
                    // and the ledger menu items.
                    Listview_result.Columns[Listview_result.Columns.Count - 1].Width = 0;
                    Listview_result.Columns[Listview_result.Columns.Count - 2].Width = 0;


                    if (Listview_result.Items.Count > 0)
                    {
                        Listview_result.Items[0].Selected = true;
                    }

                    // MultiSelect is off, so selecting the item that matches focusedDR replaces
                    // the default selection of the first item.
                    if (focusedDR != null)
                    {
                        foreach (ListViewItem lvi in Listview_result.Items)
                        {
                            if (lvi.Tag.ToString() == focusedDR["num"].ToString() && str == focusedDR["type"].ToString())
                            {
                                Listview_result.Items[lvi.Index].Selected = true;
                                Listview_result.Select();
                                Listview_result.Items[lvi.Index].EnsureVisible();


                            }
                        }
                    }
                }
                Label_state.Text = "총 " + Listview_result.Items.Count + "개 검색됨";
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }


        /// <summary>
        /// Changing an option only returns focus to the search box; the new option takes effect on
        /// the next search.
        /// </summary>
        private void Checkbox_name_CheckedChanged(object sender, EventArgs e)
        {
            txt_search.Focus();
        }

        /// <summary>
        /// Returns the checked items, not the selected one. With nothing checked the form just
        /// closes, and FormClosing may still set OK when modDT has rows, so callers must allow for
        /// a null returnDT.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                if (Listview_result.CheckedItems.Count > 0)
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("num", typeof(Int32));
                    dt.Columns.Add("type", typeof(String));
                    dt.Columns.Add("barcode", typeof(String));
                    dt.Columns.Add("name", typeof(String));
                    dt.Columns.Add("option1", typeof(String));
                    dt.Columns.Add("option2", typeof(String));
                    dt.Columns.Add("option3", typeof(String));

                    foreach (ListViewItem lvi in Listview_result.CheckedItems)
                    {
                        DataRow dr = dt.NewRow();
                        dr[0] = lvi.Tag.ToString();
                        dr[1] = _type;
                        // With seven cells the loop runs i = 1 to 4 and fills barcode, name,
                        // option1 and option2 from subitems 1 to 4. Subitem 5 (ocode or pcode) is
                        // skipped. For a product this yields pbacode, pname, price and pstandard.
                        for (int i = 1; i < lvi.SubItems.Count - 2; i++)
                        {
                            dr[i + 1] = lvi.SubItems[i].Text;
                        }
                        // option3 takes subitem 6: pdstandard for products, an empty string for
                        // offices.
                        dr[6] = lvi.SubItems[6].Text;

                        dt.Rows.Add(dr);
                    }
                    returnDT = new DataTable();
                    returnDT = dt;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Also called directly with Keys.Return by Context_office and Context_product to refresh
        /// the list after an edit dialog closes.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_search.PerformClick();
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listview_result.Focus();
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                string txtCoding = txt_search.Text;
                // The list is cleared here because Bind_ListView only appends; without this a
                // second search would add duplicates.
                Listview_result.Items.Clear();

                switch (_type)
                {
                    case "거래처":
                        Fill_Office(txtCoding);
                        break;
                    case "상품":
                        Fill_Product(txtCoding);
                        break;
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        private void btn_all_search_Click(object sender, EventArgs e)
        {
            
            // Clearing the keyword removes the office filter and makes the product LIKE patterns
            // '%%'.
            txt_search.Text = "";
            btn_search.PerformClick();
        }

        private void frmSearchItem_Load(object sender, EventArgs e)
        {
            // These two public fields are reset on every load.
            selectname = "";
            select_num = "0";


            chk_pcode.Visible = false;
            chk_pname.Visible = false;
            chk_barcode.Visible = false;
            chk_standard.Visible = false;
            chk_dstandard.Visible = false;

            // The designer already checks this box; for products, xml_loading may then overwrite
            // it with the saved value.
            chk_pcode.Checked=true;
            // Columns must exist before Set_ListView's first query binds rows into them.
            Fill_listview();
            Set_ListView();

            // modDT is created after the first search, and only the context-menu handlers fill it.
            modDT = new DataTable();
            modDT.Columns.Add("num");
            modDT.Columns.Add("type");
        }

        private void Link_relation_Click(object sender, EventArgs e)
        {
            // Opens the menu 12 pixels below the link's top-left corner; Ctrl+R in
            // frmSearchItem_KeyUp shows it the same way.
            this.Context_relation.Show(Link_relation, new Point(0, 12));
        }

        /// <summary>
        /// First menu entry: opens a blank entry dialog for a new office or product.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            switch (_type)
            {
                case "거래처":
                    Context_office("");
                    break;
                case "상품":
                    Context_product("", false);
                    break;
            }
        }

        /// <summary>
        /// Second menu entry: for offices it edits the selected office by its Tag. For products it
        /// opens a new entry dialog prefilled from the selected product's code and name. Both need
        /// a selected item.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                switch (_type)
                {
                    case "거래처":
                        if (Listview_result.SelectedItems.Count != 0)
                            Context_office(Listview_result.Items[Listview_result.SelectedIndices[0]].Tag.ToString());
                        break;
                    case "상품":
                        if (Listview_result.SelectedItems.Count != 0)
                            Context_product("", true);
                        break;
                }
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// For products this is the edit entry, editing the selected product or opening a blank
        /// dialog when none is selected. For offices it opens the 매출처원장_A view for the selected
        /// office.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            switch (_type)
            {
                case "상품":
                    if (Listview_result.SelectedItems.Count != 0)
                        Context_product(Listview_result.Items[Listview_result.SelectedIndices[0]].Tag.ToString(), false);
                    else
                        Context_product("", false);
                    break;
                default:
                    if (Listview_result.SelectedItems.Count == 0)
                    {
                        Context_show("매출처원장_A", "", "", "");
                    }
                    else
                    {
                        // With seven columns, Columns.Count - 2 is 5, which is ocode, so data1 is
                        // "ocode,onames"; for ocode "C01" and onames "ABC" it becomes "C01,ABC".
                        Context_show("매출처원장_A", "", Listview_result.Items[Listview_result.SelectedIndices[0]].SubItems[2].Text, Listview_result.Items[Listview_result.SelectedIndices[0]].SubItems[Listview_result.Columns.Count - 2].Text + "," + Listview_result.Items[Listview_result.SelectedIndices[0]].SubItems[2].Text);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only the four-item office menu contains this entry, because Set_ListView builds the
        /// product menu with three. It opens 매입처원장 with the same arguments as the 매출처원장_A entry.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            switch (_type)
            {
                default:
                    if (Listview_result.SelectedItems.Count == 0)
                    {
                        Context_show("매입처원장", "", "", "");
                    }
                    else
                    {
                        Context_show("매입처원장", "", Listview_result.Items[Listview_result.SelectedIndices[0]].SubItems[2].Text, Listview_result.Items[Listview_result.SelectedIndices[0]].SubItems[Listview_result.Columns.Count - 2].Text + "," + Listview_result.Items[Listview_result.SelectedIndices[0]].SubItems[2].Text);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the named view through a new DIAGRAM built on the main form, its id and the shared
        /// connection, passing the date, text and data1 values through to diagram_show.
        /// </summary>
        private void Context_show(string names, string date, string text, string data1)
        {
            DIAGRAM diagram = new DIAGRAM(names, SelvaLin_Common.main, SelvaLin_Common.main.id, DBCONN_Helper.mdbconn, false);
            diagram.diagram_show(names, date, text, data1);
        }

        private void Context_office(string num)
        {
            try
            {
                // A true result from can_open is treated as no permission: the message is shown
                // and no dialog opens.
                if (DBCONN_Helper.mdbconn.can_open("", "","거래처등록"))
                {
                    System.Windows.Forms.MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한",
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                INPUTOFFICE inputoffice = new INPUTOFFICE(DBCONN_Helper.mdbconn);
                if (num != "")
                {
                    inputoffice.update_fill(Convert.ToInt32(num));
                    // The office is logged in modDT before the dialog opens, so it is recorded
                    // even if the user cancels.
                    Add_ModDt(Convert.ToInt32(num), "거래처");
                    inputoffice.ShowDialog(this);
                }
                else
                {
                    inputoffice.ShowDialog(this);
                }
                inputoffice.Dispose();
                // Re-runs the current search so edits show up in the list.
                txt_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        private void Context_product(string num, bool standard)
        {
            try
            {
                if (DBCONN_Helper.mdbconn.can_open("", "", "상품등록"))
                {
                    System.Windows.Forms.MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한",
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // lang comes from probe.xml, so the product dialog gets the same input language as
                // the search box.
                INPUTPRODUCT inputproduct = new INPUTPRODUCT(DBCONN_Helper.mdbconn, lang);
                if (num != "")
                {
                    inputproduct.update_fill(Convert.ToInt32(num));
                    Add_ModDt(Convert.ToInt32(num), "상품");
                    inputproduct.ShowDialog(this);
                }
                else
                {
                    if (standard == true)
                    {
                        // Runs only when a product is selected, since menuItem2_Click checks that;
                        // elements 0 and 1 of the result are read as pcode and pname and prefilled
                        // by same_item.
                        string[] dr = DBCONN_Helper.mdbconn.Db_product_load(Convert.ToInt32(Listview_result.Items[Listview_result.SelectedIndices[0]].Tag));

                        string pcode = dr[0];
                        string pname = dr[1];

                        inputproduct.same_item(pcode, pname);
                    }
                    inputproduct.ShowDialog(this);
                }
                txt_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Appends without checking for duplicates, so editing the same record twice adds two rows.
        /// </summary>
        private void Add_ModDt(int num, string type)
        {
            DataRow dr = modDT.NewRow();
            dr["num"] = num;
            dr["type"] = type;
            modDT.Rows.Add(dr);
        }

        /// <summary>
        /// Paints column 0's header as a checkbox whose state is the column's Tag as a bool; a null
        /// or unreadable Tag shows unchecked. The other headers use default drawing.
        /// </summary>
        private void Listview_result_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.DrawBackground();
                bool tag = false;
                try
                {
                    tag = Convert.ToBoolean(e.Header.Tag);
                }
                catch (Exception)
                {
                }

                System.Windows.Forms.CheckBoxRenderer.DrawCheckBox(e.Graphics, new System.Drawing.Point(e.Bounds.Left + 4, e.Bounds.Top + 4), tag ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            }
            else
                e.DrawDefault = true;
        }

        /// <summary>
        /// OwnerDraw is on only for the header checkbox, so rows and cells use default rendering.
        /// </summary>
        private void Listview_result_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void Listview_result_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Clicking the checkbox header flips its Tag and sets every item's Checked to the new
        /// value: a null Tag reads as false, so the first click checks all items. Clicks on other
        /// columns do nothing.
        /// </summary>
        private void Listview_result_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                bool tag = false;
                try
                {
                    tag = Convert.ToBoolean(Listview_result.Columns[e.Column].Tag);
                }
                catch (Exception)
                {
                }
                Listview_result.Columns[e.Column].Tag = !tag;
                foreach (System.Windows.Forms.ListViewItem lvi in Listview_result.Items)
                {
                    lvi.Checked = !tag;
                }
                // Invalidate repaints the header so its checkbox glyph follows the new Tag.
                Listview_result.Invalidate();
            }
        }

        private void frmSearchItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            xml_save();
            // Any edit made from the context menu makes the dialog report OK, so callers can
            // reload edited records even if nothing was checked.
            if (modDT.Rows.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// KeyPreview is set, so these keys work while any child control has focus: Escape closes
        /// the form and Ctrl+R opens the related-items menu.
        /// </summary>
        private void frmSearchItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.Context_relation.Show(this.Link_relation, new Point(0, 12));
            }
            else
            {
                return;
            }
            
        }

        private void Listview_result_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
