/*
 * Keeps an in-memory list of label entries shown in the grid, fed by the search and input dialogs,
 * and turns it into a label report. Rows arrive through Fill_Data, which copies the columns both
 * tables share and reloads rows whose record was edited in the search window. Make_Report then
 * reads three print switches from probe.xml and packs the list five entries to a report row. The
 * pair num and type identifies a row's source record and is how Fill_Data finds rows to reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace selvalin
{
    /// <summary>
    /// 바코드출력: the list of labels to print. Rows come from frmSearchItem (customers or products)
    /// and frmBarcodeInput (typed by hand), in the layout num, type, barcode, name, option1-3.
    /// Printing lays them five to a line into ds_barcode for rptBarcode.
    /// </summary>
    public class frmBarcode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The working list behind gridMain. Num with type points to the source record, while
        /// barcode, name and option1-3 hold the printed text.
        /// </summary>
        DataTable itemDT;

        public frmBarcode(string name)
        {
            InitializeComponent();
            this.Text = name;

            itemDT = new DataTable("item");
            itemDT.Columns.Add("num", typeof(Int32));
            itemDT.Columns.Add("type", typeof(String));
            itemDT.Columns.Add("barcode", typeof(String));
            itemDT.Columns.Add("name", typeof(String));
            itemDT.Columns.Add("option1", typeof(String));
            itemDT.Columns.Add("option2", typeof(String));
            itemDT.Columns.Add("option3", typeof(String));
            gridMain.DataSource = itemDT;
        }

        /// <summary>
        /// Adds the picked or typed rows to the list. Entries named in modDT were edited in the
        /// search window, so the rows already listed for them are read again from the database.
        /// An edit from frmBarcodeInput changes its row in place and passes an empty table.
        /// </summary>
        public void Fill_Data(DataTable dt, DataTable modDT = null)
        {
            try
            {
                // Only columns both tables share are copied; the rest stay DBNull and extra
                // columns in dt are ignored. Rows are appended even when the same num and type is
                // already listed, so an entry picked twice prints twice.
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow row = itemDT.NewRow();
                        foreach (DataColumn col in dt.Columns)
                        {
                            if (itemDT.Columns.Contains(col.ColumnName)) row[col.ColumnName] = dr[col];
                        }
                        itemDT.Rows.Add(row);
                    }
                }
                if (modDT != null)
                {
                    foreach (DataRow mod in modDT.Rows)
                    {
                        // Selects every listed row for an edited record; a mod row with num 12 and
                        // type 상품 gives the filter num=12 and type='상품'. The num is converted to
                        // an integer first.
                        foreach (DataRow row in itemDT.Select("num=" + Convert.ToInt32(mod["num"]) + " and type='" + mod["type"] + "'"))
                        {
                            Reload_Row(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad num or a database error during a reload, is reported,
                // and the rows added before it stay in the list.
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        /// <summary>Reads a customer's or product's label fields again, as frmSearchItem lists them.</summary>
        private void Reload_Row(DataRow row)
        {
            // 거래처 reads from Office and any other type from Products. Both queries return five
            // columns in the same order, the last Office column empty, so the copy below reads
            // them by position.
            string sql = row["type"].ToString() == "거래처"
                ? "select obacode,onames,oname,oserial,'' from Office where num=@num"
                : "select pbacode,pname,pretail_price,pstandard,pdstandard from Products where num=@num";
            using (MySqlConnection conn = new MySqlConnection(DBCONN_Helper.mdbconn.connectionstring))
            {
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@num", row["num"]);
                DataTable dt = new DataTable();
                new MySqlDataAdapter(cmd).Fill(dt);
                // A record that no longer exists leaves the listed row unchanged.
                if (dt.Rows.Count == 0) return;
                DataRow dr = dt.Rows[0];
                row["barcode"] = dr[0].ToString();
                row["name"] = dr[1].ToString();
                // A product's option1 is its retail price passed through com with the price mode;
                // a customer's is oname as stored.
                row["option1"] = row["type"].ToString() == "거래처" ? dr[2].ToString() : DBCONN_Helper.mdbconn.com(dr[2].ToString(), true, "price");
                row["option2"] = dr[3].ToString();
                row["option3"] = dr[4].ToString();
            }
        }

        private void Search_Item(string type, DataRow focused)
        {
            frmSearchItem search = new frmSearchItem();
            search.type = type;
            search.strSearch = "";
            search.focusedDR = focused;
            // Rows are added only on OK, from the window's returnDT and modDT.
            if (search.ShowDialog(this) == DialogResult.OK)
            {
                Fill_Data(search.returnDT, search.modDT);
            }
        }

        private void btn_office_Click(object sender, EventArgs e)
        {
            Search_Item("거래처", null);
        }

        private void btn_product_Click(object sender, EventArgs e)
        {
            Search_Item("상품", null);
        }

        private void btn_input_Click(object sender, EventArgs e)
        {
            frmBarcodeInput input = new frmBarcodeInput();
            input.ShowDialog(this);
        }

        /// <summary>A typed row is edited in frmBarcodeInput; a customer or product is shown in its search list.</summary>
        private void btn_modify_Click(object sender, EventArgs e)
        {
            DataRow dr = gviewMain.GetFocusedDataRow();
            if (dr == null) return;
            if (dr["type"].ToString() == "직접입력")
            {
                frmBarcodeInput input = new frmBarcodeInput();
                // The dialog gets the focused row itself, so its edit lands in itemDT without
                // going through Fill_Data.
                input.getDR = dr;
                input.ShowDialog(this);
            }
            else
            {
                // The focused row goes in as focusedDR; edits come back through modDT, and
                // Fill_Data then reloads every listed row for that record.
                Search_Item(dr["type"].ToString(), dr);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            DataRow dr = gviewMain.GetFocusedDataRow();
            if (dr == null) return;
            // Rows.Remove takes the row out of the table entirely, so the grid and the next print
            // drop it at once.
            itemDT.Rows.Remove(dr);
        }

        private void btn_option_Click(object sender, EventArgs e)
        {
            frmBarcodeOption option = new frmBarcodeOption();
            option.ShowDialog(this);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list shows a message instead of an empty report.
                if (itemDT.Rows.Count == 0)
                {
                    XtraMessageBox.Show("출력할 항목이 없습니다.", "바코드출력", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                new ReportPrintTool(Make_Report()).ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lays the labels five to a line, one a row. A product's name takes its
        /// 규격 (option2) and 상세규격 (option3) as frmBarcodeOption sets, and its price (option1)
        /// takes "원" when barcode_won is on. The option line shows only when 금액 인쇄 is checked.
        /// </summary>
        private rptBarcode Make_Report()
        {
            // Each switch defaults to "0". A missing or unreadable probe.xml is reported, and
            // printing continues with the defaults or with any values read before the failure.
            string pstandard = "0", pdstandard = "0", won = "0";
            try
            {
                XmlTextReader reader = new XmlTextReader(Application.StartupPath + "\\probe.xml");
                // With no resolver, external resources named in the file are not fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType != XmlNodeType.Element) continue;
                    switch (reader.Name)
                    {
                        // Moving one node on reaches the element's text, taken as the switch
                        // value; only "1" turns a switch on below.
                        case "barcode_pstandard": reader.Read(); pstandard = reader.Value; break;
                        case "barcode_pdstandard": reader.Read(); pdstandard = reader.Value; break;
                        case "barcode_won": reader.Read(); won = reader.Value; break;
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                DBCONN_Helper.mdbconn.exception(ex.ToString());
            }

            ds_barcode ds = new ds_barcode();
            DataRow line = null;
            int col = 0;
            foreach (DataRow dr in itemDT.Rows)
            {
                string name = dr["name"].ToString();
                string option = dr["option1"].ToString();
                if (dr["type"].ToString() == "상품")
                {
                    if (pstandard == "1" && dr["option2"].ToString() != "") name += " " + dr["option2"];
                    if (pdstandard == "1" && dr["option3"].ToString() != "") name += " " + dr["option3"];
                    // The 원 suffix goes only on products and only on a non-empty price.
                    if (won == "1" && option != "") option += "원";
                }
                // col counts the entries already placed on the current report row, from 0 to 4,
                // and a new barcodeDT row starts whenever it is 0. Seven entries give two rows:
                // entries 1-5 fill slots 1 to 5 of the first, entries 6-7 fill slots 1 and 2 of
                // the second, and its last three slots stay empty.
                if (col == 0)
                {
                    line = ds.barcodeDT.NewRow();
                    ds.barcodeDT.Rows.Add(line);
                }
                col++;
                // col is incremented before use, so the fields barcode1 to barcode5 are filled and
                // never a barcode0.
                line["barcode" + col] = dr["barcode"].ToString();
                line["name" + col] = name;
                line["option" + col] = option;
                if (col == 5) col = 0;
            }

            rptBarcode report = new rptBarcode();
            report.DataSource = ds;
            report.DataMember = "barcodeDT";
            report.strVisibleOption = chk_price.Checked ? "2" : "1";
            return report;
        }

        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private SimpleButton btn_office, btn_product, btn_input, btn_modify, btn_delete, btn_option, btn_print, btn_close;
        private CheckEdit chk_price;

        private void InitializeComponent()
        {
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gviewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chk_price = new CheckEdit();
            this.SuspendLayout();

            this.gridMain.Location = new System.Drawing.Point(8, 40);
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(624, 330);
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gviewMain });
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsView.ShowGroupPanel = false;

            string[,] cols = { { "type", "구분", "70" }, { "barcode", "바코드", "110" }, { "name", "명칭", "160" }, { "option1", "옵션1", "90" }, { "option2", "옵션2", "80" }, { "option3", "옵션3", "60" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.FieldName = cols[i, 0];
                column.Caption = cols[i, 1];
                column.Width = Convert.ToInt32(cols[i, 2]);
                column.OptionsColumn.AllowEdit = false;
                column.Visible = true;
                column.VisibleIndex = i;
                this.gviewMain.Columns.Add(column);
            }

            string[] captions = { "거래처선택", "상품선택", "직접입력", "수 정", "삭 제", "인쇄옵션", "인 쇄", "닫 기" };
            EventHandler[] handlers = { btn_office_Click, btn_product_Click, btn_input_Click, btn_modify_Click, btn_delete_Click, btn_option_Click, btn_print_Click, btn_close_Click };
            SimpleButton[] buttons = new SimpleButton[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                buttons[i] = new SimpleButton();
                buttons[i].Text = captions[i];
                buttons[i].Location = new System.Drawing.Point(8 + i * 78, 8);
                buttons[i].Size = new System.Drawing.Size(75, 25);
                buttons[i].Click += handlers[i];
                this.Controls.Add(buttons[i]);
            }
            btn_office = buttons[0]; btn_product = buttons[1]; btn_input = buttons[2]; btn_modify = buttons[3];
            btn_delete = buttons[4]; btn_option = buttons[5]; btn_print = buttons[6]; btn_close = buttons[7];

            this.chk_price.Location = new System.Drawing.Point(8, 376);
            this.chk_price.Name = "chk_price";
            this.chk_price.Properties.Caption = "금액 인쇄";
            this.chk_price.Size = new System.Drawing.Size(120, 19);

            this.ClientSize = new System.Drawing.Size(640, 402);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.chk_price);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
