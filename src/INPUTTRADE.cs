/*
 * Builds and fills a DevExpress form for entering or reopening a trade slip, with products in a
 * grid and payment lines in a list view. The constructor reads config.xml into ds and rewrites the
 * 견적 and 발주 prefixes of type to 매출 and 매입 slip names. It then runs default_setting, which sets the
 * tax combo and binds the empty Dt_product table to the grid, and Loading_form, which sizes grid
 * columns from the config table named after the type prefix. Opening an existing slip is a later
 * call to update_setting. That call reads a header array from Dbconn, then product rows and, for
 * trades, payment rows. It keeps keyindex and Dbconn.keyindex in step, and -1 in both marks a slip
 * that will be saved as new.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;
namespace selvalin
{
    public partial class INPUTTRADE : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copied from Dbconn.dot in default_setting.
        /// </summary>
        private int dot;
        private string id;
        private string group;
        public bool updating;
        /// <summary>
        /// Created empty in the constructor.
        /// </summary>
        private System.Collections.ArrayList del_call;
        private double baamount;
        private int tax_out;
        private int tran_out;
        private long office_price_in;
        private long office_price_out;
        private long olimit_price;
        public int u_num;
        public int u_pro; public int p_num; public int p_pro;
        private long order_num;
        private System.ComponentModel.IContainer components;
        public string type;
        /// <summary>
        /// Key of the slip being edited, or -1 for a new slip. It starts at -1 in the constructor,
        /// is set by update_setting, and is reset to -1 when an order is loaded or a slip is
        /// copied.
        /// </summary>
        private long keyindex;
        private int lang;
        private int show_stock;
        private string[] check;
        private bool tranpreview;
        private bool taxpreview;
        private bool keyup_block;
        private bool tran_check;
        /// <summary>
        /// Initialised to true here.
        /// </summary>
        private bool block_double = true;
        private bool tax_print = true;
        private bool load_office = true;
        private string tax_number = "";
        public bool form_exit = true;
        /// <summary>
        /// Initialised to 13 here.
        /// </summary>
        private int tax_count = 13;
        private string username = "";
        private string user_num = "";
        private string officename = "";
        /// <summary>
        /// Starts as "0" in the constructor and is replaced by the office key from the header array
        /// when a slip is loaded.
        /// </summary>
        private string office_num = "";
        /// <summary>
        /// Filled from header slot 13 only when a trade slip is loaded.
        /// </summary>
        public string memo_text = "";
        /// <summary>
        /// Filled from header slot 14 only when a trade slip is loaded.
        /// </summary>
        public string one_memo = "";
        private string price;
        private int[] quick_num;
        private bool message_price = true;
        private bool message_unit = true;
        private bool auto_card_amount  = true;
        public bool add_data = true;
        /// <summary>
        /// Initialised to true and turned off by update_setting while a saved slip is loaded.
        /// </summary>
        private DataSet Ds_data;
        private DataTable Dt_users, Dt_datas, Dt_datas1;
        private DataTable Dt_other;
        /// <summary>
        /// Grid data source built in default_setting. Every column is added without a type, so
        /// every value is held as a string.
        /// </summary>
        private DataTable Dt_product;
        private DataTable Dt_transub;
        private string strKeyLog = "";
        private DataTable dt_tax;
        private DataTable dt_config;
        private System.Xml.XmlTextReader tr;
        private ADDPRODUCT Addproduct;
        private INPUTAMOUNT Inputamount;
        /// <summary>
        /// The config.xml contents. Loading_form reads grid layout tables from it by names such as
        /// 매출전표 or 매입전표.
        /// </summary>
        private DataSet ds;
        private MAIN Main;
        private DataSet decide_dataset;
        /// <summary>
        /// Rows in this table have their num column blanked when a slip is copied.
        /// </summary>
        private DataTable decide_datatable;
        private INPUTMEMO inputmemo;

        private DataTable dt;
        private DBCONN Dbconn;
        public String serial;
        private string relation_name;
        private string input_ok;

        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private ComboBoxEdit Combobox_bamount;
        private SimpleButton Button_search_office;
        private SimpleButton Button_search_user;
        private TextEdit Textbox_user;
        private TextEdit Textbox_office;
        private LabelControl label13;
        private LabelControl label16;
        private LabelControl label18;
        private LabelControl label20;
        private LabelControl label22;
        private LabelControl label24;
        private LabelControl label26;
        private LabelControl label28;
        private LabelControl label30;
        private LabelControl label31;
        private TextEdit Textbox_betc_price;
        private ListView Listview_acount;
        private SimpleButton Button_save;
        private SimpleButton Button_cancel;
        private LabelControl label9;
        private LabelControl label19;
        private LabelControl label23;
        private LabelControl label27;
        private TextEdit Textbox_card_price;
        private ContextMenu Contexmenu_acount;
        private ContextMenu Contexmenu_input;
        private MenuItem Item_acount_input;
        private MenuItem Item_acount_fix;
        private MenuItem Item_acount_remove;
        private MenuItem Item_money;
        private MenuItem Item_bank;
        private MenuItem Item_um;
        private MenuItem Item_card;
        private DateEdit dateTimePicker1;
        private ImageList imageList1;
        private ContextMenu Contextmenu_relation;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private TextEdit Textbox_baamount;
        private LabelControl label40;
        private SimpleButton Button_savego;
        private ListBox Listbox_office;
        private ListBox Listbox_user;
        private SimpleButton Link_card;
        private SimpleButton Link_bill;
        private SimpleButton Link_bank;
        private SimpleButton Link_cash;
        private SimpleButton Link_del;
        private SimpleButton Link_add;
        private TextEdit Textbox_obacode;
        private TextEdit Textbox_sale_price;
        private LabelControl Textbox_amount;
        private LabelControl Textbox_bsupply_price;
        private SimpleButton Link_tran1;
        private SimpleButton Link_tran2;
        private SimpleButton Link_tax;
        private PanelControl panel1;
        private PanelControl panel3;
        private LabelControl label35;
        private LabelControl label36;
        private LabelControl Label_obarcode;
        private TextEdit Textbox_pbacode;
        private LabelControl Label_pbarcode;
        private MenuItem menuItem6;
        private MenuItem menuItem7;
        private MenuItem menuItem8;
        private MenuItem menuItem9;
        private LabelControl label61;
        private TextEdit Textbox_charge_price;
        private SimpleButton Link_discount;
        private LabelControl Label_product;
        private LabelControl label63;
        private PanelControl Panel_wait;
        private TableLayoutPanel tableLayoutPanel1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private PanelControl panelControl4;
        private PanelControl panelControl5;
        private PanelControl panelControl6;
        private PanelControl panelControl7;
        private PanelControl panelControl8;
        private PanelControl panelControl9;
        private SimpleButton Link_memo;
        private SimpleButton Link_fix;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMain;
        private DevExpress.XtraGrid.Columns.GridColumn columnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn columnVender;
        private DevExpress.XtraGrid.Columns.GridColumn columnUser;
        private DevExpress.XtraGrid.Columns.GridColumn columnTrade;
        private DevExpress.XtraGrid.Columns.GridColumn columnPrice;
        private DevExpress.XtraGrid.Columns.GridColumn columnMemo;
        private TableLayoutPanel tableLayoutPanel2;
        private PanelControl panelControl10;
        private PanelControl panelControl11;
        private PanelControl panelControl12;
        private PanelControl panelControl13;
        private TextEdit Textbox_bproduct_price;
        private TextEdit Textbox_bprice;
        private TextEdit Textbox_bnright_price;
        private TextEdit Textbox_bright_price;
        private TextEdit Textbox_olimit_price;
        private TextEdit Textbox_ogive;
        private TextEdit Textbox_adabt;
        private TextEdit Textbox_ordate;
        private TextEdit Textbox_ophone;
        private TextEdit Textbox_ofax;
        private TextEdit Textbox_lastsale;
        private TextEdit Textbox_stock_price;
        private TextEdit Textbox_pnow_unit;
        private TextEdit Textbox_lastprice;
        private TextEdit Textbox_pright_unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gColumnMemo;
        private DevExpress.XtraGrid.Columns.GridColumn columnPnum;
        private ContextMenuStrip Contexmenu_product;
        private ToolStripMenuItem 새로운상품추가ToolStripMenuItem;
        private ToolStripMenuItem 선택된상품변경ToolStripMenuItem;
        private ToolStripMenuItem 선택된상품삭제ToolStripMenuItem;
        private SimpleButton btnRestore;
        private DevExpress.XtraPrinting.PrintingSystem printProduct;
        private DevExpress.XtraPrinting.PrintableComponentLink printLinkProduct;
        private selvalin.UC.ucTitleLbl ucTitleLbl1;
        private selvalin.UC.ucTitleLbl ucTitleLbl2;
        private PanelControl panelControl1;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label10;
        private selvalin.UC.ucTitleLbl ucTitleLbl3;
        private selvalin.UC.ucTitleLbl ucTitleLbl4;
        private selvalin.UC.ucTitleLbl ucTitleLbl5;
        private selvalin.UC.ucTitleLbl ucTitleLbl6;
        private selvalin.UC.ucTitleLbl ucTitleLbl7;
        private LinkLabel Link_relation;
        private ToolStripMenuItem Item_init;
        private ToolStripSeparator toolStripMenuItem2;

        /// <summary>
        /// Win32 SendMessage imported with int wParam and lParam.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        /// <summary>
        /// type selects purchase or sales behaviour by its first two characters, id and the group
        /// set below are used for the permission check, and Dbconn is kept for every database call.
        /// </summary>
        public INPUTTRADE(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            tran_check = false;
            // Layout stays suspended until ResumeLayout near the end of the try block. If an
            // exception skips that call, it is logged in the catch.
            this.SuspendLayout();
            this.InitializeComponent();
            base.ResizeRedraw = true;
            try
            {
                this.type = type;
                keyindex = -1;
                Main = mainform;
                // A new slip starts on the date shown in the main form's date picker.
                dateTimePicker1.DateTime = this.Main.Datetimepicker.DateTime;
                this.id = id;
                this.Dbconn = Dbconn;
                this.Dbconn.dbConnectionCheck(false);
                tranpreview = true; taxpreview = true;
                del_call = new ArrayList();
                // The memo mode is chosen before type is rewritten below, so a 발주 type still gets
                // mode 0 here even though it becomes a 매입 slip afterwards. A type shorter than two
                // characters makes Substring throw, which lands in the outer catch.
                if ((type.Substring(0, 2) == "매입") ||
                    (type.Substring(0, 2) == "발주"))
                {
                    inputmemo = new INPUTMEMO(this.Main.close, 0);
                }
                else
                {
                    inputmemo = new INPUTMEMO(this.Main.close, 1);
                }

                style(this);
                //설정불러오긱
                xml_loading();
                //환경설정파일
                ds = new DataSet("config");
                // If config.xml can't be read, a message is shown and Close is called. ds then has
                // no tables, so the Loading_form lookup below fails and is logged.
                try
                {
                    ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("환경설정 파일을 읽을수 없습니다.");
                    this.Close();
                }

                // Only the local this.type is rewritten, not the parameter. For example, 발주서
                // becomes 매입전표작성, so every later prefix check and the layout table name (매입전표)
                // treat it as a purchase slip.
                if (type.Substring(0, 2) == "견적")
                {
                    this.type = "매출전표작성";
                }
                else if (type.Substring(0, 2) == "발주")
                {
                    this.type = "매입전표작성";
                }

                //환경설정 세팅
                default_setting();

                // This fixed group, together with id and the rewritten type, is what can_open
                // passes to the permission check.
                group = "매입/매출";
                office_num = "0";
                user_num = "0";
                // This must run after ds is loaded and type is normalised, because the grid layout
                // table name comes from the type prefix.
                Loading_form();

                if (this.type.Substring(0, 2) == "매출")
                {
                    this.label3.Text = "매출대상거래처(&O):";
                    this.label16.Text = "매출액:";
                    SelvaLin_Common.Set_Form_Icon(this, "매출");
                }
                else if (this.type.Substring(0, 2) == "매입")
                {
                    this.Link_discount.Visible = false;
                    // Menu items 0 to 3 and 5 to 8 are relabelled for purchases, and item 4 is
                    // left as designed. Items 6 to 8 are hidden for every type a few lines below,
                    // so their new text is not seen.
                    this.Contextmenu_relation.MenuItems[0].Text = "최근 매입 현황";
                    this.Contextmenu_relation.MenuItems[1].Text = "매입처원장";
                    this.Contextmenu_relation.MenuItems[2].Text = "최근 지급 현황";
                    this.Contextmenu_relation.MenuItems[3].Text = "지급집계표";
                    this.Contextmenu_relation.MenuItems[5].Text = "상품단가표";
                    this.Contextmenu_relation.MenuItems[6].Text = "상품별 최종매입 내역";
                    this.Contextmenu_relation.MenuItems[7].Text = "업체별상품단가표";
                    this.Contextmenu_relation.MenuItems[8].Text = "상품별업체단가표";
                    ucTitleLbl2.Bind_Text = "구매하는 상품";
                    this.label3.Text = "매입대상거래처(&O):";
                    this.label4.Text = "매입담당사원(&U):";
                    this.label16.Text = "매입액:";
                    this.label2.Text = "매입일자:";
                    label19.Text = "최종매입 :";
                    ucTitleLbl4.Bind_Text = "기타비용(매입액제외)";
                    SelvaLin_Common.Set_Form_Icon(this, "매입");

                    // Purchase slips hide both Link_tran buttons, while sales slips keep them.
                    // update_setting enables them when a sales slip is loaded.
                    this.Link_tran1.Visible = false;
                    this.Link_tran2.Visible = false;
                }

                // The items of Contexmenu_input become a submenu under the first item of
                // Contexmenu_acount.
                this.Contexmenu_acount.MenuItems[0].MergeMenu(this.Contexmenu_input);
                
                this.Contextmenu_relation.MenuItems[6].Visible = false;
                this.Contextmenu_relation.MenuItems[7].Visible = false;
                this.Contextmenu_relation.MenuItems[8].Visible = false;
                this.ResumeLayout();
                // Focus is set only after layout resumes. Where barcodes are in use, the barcode
                // boxes are disabled and the date gets focus instead.
                SetFocus();
                this.Listbox_office.Visible = false;
                this.Listbox_user.Visible = false;
                // When show_stock is 1, the stock box and its label are hidden.
                if (show_stock == 1)
                {
                    this.Textbox_stock_price.Visible = false;
                    this.label63.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            

        }
        /// <summary>
        /// When Dbconn.barcode_use is true, both barcode entry boxes are disabled and the date
        /// picker gets focus. Otherwise the office barcode box is focused so scanning can start at
        /// once.
        /// </summary>
        private void SetFocus()
        {
            if (this.Dbconn.barcode_use)
            {
                Textbox_obacode.Enabled = false;
                Textbox_pbacode.Enabled = false;
                this.dateTimePicker1.Focus();
            }
            else
            {
                Textbox_obacode.Focus();
            }
        }
        
        //폼의 스타일 지정
        private void style(Control parent)
        {
            try
            {
                foreach (Control control in parent.Controls)
                {
                    Button b = control as Button; 
                    Label l = control as Label;
                    if (b != null)
                    {
                        if ((b.Name != "Button_search_office") &&
                            (b.Name != "Button_search_user") &&
                            (b.Name != "Button_fix") &&
                            (b.Name != "Button_del") &&
                            (b.Name != "Button_Input") &&
                            (b.Name != "button2") && (b.Name != "button3") &&
                            (b.Name != "button1"))
                        {
                            b.FlatStyle = FlatStyle.System;
                        }
                    }
                    else if (l != null)
                    {
                        if ((l.Name != "Label_obarcode" && l.Name != "Label_pbarcode")) l.ForeColor = Color.Black;
                        // A label name shorter than two characters makes Substring throw. The
                        // catch logs it, and that parent's remaining children are not styled.
                        if (l.Name.Substring(0, 2) != "el") l.FlatStyle = FlatStyle.System;
                    }
                    
                    // Recursion happens for every control, not only containers, so nested panels
                    // are covered.
                    style(control);
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }

        }

        /// <summary>
        /// The check uses the normalised type, so a form opened as 발주 is checked as 매입전표작성.
        /// </summary>
        public bool can_open()
        {
            try
            {
                // A true result from Dbconn.can_open means access is refused, so this returns
                // false. If the check throws, the error is logged and false is returned.
                if (Dbconn.can_open(id, group, type))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
                return false;
            }
            return true;
        }

       


        //설정된 칼럼 크기에 맞게 그리드 칼럼위치,크기 조절
        private void Loading_form()
        {
            try
            {
                // For example, type 매출전표작성 gives the table name 매출전표. A missing table or a column
                // without a Tag throws, and the error is logged, which stops the remaining
                // columns.
                string a = type.Substring(0, 2) + "전표";
                //그리드 설정 읽기


                for (int i = 0; i < gviewMain.Columns.Count; i++)
                {
                    for (int j = 0; j < ds.Tables[a].Rows.Count; j++)
                    {
                        if (ds.Tables[a].Rows[j]["item"].ToString() == gviewMain.Columns[i].Tag.ToString())
                        {
                            gviewMain.Columns[i].Width = Convert.ToInt32(ds.Tables[a].Rows[j]["width"].ToString());
                            // VisibleIndex sets the column order, and -1 hides the column.
                            gviewMain.Columns[i].VisibleIndex = Convert.ToInt32(ds.Tables[a].Rows[j]["visible"].ToString());
                            break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //환경셜정의 파일을 읽어서 데이터 처리
        private void default_setting()
        {
            try
            {
                dot = Dbconn.dot;


                // The order of these five items matters. update_setting stores the saved tax type
                // as a 1-based number and selects item number minus one.
                this.Combobox_bamount.Properties.Items.Clear();
                this.Combobox_bamount.Properties.Items.Add("부가세별도");
                this.Combobox_bamount.Properties.Items.Add("부가세포함");
                this.Combobox_bamount.Properties.Items.Add("면세율적용");
                this.Combobox_bamount.Properties.Items.Add("영세율적용");
                this.Combobox_bamount.Properties.Items.Add("부가세없음");
                
                // Any failure here, such as no config row or a non-numeric taxdefault, falls back
                // to the first item.
                try
                {
                    this.Combobox_bamount.SelectedIndex = Convert.ToInt32(dt_config.Rows[0]["taxdefault"].ToString());
                }
                catch
                {
                    this.Combobox_bamount.SelectedIndex = 0;
                }

                // For the third item onward, the VAT amount box is set to 0.
                if (Combobox_bamount.SelectedIndex > 1)
                {
                    this.Textbox_baamount.Text = "0";
                }

                Dt_product = new DataTable("product");
                Dt_product.Columns.Add("num");
                Dt_product.Columns.Add("pnum");
                Dt_product.Columns.Add("sub_type");
                Dt_product.Columns.Add("pname");
                Dt_product.Columns.Add("pstandard");
                Dt_product.Columns.Add("pdstandard");
                Dt_product.Columns.Add("punit");
                Dt_product.Columns.Add("unit");
                Dt_product.Columns.Add("stock_price");
                Dt_product.Columns.Add("supply_price");
                Dt_product.Columns.Add("tax_price");
                Dt_product.Columns.Add("pcode");
                Dt_product.Columns.Add("price_type");
                Dt_product.Columns.Add("memo");
                // The grid is bound to an empty table here, and slip loading later adds product
                // rows to it.
                this.gridMain.DataSource = Dt_product;

                //금액내역테이블 칼럼 설정
                this.Listview_acount.View = View.Details;
                this.Listview_acount.Columns.Clear();
                this.Listview_acount.Items.Clear();
                this.Listview_acount.Columns.Add("결제내용", 200, HorizontalAlignment.Left);
                this.Listview_acount.Columns.Add("대금", 130, HorizontalAlignment.Right);
                // The payment list columns must exist before this runs.
                decide_dataset_set();

                form_exit = true;
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        //불러오기라면 해당 전표 번호에 대한 데이타 세팅
        public void update_setting(long keyindex, bool jin, bool copy = false)
        {
            this.keyindex = keyindex;
            // Dbconn keeps its own copy of the key, so the two are always assigned together.
            Dbconn.keyindex = keyindex;
            try
            {
                // These flags are switched off for the whole load and are not switched back on
                // here.
                message_unit = false; message_price = false; add_data = false;
                string[] a;
                if (jin)
                {
                    a = Dbconn.Db_trade_first(keyindex);
                }
                else
                {
                    a = Dbconn.Db_order_first(keyindex);
                }

                // Header layout as read here: 0 date, 1 office key, 2 user key, 3 office name, 4
                // user name, 5 tax type, 6 sale price, 7 other cost. The VAT amount is in slot 8
                // for trades and slot 12 for orders, and slots 13 and 14 hold the trade memos.
                this.dateTimePicker1.DateTime = Convert.ToDateTime(a[0]);


                // The office and user blocks each have their own try, so a bad value in one is
                // logged and loading continues.
                try
                {
                    office_num = a[1];
                    officename = a[3];
                    Fill_office_data(office_num);
                    this.Textbox_office.Text = a[3];
                }
                catch (System.Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }

                try
                {
                    user_num = a[2];
                    username = a[4];
                    this.Textbox_user.Text = a[4];
                }
                catch (System.Exception ex)
                {
                    Dbconn.exception(ex.ToString());
                }
                if (jin)
                {
                    memo_text = a[13];
                    one_memo = a[14];
                    this.Textbox_baamount.Text = Dbconn.ConvertInt64(a[8]).ToString();
                }
                else
                {
                    this.Textbox_baamount.Text = Dbconn.ConvertInt64(a[12]).ToString();
                }

                // The stored tax type is 1-based. For example, a[5] of "2" selects index 1, the
                // second combo item.
                this.Combobox_bamount.SelectedIndex = Convert.ToInt32(a[5])-1;
                this.Textbox_sale_price.Text = Dbconn.ConvertInt64(a[6]).ToString();
                this.Textbox_betc_price.Text = Dbconn.ConvertInt64(a[7]).ToString();
                // Product rows are loaded before payment rows.
                update_setting_products(jin);
                if (jin)
                {
                    update_setting_call();
                }
                else
                {
                    // Here keyindex is the parameter, not the field, so order_num keeps the
                    // order's key while both the field and Dbconn.keyindex go to -1. Saving then
                    // creates a new trade slip instead of overwriting the order.
                    order_num = keyindex;
                    Dbconn.keyindex = -1;
                    this.keyindex = -1;
                }
                

                // When copying, both keys are cleared, the title is reset to a plain new-slip
                // title, and every num in decide_datatable is blanked, so saving inserts new rows.
                if (copy)
                {
                    Dbconn.keyindex = -1;
                    this.keyindex = -1;
                    this.Text = type.Substring(0, 2) + "전표작성";
                    foreach (DataRow dr in decide_datatable.Rows)
                    {
                        dr["num"] = "";
                    }
                }
                if (type.Substring(0, 2) == "매출")
                {
                    this.Link_tax.Enabled = true;
                    this.Link_tran1.Enabled = true;
                    this.Link_tran2.Enabled = true;
                }
                else
                {
                    this.Link_tax.Visible = true;
                }

                // Amounts are recalculated after every product and payment row is in place.
                fill_money("데이터채우기완료");
                form_exit = true;
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
            
        }

        /// <summary>
        /// This uses the field keyindex set by update_setting. For orders, the field and
        /// Dbconn.keyindex are reset to -1 right after the product rows are fetched.
        /// </summary>
        private void update_setting_products(bool jin)
        {
            try
            {
                //상품관련
                if (jin)
                {
                    dt = Dbconn.Db_trade_products(keyindex);
                }
                else
                {
                    dt = Dbconn.Db_order_products(keyindex);
                    keyindex = -1;
                    Dbconn.keyindex = -1;
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (jin)
                    {
                        // Columns 0 to 10 are passed in order, and column 4 is parsed as an int
                        // and converted with Convert_type2. A non-numeric value throws, and the
                        // error is logged, which stops the remaining rows.
                        List_add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(),
                            dt.Rows[i][3].ToString(), Convert_type2(Convert.ToInt32(dt.Rows[i][4].ToString())), dt.Rows[i][5].ToString(), dt.Rows[i][6].ToString(),
                            dt.Rows[i][7].ToString(), dt.Rows[i][8].ToString(), dt.Rows[i][9].ToString(), dt.Rows[i][10].ToString());
                    }
                    else
                    {
                        List_add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(),
                            dt.Rows[i][3].ToString(), Convert_type2(Convert.ToInt32(dt.Rows[i][4].ToString())), dt.Rows[i][5].ToString(), dt.Rows[i][6].ToString(),
                            dt.Rows[i][7].ToString(), dt.Rows[i][8].ToString(), dt.Rows[i][9].ToString(), dt.Rows[i][10].ToString());
                    }
                }
                // With at least one row, the first grid row is selected and its product details
                // are shown from row 0 of Dt_product.
                if (dt.Rows.Count != 0)
                {
                    gviewMain.SelectRow(0);
                    Fill_product_data(Dt_product.Rows[0]["pnum"].ToString());
                }


            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Only called for trade slips. Each payment row fetched for keyindex is copied column by
        /// column into a string array and passed to acount_add together with column 2.
        /// </summary>
        private void update_setting_call()
        {
            try
            {


                // The array has 14 slots. More than 14 columns throws and is logged, and with
                // fewer columns the extra slots stay null.
                string[] sa = new string[14];

                dt = Dbconn.Db_trade_call(keyindex);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        sa[j] = dt.Rows[i][j].ToString();
                    }
                    acount_add(sa, sa[2]);
                }
            }
            catch (System.Exception ex)
            {
                Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Releases the designer's component container, then lets the base form finish disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
