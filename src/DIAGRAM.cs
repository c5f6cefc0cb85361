/*
 * Sets up one report form for many report kinds, chosen by the comma-separated type string whose
 * first part also names the layout tables in ds. Each *_diagram method builds the grid columns and
 * menus with Fill_listview, which also sets type_sub, then fills where_name and calls
 * Setting_where to show the filter rows. So Fill_listview must run before Setting_where, and
 * where_name must be set before Setting_where. Each method also sets the icon code and tab order.
 * When link is true, it copies text, data and date into the filters and data1 and runs a fill_
 * query at once. Most methods catch errors and pass them to exception instead of rethrowing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using DevExpress.XtraReports.UI;

using DevExpress.XtraGrid.Repository;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;

using excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid.Localization;
using System.Drawing.Printing;

using Excel = Microsoft.Office.Interop.Excel;


using DevExpress.XtraBars;
using MySql.Data.MySqlClient;
using _Excel = Microsoft.Office.Interop.Excel;


namespace selvalin
{
    public partial class DIAGRAM : DevExpress.XtraEditors.XtraForm
    {
        //환경변수로 담는 변수.
        DBCONN Dbconn; DataSet ds, dsss; string type, type_sub; string[] where_name, data1; string group, id; string[] check; bool link; int left = 0, top = 0, width = 0, height = 0, where_count;
        /// <summary>
        /// preview is set from the preview element of probe.xml by xml_load. ColumnSort is passed
        /// to AddColumn for every grid column built in Fill_listview.
        /// </summary>
        bool preview = false;   bool ColumnSort = false;
        private IContainer components;
        /// <summary>
        /// Icon resource code such as "032". Each *_diagram method sets it, and set_icon turns it
        /// into the resource name icons.&lt;code&gt;.ico.
        /// </summary>
        string icon;
        /// <summary>
        /// Values used when the form is opened linked: text goes into the filter text boxes and
        /// data into a pair of data1 slots. date, read only by bill_period, holds a date and a bill
        /// kind separated by a comma.
        /// </summary>
        public string text, date, data;
        bool first = true; //첫번째 로드 시작시에만 붙었을때 체크하기 위함.
        /// <summary>
        /// Sets up the bill report with filters for period, in/out client and bill kind; Combobox_2
        /// offers receivable and payable bills and starts on the first. On a linked open it
        /// stretches the date range to take in the passed date, selects the bill kind from date,
        /// fills the client filter and runs fill_bill_expire_price.
        /// </summary>
        private void bill_period(string type)
        {
            try
            {
                group = "어음";
                Fill_listview();
                where_name = new string[] { "일자", "거래처입출", "어음종류", "", "" };
                event_11();
                Setting_where("31200");
                Combobox_2.Properties.Items.Add("받을어음");
                Combobox_2.Properties.Items.Add("지급어음");
                Combobox_2.SelectedIndex = 0;
                icon = "070";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Textbox_12.TabIndex = 3;
                Combobox_2.TabIndex = 6;
                Button_1_search.TabIndex = 7;
                if (link == true)
                {
                    // Only one end of the range moves. A passed date after the current end date
                    // becomes the new end; otherwise it becomes the new start. Either way the
                    // range contains the passed date.
                    if (Datetime_end.DateTime < Convert.ToDateTime(date.Split(',')[0].ToString()))
                    {
                        Datetime_end.DateTime = Convert.ToDateTime(date.Split(',')[0].ToString());
                    }
                    else
                    {
                        Datetime_start.DateTime = Convert.ToDateTime(date.Split(',')[0].ToString());
                    }
                    // The second comma part of date picks the kind. "받을어음" selects index 0, which
                    // matches the item added first, and any other text selects the payable item at
                    // index 1. A date with no comma throws here and is reported by the catch.
                    if (date.Split(',')[1].ToString() == "받을어음")
                    {
                        Combobox_2.SelectedIndex = 0;
                    }
                    else
                    {
                        Combobox_2.SelectedIndex = 1;
                    }
                    // Slots 2 and 3 of data1 go with the row-1 text boxes Textbox_11 and
                    // Textbox_12, the same pairing most other linked openings use. data1 must
                    // already be allocated, or this line throws into the catch.
                    data1[2] = data;
                    data1[3] = data;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    // The parameter type shadows the field here. This line copies the parameter's
                    // first comma part into the field before fill_bill_expire_price runs.
                    this.type = type.Split(',')[0];
                    fill_bill_expire_price();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Sets up the sales detail report with period, sales client, product and employee filters
        /// ("31110" gives the period row plus three search rows). A linked open moves the start
        /// date back one month from whatever it holds, fills the client boxes and runs
        /// fill_sale_detail.
        /// </summary>
        private void sell_diagram(string type)
        {
            try
            {
                group = "매입/매출";
                Fill_listview();
                where_name = new string[] { "일자", "거래처매출", "상품", "사원", "" };
                event_11();
                event_21();
                event_31();
                Setting_where("31110");
                icon = "032";
                // Tab order runs start date, end date, then each filter row's text box followed by
                // its button, and ends on the search button.
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Button_11.TabIndex = 3;
                Textbox_21.TabIndex = 6;
                Button_21.TabIndex = 7;
                Textbox_31.TabIndex = 10;
                Button_31.TabIndex = 11;
                Button_1_search.TabIndex = 14;
                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_sale_detail();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString()); return;
            }
        }
        /// <summary>
        /// Sets up the sales ledger by client with one client filter only; the second client box,
        /// its label and its button are hidden. The first box grows by 186 pixels and its button
        /// moves right by the same amount, so the button stays beside the box, and the list box
        /// grows by 134. Search and quick buttons stay disabled until a linked open enables them.
        /// </summary>
        private void sell_office_diagram(string type)
        {
            try
            {
                group = "매입/매출";
                Fill_listview();
                where_name = new string[] { "일자", "거래처매출", "", "", "" };
                event_11();
                Setting_where("31000");
                Label_1.Visible = false;
                Textbox_12.Visible = false;
                Button_12.Visible = false;
                Textbox_11.Width = Textbox_11.Width + 186;
                Button_11.Left = Button_11.Left + 186;
                Listbox_11.Width = Listbox_11.Width + 134;
                Button_1_search.Enabled = false;
                Button_quick.Enabled = false;
                icon = "091";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Button_1_search.TabIndex = 4;
                if (link == true)
                {
                    Button_1_search.Enabled = true;
                    Button_quick.Enabled = true;
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    // The branch reads the field type, not the parameter. Only a stored string
                    // exactly equal to "매출처원장_A" gets fill_sale_office_detail; anything else,
                    // including that text followed by further comma parts, goes to
                    // fill_sale_office_detail_B.
                    if (this.type == "매출처원장_A")
                    {
                        fill_sale_office_detail();
                    }
                    else
                    {
                        fill_sale_office_detail_B();
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Sets up the collection report with period, sales client and employee filters ("31100").
        /// A linked open moves the start back a month, fills the client boxes and runs
        /// fill_collect_price.
        /// </summary>
        private void right_diagram(string type)
        {
            try
            {
                group = "수금/지급";
                Fill_listview();
                where_name = new string[] { "일자", "거래처매출", "사원", "", "" };
                event_11();
                event_21();
                Setting_where("31100");
                icon = "043";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Textbox_12.TabIndex = 3;
                Textbox_21.TabIndex = 4;
                Textbox_22.TabIndex = 5;
                Button_1_search.TabIndex = 10;
                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_collect_price();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Sets up the collection summary with period and sales client filters only ("31000"). A
        /// linked open moves the start back a month, fills the client boxes and runs
        /// fill_collector_price.
        /// </summary>
        private void right_result_diagram(string type)
        {
            try
            {
                group = "수금/지급";
                Fill_listview();
                where_name = new string[] { "일자", "거래처매출", "", "", "" };
                event_11();
                Setting_where("31000");
                icon = "044";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Textbox_12.TabIndex = 3;
                Button_1_search.TabIndex = 6;
                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_collector_price();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Purchase counterpart of sell_diagram, with the same filter layout and tab order. Its
        /// client filter uses the purchase client list, and a linked open runs fill_buy_detail.
        /// </summary>
        private void buy_diagram(string type)
        {
            try
            {
                group = "매입/매출";
                Fill_listview();
                where_name = new string[] { "일자", "거래처매입", "상품", "사원", "" };
                event_11();
                event_21();
                event_31();
                Setting_where("31110");
                icon = "033";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Button_11.TabIndex = 3;
                Textbox_21.TabIndex = 6;
                Button_21.TabIndex = 7;
                Textbox_31.TabIndex = 10;
                Button_31.TabIndex = 11;
                Button_1_search.TabIndex = 14;
                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_buy_detail();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString()); return;
            }
        }
        /// <summary>
        /// Purchase counterpart of sell_office_diagram, hiding the second client box and resizing
        /// controls the same way. A linked open always runs fill_buy_office_detail.
        /// </summary>
        private void buy_office_diagram(string type)
        {
            try
            {
                group = "매입/매출";
                Fill_listview();
                where_name = new string[] { "일자", "거래처매입", "", "", "" };
                event_11();
                Setting_where("31000");
                Label_1.Visible = false;
                Textbox_12.Visible = false;
                Button_12.Visible = false;
                Textbox_11.Width = Textbox_11.Width + 186;
                Button_11.Left = Button_11.Left + 186;
                Listbox_11.Width = Listbox_11.Width + 134;
                Button_1_search.Enabled = false;
                Button_quick.Enabled = false;
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Textbox_12.TabIndex = 3;
                Button_1_search.TabIndex = 4;
                icon = "090";
                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_buy_office_detail();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Sets up the payment report with period and purchase client filters ("31000"). A linked
        /// open moves the start back a month, fills the client boxes and runs fill_payment_price.
        /// </summary>
        private void give_price_diagram(string type)
        {
            try
            {
                group = "수금/지급";
                Fill_listview();
                where_name = new string[] { "일자", "거래처매입", "", "", "" };
                event_11();
                Setting_where("31000");
                icon = "045";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Textbox_12.TabIndex = 3;
                Button_1_search.TabIndex = 6;
                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_payment_price();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Same filter setup as give_price_diagram but with its own icon. A linked open runs
        /// fill_paymentor_price.
        /// </summary>
        private void give_result_diagram(string type)
        {
            try
            {
                group = "수금/지급";
                Fill_listview();
                where_name = new string[] { "일자", "거래처매입", "", "", "" };
                event_11();
                Setting_where("31000");
                icon = "046";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Textbox_12.TabIndex = 3;
                Button_1_search.TabIndex = 6;
                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_11.Text = text;
                    Textbox_12.Text = text;
                    data1[2] = data;
                    data1[3] = data;
                    fill_paymentor_price();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Sets up the product unit price report with a single product search row ("10000" shows
        /// only Panel_01) and enables both product text boxes. A linked open writes text to
        /// Textbox_01 and Textbox_02 and data to data1 slots 0 and 1, the pair for that first row.
        /// It then runs fill_product_unit_price.
        /// </summary>
        private void products_price_diagram(string type)
        {
            try
            {
                group = "매입/매출";
                Fill_listview();
                where_name = new string[] { "상품", "", "", "", "" };
                event_01();
                Setting_where("10000");
                icon = "038";
                Textbox_01.Enabled = true;
                Textbox_02.Enabled = true;
                Textbox_01.TabIndex = 0;
                Textbox_02.TabIndex = 1;
                Button_1_search.TabIndex = 4;
                if (link == true)
                {
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    Button_1_search.Enabled = true;
                    Textbox_01.Text = text;
                    Textbox_02.Text = text;
                    data1[0] = data;
                    data1[1] = data;
                    fill_product_unit_price();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString()); return;
            }
        }
        /// <summary>
        /// Sets up the expense/income report. "32100" shows the period row, row 1 as a plain field
        /// labelled "항목구분:" and row 2 as a search row labelled "비용수익그룹검색:". Combobox_1 offers cost
        /// and income and starts on cost.
        /// </summary>
        private void earning_diagram(string type)
        {
            try
            {
                group = "입출금";
                Fill_listview();
                event_21();
                where_name = new string[] { "일자", "항목구분", "비용수익그룹", "", "" };
                Setting_where("32100");
                Combobox_1.Properties.Items.Add("비용");
                Combobox_1.Properties.Items.Add("수익");
                Combobox_1.SelectedIndex = 0;
                icon = "077";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_21.TabIndex = 2;
                Textbox_22.TabIndex = 3;
                Button_1_search.TabIndex = 5;
                if (link == true)
                {
                    // fill_expense_earning runs while the field type still holds its earlier
                    // value. Only afterwards is the first comma part of the parameter copied into
                    // it.
                    fill_expense_earning();
                    this.type = type.Split(',')[0];
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString()); return;
            }
        }
        /// <summary>
        /// Total version of earning_diagram, with the same filters and combo items. It adds
        /// Combobox_1 to the tab order and runs fill_expense_earning_total on a linked open.
        /// </summary>
        private void earning_result_diagram(string type)
        {
            try
            {
                group = "입출금";
                Fill_listview();
                event_21();
                where_name = new string[] { "일자", "항목구분", "비용수익그룹", "", "" };
                Setting_where("32100");
                Combobox_1.Properties.Items.Add("비용");
                Combobox_1.Properties.Items.Add("수익");
                Combobox_1.SelectedIndex = 0;
                icon = "078";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Combobox_1.TabIndex = 2;
                Textbox_21.TabIndex = 3;
                Textbox_22.TabIndex = 4;
                Button_1_search.TabIndex = 11;
                if (link == true)
                {
                    fill_expense_earning_total();
                    this.type = type.Split(',')[0];
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString()); return;
            }
        }
        /// <summary>
        /// Sets up the cash report with period and employee filters ("31000"). A linked open runs
        /// fill_cash_price and only then copies the parameter's first comma part into the field
        /// type. Unlike most other linked openings, it neither shifts the start date nor fills the
        /// text boxes.
        /// </summary>
        private void cash_diagram(string type)
        {
            try
            {
                group = "현금";
                Fill_listview();
                where_name = new string[] { "일자", "사원", "", "", "" };
                event_11();
                Setting_where("31000");
                icon = "061";
                Datetime_start.TabIndex = 0;
                Datetime_end.TabIndex = 1;
                Textbox_11.TabIndex = 2;
                Textbox_12.TabIndex = 3;
                Button_1_search.TabIndex = 4;
                if (link == true)
                {
                    fill_cash_price();
                    this.type = type.Split(',')[0];
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString()); return;
            }
        }
        /// <summary>
        /// Walks the control tree depth-first from parent. Every WinForms Button, and every Label
        /// except the four named ones, gets the system flat style. The recursive call on each child
        /// reaches controls nested in panels at any depth.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {

                    Button b = c as Button;
                    Label l = c as Label;
                    if (b != null)
                        b.FlatStyle = FlatStyle.System;
                    else if (l != null && l.Name != "Label_menu" && l.Name != "Label_view" && l.Name != "Label_help" && l.Name != "label1")
                        l.FlatStyle = FlatStyle.System;
                    style(c);
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        //사용 권한 여부 확인.
        public bool can_open()
        {
            // A true result from Dbconn.can_open is treated as no permission: the message is shown
            // and false is returned. If the check throws, the error is reported and false is
            // returned.
            string temp_str = "";
            try
            {
                // The permission key is the part of type before the first comma; both branches
                // give the same result, e.g. "매출처원장_A" maps to itself. A null type throws here and
                // also ends in the catch with false.
                if (type.Split(',').Length == 1)
                    temp_str = type;
                else
                    temp_str = type.Split(',')[0];
                if (Dbconn.can_open(id, group, temp_str))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
                return false;
            }
            return true;
        }
        //Form Icon설정.
        private void set_icon()
        {
            try
            {
                // The Icon(Type, string) constructor reads an embedded resource scoped by the form
                // type's namespace. So icon "032" needs a resource named icons.032.ico there, and
                // icon must be set by a *_diagram method first. If the resource is missing, the
                // exception is reported and the form keeps its current icon.
                this.Icon = new System.Drawing.Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Tells whether a column's viewer setting is something other than "data" or empty. It
        /// finds the first layout row of the current report whose item equals column_name and
        /// returns false for viewer "data" or empty, true for any other value. No matching row, or
        /// a table without a viewer column, also gives false. type_sub must already be set by
        /// Fill_listview.
        /// </summary>
        bool is_float(string column_name)
        {
            for (int i = 0; i < ds.Tables[type_sub].Rows.Count; i++)
            {
                if (ds.Tables[type_sub].Rows[i]["item"].ToString() == column_name)
                {
                    try
                    {
                        if (ds.Tables[type_sub].Rows[i]["viewer"].ToString() == "data" || ds.Tables[type_sub].Rows[i]["viewer"].ToString() == "")
                            return false;
                        else
                            return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// probe.xml 파일을 읽는다.
        /// </summary>
        private void xml_load()
        {
            try
            {
                // check is replaced on each call, so any of the five elements missing from
                // probe.xml leaves its slot null.
                check = new string[5];
                XmlTextReader textread = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                // With a null resolver, no external entities or DTDs are fetched while reading.
                textread.XmlResolver = null;
                // 읽기 시작
                while (textread.Read())
                {
                    //노드가 Element이면
                    if (textread.NodeType == XmlNodeType.Element)
                    {
                        // For each named element, the next Read moves to its content node, whose
                        // Value becomes the setting. first, second, third, force and fifth fill
                        // check[0] to check[4] in that order.
                        if (textread.Name == "first")
                        {
                            textread.Read();
                            check[0] = textread.Value;
                        }
                        if (textread.Name == "second")
                        {
                            textread.Read();
                            check[1] = textread.Value;
                        }
                        if (textread.Name == "third")
                        {
                            textread.Read();
                            check[2] = textread.Value;
                        }
                        if (textread.Name == "force")
                        {
                            textread.Read();
                            check[3] = textread.Value;
                        }
                        if (textread.Name == "fifth")
                        {
                            textread.Read();
                            check[4] = textread.Value;
                        }
                        if (textread.Name == "preview")
                        {
                            textread.Read();
                            // Convert.ToBoolean accepts only "True" or "False" in any case. Other
                            // text, or an empty element, throws, which ends the loop at this point
                            // with the error reported.
                            preview = Convert.ToBoolean(textread.Value);
                        }
                    }
                }
                textread.Close();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// 상단 Where검색창 결정.
        /// </summary>
        /// <param name="str"></param>
        public void Setting_where(string str)
        {
            // Decodes str one digit per filter row 0 to 4. '1' shows that row's search panel
            // (label text plus "검색:"), '2' shows its plain panel (label plus ":"), and for row 0
            // only, '3' shows the period panel. Any other digit leaves the row as it is. Every
            // shown row adds 25 to a, which then places the search button and sizes panel1.
            where_count = 0;
            int a = 6;
            // type must have at least two characters: this Substring sits outside the try, so a
            // shorter type throws to the caller.
            string temp_type = type.Substring(0, 2);
            Button_1_search.Top = a;
            char[] where_show;
            // label_name has five slots, so where_name may hold at most five entries and str needs
            // at least five characters. Either breach throws inside the try and is reported.
            string[] label_name = new string[5];
            where_show = str.ToCharArray();
            try
            {
                for (int i = 0; i < where_name.Length; i++)
                {
                    // Names starting with "거래" are cut down, normally to three characters, e.g.
                    // "거래처매출" becomes "거래처". For 종합전표현황, only "거래구분" and "거래처입출" are cut to four
                    // characters; for 세금계산서합계표, only "거래구분" is. Other "거래" names in those two
                    // reports leave their slot null, so the label shows just the suffix.
                    if (where_name[i] != "" && where_name[i].Substring(0, 2) == "거래")
                    {
                        if (type_sub == "종합전표현황")
                        {
                            if (where_name[i] == "거래구분")
                                label_name[i] = where_name[i].Substring(0, 4);
                            else if (where_name[i] == "거래처입출")
                                label_name[i] = where_name[i].Substring(0, 4);
                        }
                        else if (type_sub == "세금계산서합계표")
                        {
                            if (where_name[i] == "거래구분")
                                label_name[i] = where_name[i].Substring(0, 4);
                        }
                        else
                            label_name[i] = where_name[i].Substring(0, 3);
                    }
                    else
                        label_name[i] = where_name[i];
                }

                if (where_show[0] == '1')
                {
                    Label_01.Text = label_name[0] + "검색:";
                    Panel_01.Show();
                    a += 25;
                    where_count++;
                }
                else if (where_show[0] == '2')
                {
                    Label_02.Text = label_name[0] + ":";
                    Panel_02.Show();
                    a += 25;
                    where_count++;
                }
                else if (where_show[0] == '3')
                {
                    Label_03.Text = "기간검색:";
                    Panel_03.Show();
                    a += 25;
                    where_count++;
                }
                if (where_show[1] == '1')
                {
                    Label_11.Text = label_name[1] + "검색:";
                    Panel_11.Show();
                    a += 25;
                    where_count++;
                }
                else if (where_show[1] == '2')
                {

                    Label_12.Text = label_name[1] + ":";
                    Panel_12.Show();
                    a += 25;
                    where_count++;
                }

                if (where_show[2] == '1')
                {
                    Label_21.Text = label_name[2] + "검색:";
                    Panel_21.Show();
                    a += 25;
                    where_count++;
                }
                else if (where_show[2] == '2')
                {
                    Label_22.Text = label_name[2] + ":";
                    Panel_22.Show();
                    a += 25;
                    where_count++;
                }

                if (where_show[3] == '1')
                {
                    Label_31.Text = label_name[3] + "검색:";
                    Panel_31.Show();
                    a += 25;
                    where_count++;
                }
                else if (where_show[3] == '2')
                {
                    Label_32.Text = label_name[3] + ":";
                    Panel_32.Show();
                    a += 25;
                    where_count++;
                }

                if (where_show[4] == '1')
                {
                    Label_41.Text = label_name[4] + "검색:";
                    Panel_41.Show();
                    a += 25;
                    where_count++;
                }
                else if (where_show[4] == '2')
                {
                    Label_42.Text = label_name[4] + ":";
                    Panel_42.Show();
                    a += 25;
                    where_count++;
                }

                // Example with "31110": rows 0 to 3 are shown, so a = 6 + 4 × 25 = 106. The search
                // button then sits at 86, panel1 is 116 high, and where_count ends at 4.
                Button_1_search.Top = a - 20;
                panel1.Height = a + 10;
                // The stock in/out reports override the computed height with a fixed 83.
                if (type_sub == "입고현황" || type_sub == "출고현황")
                {
                    panel1.Height = 83;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString()); return;
            }
        }
        //환경변수 설정.
        private void Setting_form()
        {
            try
            {
                // Applies the saved window geometry from form-table rows whose name equals the
                // first comma part of type, copying width, height, x and y. A trimmed state of
                // "MAX" or "MIN" maximises or minimises the window; any other state leaves it
                // unchanged. No match changes nothing, and with several matches the last one wins.
                // A value that fails Convert.ToInt32 stops there, keeping earlier assignments, and
                // is reported.
                string form_name = type.Split(',')[0];
                for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
                {
                    if (ds.Tables["form"].Rows[i]["name"].ToString() == form_name)
                    {
                        this.width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString());
                        this.height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString());
                        this.left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString());
                        this.top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString());
                        this.Width = width;
                        this.Height = height;
                        this.Left = left;
                        this.Top = top;
                        if (ds.Tables["form"].Rows[i]["state"].ToString().Trim() == "MAX")
                            this.WindowState = FormWindowState.Maximized;
                        else if (ds.Tables["form"].Rows[i]["state"].ToString().Trim() == "MIN")
                            this.WindowState = FormWindowState.Minimized;
                    }
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the grid columns for the current report from ds.Tables[type_sub], one column
        /// per layout row, named "column_" plus the row index. It uses each row's item, width,
        /// align, visible and viewer values. It also builds the column show/hide menu and, from
        /// config_sum.xml, the sum menu and the sales/purchase check item. Menu items are added
        /// only while their menu holds fewer links than there are rows, so a repeat call rebuilds
        /// the columns but leaves existing menus alone.
        /// </summary>
        private void Fill_listview()
        {
            try
            {
                gviewMain.Columns.Clear();
                // type_sub is set here and then read by Setting_where, is_float and the sum lookup
                // below, so Fill_listview has to run before them.
                type_sub = type.Split(',')[0];
                BarCheckItem item;
                DataTable table;
                string show_column_name = "";
                string hidden_column_name = "";
                table = ds.Tables[type_sub];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    show_column_name = hidden_column_name = "";
                    
                    // The count check runs on every row. On the first build the menu grows by one
                    // item each pass until it matches the row count; once equal, nothing is added,
                    // so later calls do not duplicate menu entries.
                    if (table.Rows.Count != Context_view.LinksPersistInfo.Count)
                    {
                        item = new BarCheckItem(barManager1);
                        // A visible value of "-1" starts the menu item unchecked; every other
                        // value, empty included, starts it checked.
                        if (table.Rows[i]["visible"].ToString() == "-1")
                            item.Checked = false;
                        else
                            item.Checked = true;
                        show_column_name = table.Rows[i]["item"].ToString();
                        // Tag and hidden_column_name keep the configured item text. For the 상품메모
                        // row of 매출명세서 or 매입명세서, the caption and show_column_name are replaced by
                        // the memo column name from Dbconn. For every other row the two names are
                        // equal.
                        item.Tag = item.Caption = hidden_column_name = show_column_name;
                        if (item.Tag.ToString() == "상품메모")
                        {
                            if (type_sub == "매출명세서" || type_sub == "매입명세서")
                            {
                                show_column_name = item.Caption = Dbconn.LoadMemoColumnName();
                            }
                        }
                        item.ItemClick += new ItemClickEventHandler(showitem_Click);
                        Context_view.LinksPersistInfo.Add(new LinkPersistInfo(item));
                    }
                    // Convert.ToInt32 on the width text throws for a non-number. That ends the
                    // loop and skips the sum setup below, and the error is reported by the catch.
                    gviewMain.Columns.Add(AddColumn("column_" + i, hidden_column_name, show_column_name, Convert.ToInt32(table.Rows[i]["width"].ToString()), table.Rows[i]["align"].ToString(), table.Rows[i]["visible"].ToString(), ColumnSort, table.Rows[i]["viewer"].ToString()));
                }

                dsss = new DataSet("sum");
                // config_sum.xml is read into a new DataSet on every call. A report with no table
                // of its name in that file gets the sum menu hidden entirely.
                dsss.ReadXml(Application.StartupPath.ToString() + "\\config_sum.xml");
                // xml에 해당 테이블 이름이 존재하면
                if (dsss.Tables.Contains(type_sub))
                {
                    for (int i = 0; i < dsss.Tables[type_sub].Rows.Count; i++)
                    {
                        // Sum items follow the same growth rule as the view menu, added only while
                        // the sum menu holds fewer links than this table has rows. Here a visible
                        // value of "0" means unchecked.
                        if (dsss.Tables[type_sub].Rows.Count > Context_sum.LinksPersistInfo.Count)
                        {
                            item = new BarCheckItem(barManager1);
                            if (dsss.Tables[type_sub].Rows[i]["visible"].ToString() == "0")
                                item.Checked = false;
                            else
                                item.Checked = true;
                            item.Caption = dsss.Tables[type_sub].Rows[i]["item"].ToString();
                            item.ItemClick += new ItemClickEventHandler(showitem_sum_Click);
                            Context_sum.LinksPersistInfo.Add(new LinkPersistInfo(item));
                        }
                        if (type_sub == "매출명세서" || type_sub == "매입명세서")
                        {
                            // The extra check item is added only on the first row, and only while
                            // popupView has fewer than four links. Its state comes from the first
                            // row's check value: "0" is unchecked, anything else checked.
                            if (i == 0 && popupView.LinksPersistInfo.Count < 4)
                            {
                                item = new BarCheckItem(barManager1);
                                if (dsss.Tables[type_sub].Rows[0]["check"].ToString() == "0")
                                    item.Checked = false;
                                else
                                    item.Checked = true;
                                item.Caption = "할인액/제비용/카드수수료 표시안함";
                                item.ItemClick += new ItemClickEventHandler(showitem_check_Click);
                                popupView.LinksPersistInfo.Add(new LinkPersistInfo(item));
                            }
                        }
                    }
                }
                else
                    Context_sum.Visibility = BarItemVisibility.Never;
            }
            catch (Exception ex)
            {
                exception(ex.ToString()); return;
            }
        }
        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
