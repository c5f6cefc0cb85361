/*
 * Drives a report window. The constructor reads config.xml and sets the dates, and the first Load
 * hands the report name (the first comma field of type) to setting, which calls either a report's
 * own setup or report_diagram. Two pieces of state are shared across the class: where_name names
 * the kind of each of five search rows, and data1 holds ten slots, with row r's from and to
 * entries at 2r and 2r+1, filled by pickers, quick lists or a link. A search runs the fill method
 * for the same name; Fill_data binds dt to the grid by column position, and print_go prints it
 * under the header that All_statement_dataset keeps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace selvalin
{
    /// <summary>
    /// The report window's start, the setup for each report name, the search and the print: the
    /// parts the other DIAGRAM files call.
    /// </summary>
    public partial class DIAGRAM : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The three helper connections are built in the constructor over Dbconn's ODBC connection;
        /// dt is the table bound by the last fill, and Fill_data accepts it when it is null.
        /// </summary>
        MAIN Main; DBCONN2 Dbconn2; DBCONN3 Dbconn3; DBCONN5 Dbconn5; DataTable dt = new DataTable();
        /// <summary>1: a double-click opens the slip of the row; 5: it opens the detail report.</summary>
        int linker = 1;
        /// <summary>
        /// Codes of the entries in the last quick list, in list order, so a picked item's index
        /// finds its code; every quick search that lists entries replaces it.
        /// </summary>
        string[] quick_code = new string[0];
        /// <summary>The print header: the report title and the search ranges it was filled with.</summary>
        string statement_title = "", statement_header = "";

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// type is kept whole, but its first comma field alone is the report name that setting, the
        /// search and the config table use, so "매출명세서,x" runs as 매출명세서.
        /// </summary>
        public DIAGRAM(string type, MAIN Main, string id, DBCONN Dbconn, bool link)
        {
            InitializeComponent();
            gviewMain.DoubleClick += new EventHandler(Listview_DoubleClick);
            this.type = type;
            this.Main = Main;
            this.id = id;
            this.Dbconn = Dbconn;
            this.link = link;
            type_sub = type.Split(',')[0];
            Dbconn2 = new DBCONN2(Dbconn.Odbcconn);
            Dbconn3 = new DBCONN3(Dbconn.Odbcconn, Dbconn.connectionstring);
            Dbconn5 = new DBCONN5(Dbconn.Odbcconn);
            // Ten empty slots, two per search row: the from entry at 2r and the to entry at 2r+1,
            // so row 2 uses slots 4 and 5.
            data1 = new string[] { "", "", "", "", "", "", "", "", "", "" };
            ds = new DataSet("config");
            dsss = new DataSet("sum");
            // A config.xml that cannot be read is reported, and construction goes on with an empty
            // ds; ColumnGetVisible then finds no table for the report.
            try
            {
                ds.ReadXml(Application.StartupPath + "\\config.xml");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
            // The range runs from the first of the main form's month to the main form's date, so
            // the 17th gives the 1st to the 17th.
            DateTime today = Main.Datetimepicker.DateTime;
            Datetime_start.DateTime = new DateTime(today.Year, today.Month, 1);
            Datetime_end.DateTime = today;
            Panel_01.Hide(); Panel_02.Hide(); Panel_03.Hide(); Panel_11.Hide(); Panel_12.Hide(); Panel_21.Hide(); Panel_22.Hide();
            Panel_31.Hide(); Panel_32.Hide(); Panel_41.Hide(); Panel_42.Hide();
            xml_load();
            Setting_form();
        }

        /// <summary>
        /// Opens another report, as a linked window of the main form.
        /// </summary>
        public void diagram_show(string names, string date, string text, string data)
        {
            // The linked window is opened by the main form, not by this one, with the names, date,
            // text and data passed through unchanged.
            Main.diagram_show_link(names, date, text, data);
        }

        /// <summary>
        /// The setup of each report: its permission group, the search rows it shows and the picker
        /// each row opens. The 14 reports with their own setup method go there.
        /// </summary>
        private void setting(string name)
        {
            // Reports without their own method pass report_diagram a group, a five-character where
            // string with one digit per search row, an icon code and the kind of each row in
            // order. A '1' wires that row's picker events, and in these cases a '2' marks a row
            // whose items come from options, into the Combobox with the same number. Names with no
            // case here get no setup.
            switch (name)
            {
                case "어음발생명세서": case "어음만기일명세서": bill_period(type); return;
                case "매출명세서": sell_diagram(type); return;
                case "매출처원장_A": case "매출처원장_B": sell_office_diagram(type); return;
                case "수금명세서": right_diagram(type); return;
                case "수금현황": right_result_diagram(type); return;
                case "매입명세서": buy_diagram(type); return;
                case "매입처원장": buy_office_diagram(type); return;
                case "지급명세서": give_price_diagram(type); return;
                case "지급현황": give_result_diagram(type); return;
                case "상품단가표": products_price_diagram(type); return;
                case "비용수익명세서": earning_diagram(type); return;
                case "비용수익현황": earning_result_diagram(type); return;
                case "현금명세서": cash_diagram(type); return;
                case "거래처별매출현황": case "업체별매출집계표": case "거래처별마진표":
                    // These three names share one setup, but each runs its own fill in
                    // Button_1_search_Click.
                    report_diagram("매입/매출", "31000", "032", "일자", "거래처매출"); return;
                case "거래처별매입현황": case "업체별매입집계표":
                    report_diagram("매입/매출", "31000", "033", "일자", "거래처매입"); return;
                case "상품별매출현황": case "상품별매입현황": case "상품별매출집계표": case "상품별매입집계표": case "입장권판매현황":
                    report_diagram("매입/매출", "31000", "038", "일자", "상품"); return;
                // Seven names share one setup with a 거래처입출 row, whose quick list passes 입출 as its
                // filter.
                case "매입매출명세서": case "매입매출원장": case "매입매출장_일별": case "매입매출장_거래처별": case "세금계산서발행대장": case "거래처원장": case "거래처원장_상세":
                    report_diagram("매입/매출", "31000", "091", "일자", "거래처입출"); return;
                case "매입매출명세서_상세":
                    report_diagram("매입/매출", "31100", "091", "일자", "거래처입출", "상품"); return;
                case "업체별매출집계표_상세":
                    report_diagram("매입/매출", "31100", "032", "일자", "거래처매출", "상품"); return;
                case "업체별매입집계표_상세":
                    report_diagram("매입/매출", "31100", "033", "일자", "거래처매입", "상품"); return;
                case "상품별매출집계표_상세":
                    report_diagram("매입/매출", "31100", "038", "일자", "상품", "거래처매출"); return;
                case "상품별매입집계표_상세":
                    report_diagram("매입/매출", "31100", "038", "일자", "상품", "거래처매입"); return;
                case "업체별상품단가표":
                    // These two start with picker rows instead of 일자, so a link fills row 0 and
                    // its first picker row is row 0.
                    report_diagram("매입/매출", "11000", "038", "거래처매출", "상품"); return;
                case "상품별업체단가표":
                    report_diagram("매입/매출", "11000", "038", "상품", "거래처매출"); return;
                case "사원별영업현황":
                    report_diagram("매입/매출", "31000", "032", "일자", "사원"); return;
                case "사원별거래처영업현황": case "담당별업체매출수금현황":
                    report_diagram("매입/매출", "31100", "032", "일자", "사원", "거래처매출"); return;
                case "운송비명세서":
                    report_diagram("매입/매출", "31100", "032", "일자", "거래처매출", "사원"); return;
                case "입고명세서":
                    report_diagram("매입/매출", "31110", "033", "일자", "거래처매입", "상품", "사원"); return;
                case "출고명세서":
                    report_diagram("매입/매출", "31110", "032", "일자", "거래처매출", "상품", "사원"); return;
                case "입출고명세서":
                    report_diagram("매입/매출", "31112", "038", "일자", "거래처입출", "상품", "사원", "옵션");
                    // The option sits on row 4, matching the '2' in the fifth place of where; the
                    // first item, 전체, starts selected.
                    options(Combobox_4, "전체", "신규/추가/폐기", "신규폐기", "신규/추가", "신규", "추가", "폐기", "추가폐기", "일반매입", "매입반품");
                    return;
                case "품목별입출고명세서":
                    // The empty names leave rows 2 and 3 without a kind, so the option still lands
                    // on row 4, and typing in those rows shows no quick list.
                    report_diagram("매입/매출", "31002", "038", "일자", "상품", "", "", "옵션");
                    options(Combobox_4, "전체", "신규/추가/폐기", "신규폐기", "신규/추가", "신규", "추가", "폐기", "추가폐기", "일반매입", "매입반품");
                    return;
                case "입고현황": case "출고현황": case "입출고현황":
                    report_diagram("매입/매출", "31200", "038", "일자", "상품", "옵션");
                    // Here the option is on row 2, matching the third digit of where, so it goes
                    // to Combobox_2.
                    options(Combobox_2, "전체", "신규/추가/폐기", "신규폐기", "신규/추가", "신규", "추가", "폐기", "추가폐기", "일반매입", "매입반품");
                    return;
                case "재고현황":
                    // linker is set before report_diagram, so a linked search that report_diagram
                    // runs already opens the detail report on double-click.
                    linker = 5;
                    report_diagram("매입/매출", "31200", "038", "일자", "상품", "재고상태별");
                    // The stock filter starts at showing all products; the other four narrow the
                    // list to no stock, some stock, changed stock or below the proper stock level.
                    options(Combobox_2, "모든 상품을 표시", "재고가 없는 상품만 표시", "재고가 있는 상품만 표시", "재고에 변동이 있는 상품만 표시", "적정재고 미만의 상품만 표시");
                    return;
                case "종합전표현황":
                    report_diagram("매입/매출", "31200", "091", "일자", "거래처입출", "거래구분");
                    options(Combobox_2, "전체", "매입", "매출", "수금", "지급");
                    return;
                case "세금계산서합계표":
                    report_diagram("매입/매출", "32200", "091", "일자", "거래구분", "세액처리");
                    // Both option rows start at their first item: 매입 and 일반.
                    options(Combobox_1, "매입", "매출");
                    options(Combobox_2, "일반", "영세율");
                    return;
                case "거래처별미수미지급현황": case "미수미지급집계표":
                    // The two names share a setup; only 미수미지급집계표 switches double-click to the
                    // detail report.
                    if (name == "미수미지급집계표") linker = 5;
                    report_diagram("수금/지급", "31200", "043", "일자", "거래처입출", "업체표시");
                    // The 업체표시 row chooses between all customers and only those with a balance,
                    // and all is the default.
                    options(Combobox_2, "모든 업체 표시", "잔액이 있는 업체만 표시");
                    return;
                case "받을어음명세서":
                    report_diagram("어음", "31000", "070", "일자", "거래처매출"); return;
                case "지급어음명세서":
                    report_diagram("어음", "31000", "070", "일자", "거래처매입"); return;
                case "은행계좌명세서": case "은행수수료명세서":
                    // Account reports search on a 계좌 row; among them only 은행계좌잔고현황 switches
                    // double-click to the detail report.
                    report_diagram("입출금", "31000", "061", "일자", "계좌"); return;
                case "은행계좌잔고현황":
                    linker = 5;
                    report_diagram("입출금", "31000", "061", "일자", "계좌"); return;
                case "매출카드명세서":
                    report_diagram("입출금", "31000", "061", "일자", "카드"); return;
                case "채권채무명세서": case "채권채무현황":
                    // A 채권채무그룹 row gets no quick list, since quick_search has no case for that
                    // kind.
                    report_diagram("입출금", "31000", "077", "일자", "채권채무그룹"); return;
            }
        }

        /// <summary>
        /// The setup the reports without their own method share: each named row gets its picker
        /// and list events, and in link mode the linked entry fills the first picker row, or the
        /// row of its kind, before the search runs.
        /// </summary>
        private void report_diagram(string group, string where, string icon, params string[] names)
        {
            try
            {
                this.group = group;
                this.icon = icon;
                Fill_listview();
                // where_name always has five entries, padded with empty kinds, so quick_search can
                // index any row; more than five names makes CopyTo throw, and the catch below
                // reports it.
                where_name = new string[] { "", "", "", "", "" };
                names.CopyTo(where_name, 0);
                // Digits and rows match by position, so where[2] belongs to row 2, Textbox_21 and
                // Textbox_22; any digit other than '1' is read only by Setting_where.
                if (where[0] == '1') event_01();
                if (where[1] == '1') event_11();
                if (where[2] == '1') event_21();
                if (where[3] == '1') event_31();
                if (where[4] == '1') event_41();
                Setting_where(where);
                if (link == true)
                {
                    // A link widens the range one month back, so a start on the 1st becomes the
                    // 1st of the previous month.
                    Datetime_start.DateTime = Datetime_start.DateTime.AddMonths(-1);
                    // Row 0 is used when the first row is a picker; otherwise row 1 is used, since
                    // in these setups the first row is then 일자.
                    int row = where[0] == '1' ? 0 : 1;
                    // A linked product goes to the product row when the report has one elsewhere.
                    if (data != null && data.Split(',').Length > 2)
                        row = Array.IndexOf(where_name, "상품") < 0 ? row : Array.IndexOf(where_name, "상품");
                    // Both ends get the same entry, so the search covers only the linked one. For
                    // example, for 매입매출명세서_상세 (일자, 거래처입출, 상품), data with three comma fields goes
                    // to row 2, slots 4 and 5, while data with two fields stays on row 1, slots 2
                    // and 3.
                    data1[row * 2] = data1[row * 2 + 1] = data;
                    TextEdit[] boxes = { Textbox_01, Textbox_02, Textbox_11, Textbox_12, Textbox_21, Textbox_22, Textbox_31, Textbox_32, Textbox_41, Textbox_42 };
                    boxes[row * 2].Text = boxes[row * 2 + 1].Text = text;
                    // The buttons are enabled here and the search runs at once, still inside the
                    // window's Load, with the range just filled.
                    Button_1_search.Enabled = true;
                    Button_quick.Enabled = true;
                    Button_1_search_Click(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Any setup error, including one from the linked search above, is reported and
                // leaves the window open.
                exception(ex.ToString());
            }
        }

        private void options(ComboBoxEdit box, params string[] items)
        {
            // The first item becomes the default choice, so the order of items sets what a fresh
            // search uses.
            box.Properties.Items.Clear();
            box.Properties.Items.AddRange(items);
            box.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the fill of the report the window shows.
        /// </summary>
        private void Button_1_search_Click(object sender, EventArgs e)
        {
            // While the main form reports running, a search request is dropped, not queued; keys,
            // bar buttons and the quick button all pass through this check.
            if (Main.running)
                return;
            // Dispatch uses the report name alone, and a name with no case does nothing.
            switch (type_sub)
            {
                case "매출명세서": fill_sale_detail(); break;
                case "거래처별매출현황": fill_office_sale_sum(); break;
                case "상품별매출현황": fill_products_sale_sum(); break;
                case "매출처원장_A": fill_sale_office_detail(); break;
                case "매출처원장_B": fill_sale_office_detail_B(); break;
                case "매입명세서": fill_buy_detail(); break;
                case "거래처별매입현황": fill_office_buy_sum(); break;
                case "상품별매입현황": fill_products_buy_sum(); break;
                case "매입처원장": fill_buy_office_detail(); break;
                case "매입매출명세서": fill_buysale_detail(); break;
                case "매입매출원장": fill_buusale_total_detail(); break;
                case "매입매출장_일별": fill_buusale_date_detail(); break;
                case "매입매출장_거래처별": fill_buusale_office_detail(); break;
                case "상품단가표": fill_product_unit_price(); break;
                case "입고명세서": fill_product_in_price(); break;
                case "입고현황": fill_in_product_sum(); break;
                case "출고명세서": fill_product_output_price(); break;
                case "출고현황": fill_out_product_sum(); break;
                case "입출고명세서": fill_product_inout_price(); break;
                case "품목별입출고명세서": fill_product_inout_price_dt(); break;
                case "입출고현황": fill_prosuct_inout_sum(); break;
                case "수금명세서": fill_collect_price(); break;
                case "수금현황": fill_collector_price(); break;
                case "지급명세서": fill_payment_price(); break;
                case "지급현황": fill_paymentor_price(); break;
                case "거래처별미수미지급현황": fill_collect_payment_present(); break;
                case "미수미지급집계표": fill_nright_ngive_sum(); break;
                case "현금명세서": fill_cash_price(); break;
                case "은행계좌명세서": fill_bank_price(); break;
                case "은행계좌잔고현황": fill_bank_remain_price(); break;
                case "어음발생명세서": fill_bill_depart_price(); break;
                case "어음만기일명세서": fill_bill_expire_price(); break;
                case "받을어음명세서": fill_billcollect_office_price(); break;
                case "지급어음명세서": fill_billpayment_office_price(); break;
                case "사원별영업현황": fill_users_sale(); break;
                case "사원별거래처영업현황": fill_users_sale_right(); break;
                case "재고현황": fill_product_status(); break;
                case "거래처별마진표": fill_office_margin(); break;
                case "매출카드명세서": fill_card_statement(); break;
                case "비용수익명세서": fill_expense_earning(); break;
                case "비용수익현황": fill_expense_earning_total(); break;
                case "채권채무명세서": fill_bond_debt_statement(); break;
                case "채권채무현황": fill_bon_debt_total(); break;
                case "종합전표현황": fill_business_status(); break;
                case "운송비명세서": fill_detail_trans(); break;
                case "세금계산서합계표": fill_tax_sum(); break;
                case "세금계산서발행대장": fill_tax_list(); break;
                case "매입매출명세서_상세": fill_buysale_detail_detail(); break;
                case "은행수수료명세서": fill_charge(); break;
                case "담당별업체매출수금현황": fill_users_office_sale_right(); break;
                case "상품별매출집계표": fill_product_sale_sum(); break;
                case "상품별매출집계표_상세": fill_product_sale_sum2(); break;
                case "업체별매출집계표": fill_office_sale_sum2(); break;
                case "업체별매출집계표_상세": fill_office_sale_sum3(); break;
                case "업체별상품단가표": fill_office_product_price(); break;
                case "상품별업체단가표": fill_product_office_price(); break;
                case "거래처원장": fil_office_ledger(); break;
                case "거래처원장_상세": fil_office_ledger_detail(); break;
                case "상품별매입집계표_상세": fill_product_sale_sum3(); break;
                case "상품별매입집계표": fill_product_sale_total_sum(); break;
                case "업체별매입집계표_상세": fill_office_sale_total_sum_detail(); break;
                case "업체별매입집계표": fill_office_sale_total_sum(); break;
                case "입장권판매현황": fill_ticket(); break;
            }
        }

        /// <summary>
        /// Binds the query's table to the grid: grid column i shows the table's column i, in the
        /// order of the report's config rows.
        /// </summary>
        private void Fill_data()
        {
            // Columns match by index, not by name: grid column i takes the name of table column i,
            // so the query's column order must follow the config rows, and grid columns past the
            // table's end keep their old field.
            try
            {
                // A report that needs an entry (a ledger without its customer) gives no table: the grid empties.
                for (int i = 0; dt != null && i < gviewMain.Columns.Count && i < dt.Columns.Count; i++)
                    gviewMain.Columns[i].FieldName = dt.Columns[i].ColumnName;
                gridMain.DataSource = dt;
                // The config's column places are applied again after every bind.
                ColumnGetVisible();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Keeps the title and the ranges of the last fill for the print header. The twelve strings
        /// are six pairs: 거래처, 상품, 사원, 계좌, an option (name, value) and 카드.
        /// </summary>
        private void All_statement_dataset(string title, string o1, string o2, string p1, string p2, string u1, string u2, string b1, string b2, string option, string value, string c1, string c2)
        {
            // names and values pair by position, with pair i at values[2i] and values[2i+1]; the
            // option pair is its value with an empty second end, and an empty option name drops
            // it.
            string[] names = { "거래처", "상품", "사원", "계좌", option, "카드" };
            string[] values = { o1, o2, p1, p2, u1, u2, b1, b2, value, "", c1, c2 };
            statement_title = title;
            statement_header = Datetime_start.DateTime.ToString("yyyy-MM-dd") + " ~ " + Datetime_end.DateTime.ToString("yyyy-MM-dd");
            for (int i = 0; i < names.Length; i++)
            {
                // A pair is shown only when it has a name and at least one end. For example, 거래처 A
                // to A gives "거래처: A", 상품 X to Y gives "상품: X ~ Y", and an empty to end shows the
                // from end alone.
                if (names[i] == "" || (values[i * 2] == "" && values[i * 2 + 1] == ""))
                    continue;
                statement_header += "   " + names[i] + ": " + values[i * 2] + (values[i * 2 + 1] == "" || values[i * 2 + 1] == values[i * 2] ? "" : " ~ " + values[i * 2 + 1]);
            }
            // The on-screen title label gets the same title as the print.
            ucTitleLbl1.Bind_Text = title;
        }

        /// <summary>
        /// Opens the picker for the kind a search row names; {num, code, name, into}, with an
        /// empty num when nothing was picked.
        /// </summary>
        private string[] Search_button(string kind, string keyword)
        {
            // The dialog is disposed on return; a cancel, or OK without a select_num, leaves all
            // four strings empty.
            string[] rt = { "", "", "", "" };
            using (MULTISEARCH search = new MULTISEARCH(kind, keyword, Dbconn))
            {
                if (search.ShowDialog(this) == DialogResult.OK && search.select_num != null)
                {
                    rt[0] = search.select_num;
                    rt[1] = search.selectcode;
                    rt[2] = search.selectname;
                    rt[3] = search.selectinto;
                }
            }
            return rt;
        }

        /// <summary>
        /// One grid column of a report: its field, caption, width, alignment ("right" shows
        /// amounts with separators, decimals from the viewer: price, unit or none), and its place
        /// (-1 hides it).
        /// </summary>
        private GridColumn AddColumn(string strName, string strField, string strCaption, int intWidth, string strAlign, string visible, bool sort, string viewer)
        {
            GridColumn column = new GridColumn();
            // 굴림 9pt is set on cells and headers, and the UseFont and UseTextOptions flags make
            // these settings override the grid's defaults.
            column.AppearanceCell.Font = new Font("굴림", 9f);
            column.AppearanceHeader.Font = new Font("굴림", 9f);
            column.AppearanceCell.Options.UseFont = column.AppearanceCell.Options.UseTextOptions = column.AppearanceHeader.Options.UseFont = column.AppearanceHeader.Options.UseTextOptions = true;
            // Every column is read-only, can't take focus and has no filter; sorting is the only
            // optional behaviour.
            column.OptionsColumn.AllowEdit = column.OptionsColumn.AllowFocus = column.OptionsFilter.AllowAutoFilter = column.OptionsFilter.AllowFilter = false;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            // An alignment other than left, right or center leaves the cell at the grid's default.
            switch (strAlign)
            {
                case "left":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    break;
                case "right":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    break;
                case "center":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    break;
            }
            column.Caption = strCaption;
            column.FieldName = strField;
            column.Name = strName;
            column.Width = intWidth;
            // Tag carries the viewer to gviewMain_CustomColumnDisplayText, which passes it to
            // Dbconn.com to format the amount.
            column.Tag = viewer;
            column.OptionsColumn.AllowSort = sort ? DefaultBoolean.True : DefaultBoolean.False;
            // A sortable column is ordered by gviewMain_CustomColumnSort, so numbers sort by
            // value, not as text.
            if (sort)
                column.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // visible must be an integer string; anything else makes Convert.ToInt32 throw a
            // FormatException.
            column.VisibleIndex = Convert.ToInt32(visible);
            return column;
        }

        /// <summary>
        /// Applies the config's visible column: -1 hides, any other value is the column's place.
        /// </summary>
        private void ColumnGetVisible()
        {
            try
            {
                // The config table is named after the report, and its row i sets grid column i;
                // the loop stops at the shorter of the two. A missing table, from an unreadable
                // config.xml or an unknown name, makes Tables[type_sub] null, and the error is
                // reported, not thrown.
                for (int i = 0; i < ds.Tables[type_sub].Rows.Count && i < gviewMain.Columns.Count; i++)
                    gviewMain.Columns[i].VisibleIndex = Convert.ToInt32(ds.Tables[type_sub].Rows[i]["visible"].ToString());
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Prints the grid under the report title and the ranges of the last search; with preview
        /// set in probe.xml it shows the preview first.
        /// </summary>
        private void print_go()
        {
            try
            {
                // The header is rebuilt on every print from the fields set by the last
                // All_statement_dataset, so it shows the ranges of the last fill, not the boxes'
                // current text.
                printLink.Component = gridMain;
                printLink.PrintingSystem = printProduct;
                // The three strings fill the header's left, middle and right cells: the title, a
                // blank and the ranges.
                printLink.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
                    new DevExpress.XtraPrinting.PageHeaderArea(new string[] { statement_title, "", statement_header }, new Font("굴림", 9f), DevExpress.XtraPrinting.BrickAlignment.Near), null);
                // The document is built from the grid's current rows before it is previewed or
                // printed.
                printLink.CreateDocument(printProduct);
                if (preview)
                    printProduct.ShowPreviewDialog();
                else
                    printProduct.Print();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void exception(string ee)
        {
            // Every error on this form goes to the connection's exception handler, and none is
            // rethrown.
            Dbconn.exception(ee);
        }

        /// <summary>
        /// The setup runs once the window opens, after a link has set text, date and data.
        /// </summary>
        private void DIAGRAM_Load(object sender, EventArgs e)
        {
            // first is cleared after the first Load, so the setup, and any linked search inside
            // it, runs only once per window.
            if (first)
                setting(type_sub);
            set_icon();
            style(this);
            first = false;
        }

        private void DIAGRAM_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 and Ctrl+F take the same path as the search button, so the running check applies
            // to them too.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F5 || (e.Control && e.KeyCode == Keys.F))
                Button_1_search_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.P)
                print_go();
        }

        private void Button_quick_Click(object sender, EventArgs e)
        {
            Button_1_search_Click(sender, e);
        }

        private void Button_context_search_Click(object sender, EventArgs e)
        {
            // The search panel is hidden while the context button is checked.
            panel1.Visible = !btnContextSearch.Checked;
        }

        private void Datetime_start_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Datetime_end.Focus();
        }

        private void BarButtonPreview_ItemClick(object sender, ItemClickEventArgs e) { print_go(); }
        private void BarButtonReflash_ItemClick(object sender, ItemClickEventArgs e) { Button_1_search_Click(sender, e); }
        /// <summary>
        /// Trace takes the double-click path, so where it leads depends on linker.
        /// </summary>
        private void BarButtonTrace_ItemClick(object sender, ItemClickEventArgs e) { Listview_DoubleClick(sender, e); }
        private void BarButtonView_ItemClick(object sender, ItemClickEventArgs e) { popupView.ShowPopup(Control.MousePosition); }
        private void BarButtonWidth_ItemClick(object sender, ItemClickEventArgs e) { gviewMain.BestFitColumns(); }

        /// <summary>
        /// Total and carry-over rows (no slip behind them) are shown in bold.
        /// </summary>
        private void gviewMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Rows of a table without a keyindex column are never bold; the appearance font may be
            // null, and then the form's font is the base.
            DataRow row = gviewMain.GetDataRow(e.RowHandle);
            if (row != null && row.Table.Columns.Contains("keyindex") && (row["keyindex"].ToString() == "" || row["keyindex"].ToString() == "-1"))
                e.Appearance.Font = new Font(e.Appearance.Font ?? Font, FontStyle.Bold);
        }

        private void gviewMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) { }

        private void gviewMain_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Both values are compared as numbers once commas are stripped, so "1,200" sorts after
            // "300"; if either value is not a number, both are compared as ordinal text.
            decimal a, b;
            if (decimal.TryParse(Convert.ToString(e.Value1).Replace(",", ""), out a) && decimal.TryParse(Convert.ToString(e.Value2).Replace(",", ""), out b))
                e.Result = a.CompareTo(b);
            else
                e.Result = string.Compare(Convert.ToString(e.Value1), Convert.ToString(e.Value2), StringComparison.Ordinal);
            // Handled keeps the grid from replacing this result with its own comparison.
            e.Handled = true;
        }

        /// <summary>
        /// Amount columns (viewer other than data) show with separators and the office's decimals.
        /// </summary>
        private void gviewMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Null or empty cells, and columns whose caption is_float rejects, keep the grid's own
            // text.
            if (e.Column == null || e.Value == null || e.Value.ToString() == "" || !is_float(e.Column.Caption))
                return;
            e.DisplayText = Dbconn.com(e.Value.ToString(), true, Convert.ToString(e.Column.Tag));
        }

        private void gridMain_LocationChanged(object sender, EventArgs e) { }

        #region quick search lists
        /// <summary>
        /// Typing in a range box lists the matching entries of its row's kind below it; Down moves
        /// into the list.
        /// </summary>
        private void quick_search(TextEdit box, ListBox list, int row, KeyEventArgs e)
        {
            try
            {
                // Down moves into a visible list that has items and selects its first item,
                // without rebuilding the list.
                if (e.KeyCode == Keys.Down && list.Visible && list.Items.Count > 0)
                {
                    list.Focus();
                    list.SelectedIndex = 0;
                    return;
                }
                // Enter, Tab and Up never search again, so the shown list and quick_code stay in
                // step.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Up)
                    return;
                // Every other key rebuilds the list from the whole box text, and an empty box
                // hides it.
                list.Items.Clear();
                if (box.Text.Trim() == "")
                {
                    list.Visible = false;
                    return;
                }
                // Both boxes of a row search the same kind, taken from where_name by row, not by
                // slot.
                string kind = where_name[row];
                DataTable found;
                // Customer kinds pass the two characters after 거래처 as a filter, so 거래처매출 gives 매출;
                // a row of any kind not listed here, such as 일자 or 옵션, gets no list.
                if (kind.StartsWith("거래"))
                    found = Dbconn.quick_search_office(box.Text, kind.Length > 3 ? kind.Substring(3, 2) : "");
                else if (kind == "상품")
                    found = Dbconn.quick_search_product(box.Text);
                else if (kind == "사원")
                    found = Dbconn.quick_search_user(box.Text);
                else if (kind == "계좌")
                    found = Dbconn.quick_search_bank(box.Text);
                else if (kind == "카드")
                    found = Dbconn.quick_search_card(box.Text);
                else
                    return;
                // quick_code and the list items are filled together, so the code of item i is
                // quick_code[i]; a result without a code column uses its first column.
                quick_code = new string[found.Rows.Count];
                for (int i = 0; i < found.Rows.Count; i++)
                {
                    quick_code[i] = found.Columns.Contains("code") ? found.Rows[i]["code"].ToString() : found.Rows[i][0].ToString();
                    list.Items.Add(found.Rows[i]["name"].ToString());
                }
                list.Visible = true;
                // The list is brought to the front so it draws over the controls below the box.
                list.BringToFront();
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// A pick from a quick list (Enter or click) stores "code,name" in the box's slot; the
        /// "from" end fills an empty "to" end too.
        /// </summary>
        private void quick_pick(ListBox list, int slot)
        {
            // An index outside quick_code picks nothing.
            if (list.SelectedIndex < 0 || list.SelectedIndex >= quick_code.Length)
                return;
            TextEdit[] boxes = { Textbox_01, Textbox_02, Textbox_11, Textbox_12, Textbox_21, Textbox_22, Textbox_31, Textbox_32, Textbox_41, Textbox_42 };
            // The slot gets the code and the name joined by a comma, while the box shows only the
            // name.
            string value = quick_code[list.SelectedIndex] + "," + list.SelectedItem.ToString();
            data1[slot] = value;
            boxes[slot].Text = list.SelectedItem.ToString();
            // An even slot is a from end, and a pick there also fills an empty to end, so one pick
            // searches a single entry. For example, a pick at slot 2 with slot 3 empty stores the
            // same value in both and shows it in Textbox_11 and Textbox_12; a to end that is
            // already set is kept.
            if (slot % 2 == 0 && data1[slot + 1] == "")
            {
                data1[slot + 1] = value;
                boxes[slot + 1].Text = list.SelectedItem.ToString();
            }
            list.Visible = false;
            // After a from pick, focus goes to the to box of the same row.
            if (slot % 2 == 0)
                boxes[slot + 1].Focus();
        }

        private void list_key(ListBox list, int slot, KeyEventArgs e)
        {
            // Enter picks the selected item into the slot that belongs to this list's box.
            if (e.KeyCode == Keys.Return)
                quick_pick(list, slot);
        }

        /// <summary>
        /// Clearing a range box clears its slot, so the search runs without that end.
        /// </summary>
        private void box_leave(TextEdit box, ListBox list, int slot)
        {
            // A box left with text keeps its slot as it was; only a pick changes a slot, and only
            // an emptied box clears one.
            if (box.Text.Trim() == "")
                data1[slot] = "";
            // The list stays visible while focus has moved into it, as Down from the box does.
            if (!list.Focused)
                list.Visible = false;
        }

        /// <summary>
        /// KeyUp passes the row, 0 to 4, since both boxes of a row search one kind.
        /// </summary>
        private void Textbox_01_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_01, Listbox_01, 0, e); }
        private void Textbox_02_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_02, Listbox_02, 0, e); }
        private void Textbox_11_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_11, Listbox_11, 1, e); }
        private void Textbox_12_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_12, Listbox_12, 1, e); }
        private void Textbox_21_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_21, Listbox_21, 2, e); }
        private void Textbox_22_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_22, Listbox_22, 2, e); }
        private void Textbox_31_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_31, Listbox_31, 3, e); }
        private void Textbox_32_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_32, Listbox_32, 3, e); }
        private void Textbox_41_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_41, Listbox_41, 4, e); }
        private void Textbox_42_KeyUp(object sender, KeyEventArgs e) { quick_search(Textbox_42, Listbox_42, 4, e); }

        /// <summary>
        /// Leave passes the slot, 0 to 9: the from box at 2r and the to box at 2r+1.
        /// </summary>
        private void Textbox_01_Leave(object sender, EventArgs e) { box_leave(Textbox_01, Listbox_01, 0); }
        private void Textbox_02_Leave(object sender, EventArgs e) { box_leave(Textbox_02, Listbox_02, 1); }
        private void Textbox_11_Leave(object sender, EventArgs e) { box_leave(Textbox_11, Listbox_11, 2); }
        private void Textbox_12_Leave(object sender, EventArgs e) { box_leave(Textbox_12, Listbox_12, 3); }
        private void Textbox_21_Leave(object sender, EventArgs e) { box_leave(Textbox_21, Listbox_21, 4); }
        private void Textbox_22_Leave(object sender, EventArgs e) { box_leave(Textbox_22, Listbox_22, 5); }
        private void Textbox_31_Leave(object sender, EventArgs e) { box_leave(Textbox_31, Listbox_31, 6); }
        private void Textbox_32_Leave(object sender, EventArgs e) { box_leave(Textbox_32, Listbox_32, 7); }
        private void Textbox_41_Leave(object sender, EventArgs e) { box_leave(Textbox_41, Listbox_41, 8); }
        private void Textbox_42_Leave(object sender, EventArgs e) { box_leave(Textbox_42, Listbox_42, 9); }

        /// <summary>
        /// Leaving a list only hides it and picks nothing.
        /// </summary>
        private void Listbox_01_Leave(object sender, EventArgs e) { Listbox_01.Visible = false; }
        private void Listbox_02_Leave(object sender, EventArgs e) { Listbox_02.Visible = false; }
        private void Listbox_11_Leave(object sender, EventArgs e) { Listbox_11.Visible = false; }
        private void Listbox_12_Leave(object sender, EventArgs e) { Listbox_12.Visible = false; }
        private void Listbox_21_Leave(object sender, EventArgs e) { Listbox_21.Visible = false; }
        private void Listbox_22_Leave(object sender, EventArgs e) { Listbox_22.Visible = false; }
        private void Listbox_31_Leave(object sender, EventArgs e) { Listbox_31.Visible = false; }
        private void Listbox_32_Leave(object sender, EventArgs e) { Listbox_32.Visible = false; }
        private void Listbox_41_Leave(object sender, EventArgs e) { Listbox_41.Visible = false; }
        private void Listbox_42_Leave(object sender, EventArgs e) { Listbox_42.Visible = false; }

        /// <summary>
        /// These lists pass the same slot their box passes on Leave.
        /// </summary>
        private void Listbox_02_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_02, 1, e); }
        private void Listbox_11_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_11, 2, e); }
        private void Listbox_12_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_12, 3, e); }
        private void Listbox_21_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_21, 4, e); }
        private void Listbox_22_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_22, 5, e); }
        private void Listbox_31_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_31, 6, e); }
        private void Listbox_32_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_32, 7, e); }
        private void Listbox_41_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_41, 8, e); }
        private void Listbox_42_KeyUp(object sender, KeyEventArgs e) { list_key(Listbox_42, 9, e); }

        /// <summary>
        /// A mouse release picks whichever item is selected at that moment.
        /// </summary>
        private void Listbox_02_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_02, 1); }
        private void Listbox_11_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_11, 2); }
        private void Listbox_12_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_12, 3); }
        private void Listbox_21_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_21, 4); }
        private void Listbox_22_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_22, 5); }
        private void Listbox_31_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_31, 6); }
        private void Listbox_32_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_32, 7); }
        private void Listbox_41_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_41, 8); }
        private void Listbox_42_MouseUp(object sender, MouseEventArgs e) { quick_pick(Listbox_42, 9); }

        /// <summary>
        /// Moving through a list shows the item's name in its box but stores nothing in data1; only
        /// quick_pick writes the slot.
        /// </summary>
        private void Listbox_02_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_02.SelectedIndex != -1) Textbox_02.Text = Listbox_02.SelectedItem.ToString(); }
        private void Listbox_11_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_11.SelectedIndex != -1) Textbox_11.Text = Listbox_11.SelectedItem.ToString(); }
        private void Listbox_12_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_12.SelectedIndex != -1) Textbox_12.Text = Listbox_12.SelectedItem.ToString(); }
        private void Listbox_21_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_21.SelectedIndex != -1) Textbox_21.Text = Listbox_21.SelectedItem.ToString(); }
        private void Listbox_22_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_22.SelectedIndex != -1) Textbox_22.Text = Listbox_22.SelectedItem.ToString(); }
        private void Listbox_31_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_31.SelectedIndex != -1) Textbox_31.Text = Listbox_31.SelectedItem.ToString(); }
        private void Listbox_32_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_32.SelectedIndex != -1) Textbox_32.Text = Listbox_32.SelectedItem.ToString(); }
        private void Listbox_41_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_41.SelectedIndex != -1) Textbox_41.Text = Listbox_41.SelectedItem.ToString(); }
        private void Listbox_42_SelectedValueChanged(object sender, EventArgs e) { if (Listbox_42.SelectedIndex != -1) Textbox_42.Text = Listbox_42.SelectedItem.ToString(); }
        #endregion
    }
}
