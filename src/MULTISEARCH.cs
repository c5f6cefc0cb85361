/*
 * Lets the user search one kind of record and pick a row, which the caller then reads from the
 * public select_* fields. The first two characters of the cause string choose the kind. The
 * constructor builds the list columns from the matching table in config.xml, sets the numeric
 * setting code and runs a first search through a DBCONN method. Each fill_* method stores the
 * returned DataTable in dts and passes it to fill_item, which copies chosen columns into ListView
 * rows and keeps column 0 in each row's Tag. Enter, the search buttons and the edit dialogs re-run
 * the search chosen by setting. Picking a row fills the public fields, sets DialogResult OK and
 * closes. Closing writes the checkbox options to probe.xml and the column widths to config.xml,
 * and errors are appended to err.log.
 */
#define PC

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Drawing;
using System.Data;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Excell = Microsoft.Office.Interop.Excel;
using DevExpress.XtraNavBar;
using MySql.Data.MySqlClient;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace selvalin
{
    /// <summary>
    /// 다중검색 폼
    /// </summary>
  
    public class MULTISEARCH : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit Textbox_search;
        private System.Windows.Forms.ListView Listview_result;
        private DevExpress.XtraEditors.SimpleButton Button_submit;
        private DevExpress.XtraEditors.LabelControl Label_state;
        private System.Windows.Forms.LinkLabel Link_relation;
        private System.Windows.Forms.ContextMenu Context_relation;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// setting is the kind code chosen in the constructor (0–8, 10, 11 or 14).
        /// Textbox_search_KeyUp switches on it to pick the fill_* method for each new search. lang
        /// comes from probe.xml's search_lang element and is passed on to INPUTPRODUCT.
        /// </summary>
        private int setting = 0, lang = 0;
    
        /// <summary>
        /// cause is the full string given to the constructor. Its first two characters pick the
        /// kind, and some kinds read a two-character subtype further on (index 2 or 3, or 4 for
        /// 채권). It is read again on every search, menu click and save, so its length must suit
        /// every Substring used for the kind.
        /// </summary>
        private string cause;
        /// <summary>
        /// strt is the keyword actually sent to the search. It is the search box text, or "" when
        /// where is true.
        /// </summary>
        private string strt;
        /// <summary>
        /// When where is true, the next Enter searches with an empty keyword instead of the box
        /// text. Every key-up in the search box resets it to false.
        /// </summary>
        private bool where;
        DBCONN Dbconn;
        System.Windows.Forms.ImageList i2;
        /// <summary>
        /// select_num, selectname, selectinto and selectcode are the values the caller reads after
        /// the dialog closes. Only Listview_result_DoubleClick sets them from a chosen row. The
        /// constructor starts the first three as "", while selectcode stays null until a row is
        /// picked.
        /// </summary>
        public string select_num;
        public string selectname;
        public string selectinto;
        public string selectcode;
        /// <summary>
        /// use_num is read only by fill_item's generic three-column branch. Kinds that set it false
        /// (비용, 채권, 분류) skip that branch.
        /// </summary>
        bool use_num;
        /// <summary>
        /// click holds the sort direction for the next column-header click. One flag serves every
        /// column, so each click flips it no matter which header was clicked.
        /// </summary>
        bool click;
        /// <summary>
        /// index_num is the position of the picked row in the list as it was displayed, after any
        /// sorting.
        /// </summary>
        public long index_num;
        string[] Columnname;
        /// <summary>
        /// dts holds the DataTable returned by the most recent search. Each fill_* call replaces it
        /// before calling fill_item.
        /// </summary>
        DataTable dts;

        /// <summary>
        /// ds holds config.xml, with one table per two-character kind prefix. Each row gives a
        /// column's item caption, visible flag, width and align. Fill_listview reads it, and
        /// xml_save reloads and rewrites it.
        /// </summary>
        DataSet ds;

        string checkTime = "";
     


        DevExpress.XtraEditors.SimpleButton button1;
        /// <summary>
        /// top, left, height and width record the last window bounds seen while the window state
        /// was Normal. Listview_result_Move refreshes them.
        /// </summary>
        int top;
        int left;
        int height;
        int width;
        DevExpress.XtraEditors.SimpleButton Button_submit_all;
        private System.Windows.Forms.CheckBox Checkbox_code;
        private System.Windows.Forms.CheckBox Checkbox_name;
        private System.Windows.Forms.CheckBox Checkbox_barcode;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.CheckBox Checkbox_standard;
        private System.Windows.Forms.CheckBox Checkbox_dstandard;
        DateTime dtStart = DateTime.Now;

        /// <summary>
        /// 검색창의 종류에 따라 다중검색 폼을 구성합니다.
        /// </summary>
        /// <param name="cause">검색창의 종류</param>
        /// <param name="keyword">검색어</param>
        /// <param name="Dbconn">DB 연결 인스턴스</param>
        public MULTISEARCH(string cause, string keyword, DBCONN Dbconn)
        {
            InitializeComponent();
            try
            {
                // The connection is stored before anything else, because every fill_* call below
                // and every later search goes through this instance.
                this.Dbconn = Dbconn;
                Dbconn.dbConnectionCheck(false);

                //컨트롤 스타일을 정하는 함수
                style(this); //Controlstyle

               
                select_num = "";
                selectname = "";
                selectinto = "";
                where = false;
                strt = "";
                this.cause = cause;
                // Cancel is the default result, so any close that does not go through a row pick
                // reports Cancel to the caller. This covers Escape, the title-bar close box, and
                // double-click or Enter with nothing selected.
                DialogResult = DialogResult.Cancel;
                // The five product search-option checkboxes are hidden for every kind here, and
                // only the 상품 case shows them again. Checkbox_code is forced on so that a missing
                // probe.xml entry still leaves the code flag set.
                Checkbox_code.Visible = false;
                Checkbox_name.Visible = false;
                Checkbox_barcode.Visible = false;
                Checkbox_standard.Visible = false;
                Checkbox_dstandard.Visible = false;
                Checkbox_code.Checked = true;
                // The dataset keeps the name "config" and is filled from config.xml in the startup
                // folder. The read fails, for example, when the file is missing or malformed.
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
                // The columns are built from the config table named by the two-character prefix,
                // before any search fills rows. A cause shorter than two characters makes
                // Substring throw, and the outer catch logs it.
                Fill_listview(cause.Substring(0, 2));

                // A prefix that matches no case runs no search and leaves the title empty. setting
                // then stays 0.
                switch (cause.Substring(0, 2))//현재 보내온 자료에 따라 키워드를 다시 설정한다.
                {
                     
                    case "거래":
                        setting = 0;
                        use_num = true;
                        this.Text = "거래처 선택";
                        // Columnname is only given a four-slot array for this kind.
                        Columnname = new string[4];
                        this.Width += 100;

                        Textbox_search.Text = keyword;
                        // The 거래 kind needs a cause of at least five characters. Its subtype is
                        // the fourth and fifth characters (Substring(3, 2)), which are passed to
                        // Db_search_office.
                        fill_office(keyword, cause.Substring(3, 2));
                        break;
                    case "사원":
                        // The designer's four-item menu is replaced by two items. Item 0 and item
                        // 1 are wired to menuItem1_Click and menuItem2_Click, which look at the
                        // cause prefix again to decide what to open. The 거래 case does not clear
                        // the menu, so it keeps the designer items, including the two ledger
                        // items.
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("사원등록");
                        Context_relation.MenuItems.Add("사원정보수정");
                        Context_relation.MenuItems[0].Click += new System.EventHandler(this.menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new System.EventHandler(this.menuItem2_Click);

                        setting = 1;
                        use_num = true;
                        this.Text = "사원 선택";
                        Textbox_search.Text = keyword;
                        fill_user(keyword);
                        break;
                    case "카드":
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("신용카드 등록");
                        Context_relation.MenuItems.Add("선택된 신용카드 수정");
                        Context_relation.MenuItems[0].Click += new System.EventHandler(this.menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new System.EventHandler(this.menuItem2_Click);
                        setting = 2;
                        use_num = true;
                        this.Text = "카드 선택";
                        Textbox_search.Text = keyword;
                        fill_card(keyword);
                        break;
                    case "계좌":
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("은행계좌 등록");
                        Context_relation.MenuItems.Add("선택된 은행계좌 수정");
                        Context_relation.MenuItems[0].Click += new System.EventHandler(this.menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new System.EventHandler(this.menuItem2_Click);
                        setting = 3;
                        use_num = true;
                        this.Text = "계좌 선택";
                        Textbox_search.Text = keyword;
                        fill_bank(keyword);
                        break;
                    case "입출":
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("입출금항목 추가");
                        Context_relation.MenuItems.Add("입출금항목정보수정");
                        Context_relation.MenuItems[0].Click += new System.EventHandler(this.menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new System.EventHandler(this.menuItem2_Click);
                        setting = 4;
                        use_num = true;
                        this.Text = "입출금항목";
                        Textbox_search.Text = keyword;

                        // A cause of exactly two characters gives an empty subtype. Otherwise the
                        // third and fourth characters are passed. The same test is repeated for
                        // Enter in setting 4.
                        if (cause.Length == 2)
                            fill_inout(keyword,"");
                        else
                            fill_inout(keyword, cause.Substring(2, 2));

                        break;
                    case "상품": 
                        Checkbox_code.Visible = true;
                        Checkbox_name.Visible = true;
                        Checkbox_barcode.Visible = true;
                        Checkbox_standard.Visible = true;
                        Checkbox_dstandard.Visible = true;
                
                        checkTime += "\n\n5 "+ DateTime.Now.ToString();

                        // The product menu has three items. Item 2 goes to menuItem3_Click, whose
                        // 상품 branch edits the selected product instead of opening a ledger.
                        Context_relation.MenuItems.Clear();
                        Context_relation.MenuItems.Add("상품등록");
                        Context_relation.MenuItems.Add("같은상품의 규격등록");
                        Context_relation.MenuItems.Add("상품정보수정");
                        Context_relation.MenuItems[0].Click += new System.EventHandler(this.menuItem1_Click);
                        Context_relation.MenuItems[1].Click += new System.EventHandler(this.menuItem2_Click);
                        Context_relation.MenuItems[2].Click += new System.EventHandler(this.menuItem3_Click);

                        // The saved checkbox states must be loaded before fill_product runs,
                        // because fill_product builds its search-field flags from those
                        // checkboxes.
                        xml_loading();
                
                        checkTime += "\n\n6 " + DateTime.Now.ToString();

                        setting = 5;
                        use_num = true;

                        this.Text = "상품 선택";
                        Textbox_search.Text = keyword;
                        
                        fill_product(keyword);

                        // The product list needs more room, so the form is widened to 530. The
                        // confirm button and status label are moved to stay together at the right,
                        // and each is nudged 5 pixels down.
                        this.Width = 530;
                        button1.Left = this.Width - 99;
                        button1.Top = button1.Top + 5;
                        Label_state.Left = button1.Left - 138;
                        Label_state.Top = Label_state.Top + 5;
                        break;
                    case "어음":
                        Link_relation.Visible = false;
                        setting = 6;
                        use_num = true;
                        this.Text = "어음 선택";
                        Textbox_search.Text = keyword;
                        fill_bill(keyword);
                        break;
                    case "마진":
                        Link_relation.Visible = false;
                        // Only the 그룹 subtype (third and fourth characters) sets a kind and
                        // searches. Any other 마진 subtype leaves setting at its initial 0 and shows
                        // an empty list.
                        if (cause.Substring(2, 2) == "그룹")
                        {
                            setting = 14;
                            use_num = true;
                            this.Text = "그룹항목";

                            Textbox_search.Text = keyword;
                            fill_m_group(keyword);
                        }
                        break;

                    case "그룹":
                        Link_relation.Visible = false;
                        setting = 7;
                        use_num = true;
                        this.Text = "그룹항목";
                        Textbox_search.Text = keyword;
                        // Group items reuse the in/out search with the subtype from the third and
                        // fourth characters. fill_item recognises the 그룹 prefix and skips rows
                        // whose second column is 어음 or 계좌.
                        fill_inout(keyword, cause.Substring(2, 2));
                        break;

                    case "비용":
                        Link_relation.Visible = false;
                        setting = 8;
                        use_num = false;
                        this.Text = "비용수익그룹";
                        Textbox_search.Text = keyword;
                        // The whole cause string, not just a subtype, is passed to
                        // Db_search_expense.
                        fill_expense(keyword, cause);
                        break;

                    case "채권": 
                        Link_relation.Visible = false;
                        // This kind reads its subtype at positions 4–5, so the cause must be at
                        // least six characters long. Other subtypes leave setting at 0 with no
                        // search.
                        if (cause.Substring(4, 2) == "그룹")
                        {
                            setting = 10;
                            use_num = false;
                            this.Text = "채권채무그룹";
                            Textbox_search.Text = keyword;
                            fill_debt(keyword);
                        }
                        break;

                    case "분류":
                        Link_relation.Visible = false;
                        Label_state.Visible = false;
                        setting = 11;
                        use_num = false;
                        this.Text = "마진항목";
                        // The 분류 list is loaded once here. The search box and button are disabled,
                        // and the Enter switch has no case 11, so this list is never reloaded.
                        fill_type(keyword);
                        Textbox_search.Enabled = false;
                        Button_submit.Enabled = false;
                        break;

                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
            // The title chosen in the switch is copied to Tag. When no case matched, that is an
            // empty string.
            this.Tag = this.Text;

      
        }

        //기존의 설정파일을 이용해 listview를 다시 구성한다.
        private void Fill_listview(string xml_type)
        {
            // i counts the ListView columns actually added, separately from the config row index
            // j, because hidden rows add no column. For example, rows with visible 1, 0, 1 produce
            // columns 0 and 1 from rows 0 and 2, so the alignment is set on Columns[i], not
            // Columns[j].
            int i = 0;
            try
            {
                Listview_result.View = View.Details;
                
                // Both columns and items are cleared so that a rebuild starts from an empty list.
                Listview_result.Columns.Clear();
                Listview_result.Items.Clear();
                for (int j = 0; j < ds.Tables[xml_type].Rows.Count; j++)
                {
                    // Only the exact string "1" counts as visible. Any other value, including an
                    // empty one, hides that config row.
                    if (ds.Tables[xml_type].Rows[j]["visible"].ToString() == "1")
                    {
                        // Convert.ToInt32 parses the width. A non-numeric width throws, and the
                        // catch logs it, leaving only the columns added before that row.
                        Listview_result.Columns.Add(ds.Tables[xml_type].Rows[j]["item"].ToString(),
                            Convert.ToInt32(ds.Tables[xml_type].Rows[j]["width"].ToString()),
                            HorizontalAlignment.Left);
                        // Only "right" and "center" change the alignment. Any other align value
                        // keeps the Left set when the column was added.
                        if (ds.Tables[xml_type].Rows[j]["align"].ToString() == "right")
                            Listview_result.Columns[i].TextAlign = HorizontalAlignment.Right;
                        else if (ds.Tables[xml_type].Rows[j]["align"].ToString() == "center")
                            Listview_result.Columns[i].TextAlign = HorizontalAlignment.Center;
                        i++;
                    }
                } 
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        
        #region 폼의 스타일을 정하는 함수
        //폼에 존재하는 버튼들과 그룹박스, 라벨의 스타일을 정해주는 함수
        private void style(Control parent)
        {
            // The method walks every nested control, not just the form's direct children, because
            // it calls itself on each child. Standard Button, GroupBox and Label controls get the
            // System flat style, and other control types are only descended into.
            try
            {
                //parent에 전달되는 폼(폼의 모든 컨트롤)을 foreach문으로 순회하며 스타일을 적용한다.
                foreach (Control c in parent.Controls)
                {
                    System.Windows.Forms.Button button = c as System.Windows.Forms.Button;
                    System.Windows.Forms.GroupBox group = c as System.Windows.Forms.GroupBox;
                    System.Windows.Forms.Label lbl = c as System.Windows.Forms.Label;

                    //버튼 스타일 설정
                    if (button != null)
                        button.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    //그룹박스 스타일 설정
                    else if (group != null)
                        group.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    //라벨 스타일 설정
                    else if (lbl != null)
                        lbl.FlatStyle = System.Windows.Forms.FlatStyle.System;

                    //재귀호출
                    style(c);
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        #endregion
        /// <summary>
        /// The designer-created container is disposed only on an explicit Dispose, not when
        /// finalising, and only if it was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region xml 설정파일들을 관리하는 함수
        //마지막으로 입력한것을 저장해주는 xml파일을 읽어들이는 함수
        private void xml_loading()
        {
            try
            {
                // The reader walks probe.xml one node at a time. For each known element name it
                // advances once to reach the element's text and reads that value. Setting
                // XmlResolver to null stops the reader from resolving external resources named in
                // the file.
                System.Xml.XmlTextReader xmlR = new System.Xml.XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                xmlR.XmlResolver = null;
                while (xmlR.Read())
                {
                    if (xmlR.NodeType == XmlNodeType.Element)
                    {
                        // Each element has its own try, so one bad value skips only that setting,
                        // and the rest of the file is still applied.
                        try
                        {
                            switch (xmlR.Name)
                            {
                                case "search_lang":
                                    xmlR.Read();
                                    // A non-numeric value makes Convert.ToInt32 throw before the
                                    // ImeMode line, so lang and the input mode both stay as they
                                    // were. Only "1" switches the search box to Alpha input.
                                    // Otherwise it keeps the designer's Hangul mode.
                                    lang = Convert.ToInt32(xmlR.Value);
                                    if (xmlR.Value == "1")
                                        Textbox_search.ImeMode = ImeMode.Alpha;
                                    break;
                                case "search_pcode":
                                    xmlR.Read();
                                    // Convert.ToBoolean accepts the "True"/"False" text that
                                    // xml_save writes with bool.ToString(). Any other text throws
                                    // and leaves the checkbox unchanged.
                                    Checkbox_code.Checked = Convert.ToBoolean(xmlR.Value);
                                    break;
                                case "search_pname":
                                    xmlR.Read();
                                    Checkbox_name.Checked = Convert.ToBoolean(xmlR.Value);
                                    break;
                                case "search_pbacode":
                                    xmlR.Read();
                                    Checkbox_barcode.Checked = Convert.ToBoolean(xmlR.Value);
                                    break;
                                case "search_standard":
                                    xmlR.Read();
                                    Checkbox_standard.Checked = Convert.ToBoolean(xmlR.Value);
                                    break;
                                case "search_dstandard":
                                    xmlR.Read();
                                    Checkbox_dstandard.Checked = Convert.ToBoolean(xmlR.Value);
                                    break;
                            }
                        }
                        catch (Exception e1)
                        {
                            exception(e1.ToString());
                        }
                    }
                }
                xmlR.Close();
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        private void xml_save()
        {
            //setting 정보 저장
            try
            {
                // This local dataset hides the field ds, so the config dataset is not touched
                // while probe.xml is rewritten. probe.xml must already have a "basic" table with
                // at least one row, or the indexer throws and this half is only logged.
                DataSet ds = new DataSet("probe");
                ds.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                // A column is added when missing, so a probe.xml without the search_* entries
                // gains them on the first save.
                if (!ds.Tables["basic"].Columns.Contains("search_pcode"))
                    ds.Tables["basic"].Columns.Add("search_pcode");
                ds.Tables["basic"].Rows[0]["search_pcode"] = Checkbox_code.Checked.ToString();
                if (!ds.Tables["basic"].Columns.Contains("search_pname"))
                    ds.Tables["basic"].Columns.Add("search_pname");
                ds.Tables["basic"].Rows[0]["search_pname"] = Checkbox_name.Checked.ToString();
                if (!ds.Tables["basic"].Columns.Contains("search_pbacode"))
                    ds.Tables["basic"].Columns.Add("search_pbacode");
                ds.Tables["basic"].Rows[0]["search_pbacode"] = Checkbox_barcode.Checked.ToString();
                if (!ds.Tables["basic"].Columns.Contains("search_standard"))
                    ds.Tables["basic"].Columns.Add("search_standard");
                ds.Tables["basic"].Rows[0]["search_standard"] = Checkbox_standard.Checked.ToString();
                if (!ds.Tables["basic"].Columns.Contains("search_dstandard"))
                    ds.Tables["basic"].Columns.Add("search_dstandard");
                ds.Tables["basic"].Rows[0]["search_dstandard"] = Checkbox_dstandard.Checked.ToString();
                // The whole probe.xml is rewritten with the current checkbox states. This happens
                // for every kind, even when the checkboxes were hidden.
                ds.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
            try
            {
                // The second half uses the field ds. It clears the dataset and reloads config.xml
                // so the widths are written over the file's current contents.
                ds.Clear();
                ds.ReadXml(Application.StartupPath + "\\config.xml");
                // Each ListView column is matched to the first config row whose item text equals
                // the column header. Fill_listview built the headers from those same item values,
                // so each visible column finds its row and the remaining rows keep their width.
                string xml_type = cause.Substring(0, 2);
                for (int i = 0; i < Listview_result.Columns.Count; i++)
                {
                    for (int j = 0; j < ds.Tables[xml_type].Rows.Count; j++)
                    {
                        if (Listview_result.Columns[i].Text == ds.Tables[xml_type].Rows[j]["item"].ToString())
                        {
                            // The width the user dragged to is stored as text, so Fill_listview
                            // restores it the next time this kind opens.
                            ds.Tables[xml_type].Rows[j]["width"] = Listview_result.Columns[i].Width.ToString();
                            break;
                        }
                    }
                }
                // config.xml is rewritten with every table, not just the one for this kind.
                ds.WriteXml(Application.StartupPath + "\\config.xml");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }



        }
        #endregion

        /// 
        /// MULTISEARCH에 대한 참조 디자이너 지원 - 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MULTISEARCH));
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.Listview_result = new System.Windows.Forms.ListView();
            this.i2 = new System.Windows.Forms.ImageList(this.components);
            this.Button_submit = new DevExpress.XtraEditors.SimpleButton();
            this.Label_state = new DevExpress.XtraEditors.LabelControl();
            this.Link_relation = new System.Windows.Forms.LinkLabel();
            this.Context_relation = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.Checkbox_code = new System.Windows.Forms.CheckBox();
            this.Checkbox_name = new System.Windows.Forms.CheckBox();
            this.Checkbox_barcode = new System.Windows.Forms.CheckBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_standard = new System.Windows.Forms.CheckBox();
            this.Checkbox_dstandard = new System.Windows.Forms.CheckBox();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.Button_submit_all = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(8, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "검색어";
            // 
            // Textbox_search
            // 
            this.Textbox_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_search.Location = new System.Drawing.Point(62, 32);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Textbox_search.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_search.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.MaxLength = 30;
            this.Textbox_search.Size = new System.Drawing.Size(213, 18);
            this.Textbox_search.TabIndex = 1;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // Listview_result
            // 
            this.Listview_result.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Listview_result.Font = new System.Drawing.Font("굴림", 9F);
            this.Listview_result.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listview_result.FullRowSelect = true;
            this.Listview_result.GridLines = true;
            this.Listview_result.HideSelection = false;
            this.Listview_result.Location = new System.Drawing.Point(8, 56);
            this.Listview_result.MultiSelect = false;
            this.Listview_result.Name = "Listview_result";
            this.Listview_result.Size = new System.Drawing.Size(408, 227);
            this.Listview_result.SmallImageList = this.i2;
            this.Listview_result.TabIndex = 2;
            this.Listview_result.UseCompatibleStateImageBehavior = false;
            this.Listview_result.View = System.Windows.Forms.View.Details;
            this.Listview_result.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Listview_result_ColumnClick);
            this.Listview_result.DoubleClick += new System.EventHandler(this.Listview_result_DoubleClick);
            this.Listview_result.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listview_result_KeyUp);
            this.Listview_result.Move += new System.EventHandler(this.Listview_result_Move);
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // Button_submit
            // 
            this.Button_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_submit.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_submit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_submit.Appearance.Options.UseFont = true;
            this.Button_submit.Appearance.Options.UseForeColor = true;
            this.Button_submit.Location = new System.Drawing.Point(290, 30);
            this.Button_submit.Name = "Button_submit";
            this.Button_submit.Size = new System.Drawing.Size(60, 22);
            this.Button_submit.TabIndex = 3;
            this.Button_submit.Text = "검 색";
            this.Button_submit.Click += new System.EventHandler(this.Button_submit_Click);
            // 
            // Label_state
            // 
            this.Label_state.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_state.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_state.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_state.Location = new System.Drawing.Point(203, 304);
            this.Label_state.Name = "Label_state";
            this.Label_state.Size = new System.Drawing.Size(123, 15);
            this.Label_state.TabIndex = 4;
            // 
            // Link_relation
            // 
            this.Link_relation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Link_relation.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_relation.Location = new System.Drawing.Point(8, 308);
            this.Link_relation.Name = "Link_relation";
            this.Link_relation.Size = new System.Drawing.Size(72, 15);
            this.Link_relation.TabIndex = 27;
            this.Link_relation.TabStop = true;
            this.Link_relation.Text = "관련항목>>";
            this.Link_relation.Click += new System.EventHandler(this.Link_relation_Click);
            // 
            // Context_relation
            // 
            this.Context_relation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "신규업체등록";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "선택업체정보수정";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "매출처원장_A";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Text = "매입처원장";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // Checkbox_code
            // 
            this.Checkbox_code.Checked = true;
            this.Checkbox_code.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_code.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_code.Location = new System.Drawing.Point(62, 8);
            this.Checkbox_code.Name = "Checkbox_code";
            this.Checkbox_code.Size = new System.Drawing.Size(55, 20);
            this.Checkbox_code.TabIndex = 28;
            this.Checkbox_code.Text = "코드";

            this.Checkbox_code.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // Checkbox_name
            // 
            this.Checkbox_name.Checked = true;
            this.Checkbox_name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_name.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_name.Location = new System.Drawing.Point(123, 8);
            this.Checkbox_name.Name = "Checkbox_name";
            this.Checkbox_name.Size = new System.Drawing.Size(65, 20);
            this.Checkbox_name.TabIndex = 29;
            this.Checkbox_name.Text = "상품명";

            this.Checkbox_name.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // Checkbox_barcode
            // 
            this.Checkbox_barcode.Checked = true;
            this.Checkbox_barcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_barcode.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_barcode.Location = new System.Drawing.Point(194, 8);
            this.Checkbox_barcode.Name = "Checkbox_barcode";
            this.Checkbox_barcode.Size = new System.Drawing.Size(65, 20);
            this.Checkbox_barcode.TabIndex = 30;
            this.Checkbox_barcode.Text = "바코드";

            this.Checkbox_barcode.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(8, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 12);
            this.label2.TabIndex = 31;
            this.label2.Text = "검색옵션";
            // 
            // Checkbox_standard
            // 
            this.Checkbox_standard.Checked = true;
            this.Checkbox_standard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_standard.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_standard.Location = new System.Drawing.Point(265, 8);
            this.Checkbox_standard.Name = "Checkbox_standard";
            this.Checkbox_standard.Size = new System.Drawing.Size(55, 20);
            this.Checkbox_standard.TabIndex = 32;
            this.Checkbox_standard.Text = "규격";

            this.Checkbox_standard.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // Checkbox_dstandard
            // 
            this.Checkbox_dstandard.Checked = true;
            this.Checkbox_dstandard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Checkbox_dstandard.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_dstandard.Location = new System.Drawing.Point(326, 8);
            this.Checkbox_dstandard.Name = "Checkbox_dstandard";
            this.Checkbox_dstandard.Size = new System.Drawing.Size(75, 20);
            this.Checkbox_dstandard.TabIndex = 33;
            this.Checkbox_dstandard.Text = "상세규격";

            this.Checkbox_dstandard.CheckedChanged += new System.EventHandler(this.Checkbox_name_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.button1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Appearance.Options.UseForeColor = true;
            this.button1.Location = new System.Drawing.Point(341, 299);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 24);
            this.button1.TabIndex = 34;
            this.button1.Text = "확  인";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Button_submit_all
            // 
            this.Button_submit_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_submit_all.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_submit_all.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_submit_all.Appearance.Options.UseFont = true;
            this.Button_submit_all.Appearance.Options.UseForeColor = true;
            this.Button_submit_all.Location = new System.Drawing.Point(356, 30);
            this.Button_submit_all.Name = "Button_submit_all";
            this.Button_submit_all.Size = new System.Drawing.Size(60, 22);
            this.Button_submit_all.TabIndex = 4;
            this.Button_submit_all.Text = "전체검색";
            this.Button_submit_all.Click += new System.EventHandler(this.Button_submit_all_Click);
            // 
            // MULTISEARCH
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(422, 329);
            this.Controls.Add(this.Button_submit_all);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Checkbox_dstandard);
            this.Controls.Add(this.Checkbox_standard);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Checkbox_barcode);
            this.Controls.Add(this.Checkbox_name);
            this.Controls.Add(this.Checkbox_code);
            this.Controls.Add(this.Link_relation);
            this.Controls.Add(this.Label_state);
            this.Controls.Add(this.Button_submit);
            this.Controls.Add(this.Listview_result);
            this.Controls.Add(this.Textbox_search);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MULTISEARCH";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MULTISEARCH_Closing);
            this.Load += new System.EventHandler(this.MULTISEARCH_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MULTISEARCH_KeyUp);
            this.Move += new System.EventHandler(this.Listview_result_Move);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #region 데이터를 불러와 listview에 집어넣는 함수들
        //모든 거래처를 불러오는 함수
        private void fill_office(string keyword, string type)
        {
            try
            {
                Label_state.Text = "검색중...";
                // The subtype from the constructor's Substring(3, 2) is passed through, and the
                // third argument is always 0 here.
                dts = Dbconn.Db_search_office(keyword, type, 0);
                fill_item(dts,"office");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
       
        /// <summary>
        /// 모든 사원정보를 읽어어 출력하는 함수
        /// </summary>

        //모든 사원정보를 불러오는 함수
        private void fill_user(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                // Like every fill_* method, it only appends rows. The caller clears the list first
                // when a new search replaces the old one.
                dts = Dbconn.Db_search_user(keyword);
                fill_item(dts,"user");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 입출금항목을 읽어어 출력하는 함수
        /// </summary>

        //입출금항목을 불러오는 함수
        private void fill_inout(string keyword, string type)
        {
            try
            {
                Label_state.Text = "검색중...";
                // type is "" for a plain 입출 cause, or a two-character subtype from cause
                // otherwise.
                dts = Dbconn.Db_search_inout(keyword, type);
                fill_item(dts,"inout");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 자사은행계좌를 읽어어 출력하는 함수
        /// </summary>

        //자사은행계좌를 불러오는 함수
        private void fill_bank(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                dts = Dbconn.Db_search_bank(keyword);
                fill_item(dts,"bank");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 신용카드를 읽어어 출력하는 함수
        /// </summary>

        //신용카드를 불러오는 함수
        private void fill_card(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                dts = Dbconn.Db_search_card(keyword);
                fill_item(dts,"card");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }

        }
        /// <summary>
        /// 상품을 읽어어 출력하는 함수
        /// </summary>

        //상품을 불러오는 함수
        private void fill_product(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";

                // type is a five-character flag string, with one position each for code, name,
                // barcode, standard and detailed standard, in that order. Each checked box keeps
                // the positions before it and resets the tail before writing its own 1, which
                // works because the checks run left to right. For example, with only name and
                // barcode checked: "00000", then "01000", then "01100".
                string type="00000";
                if (Checkbox_code.Checked)
                    type = "10000";
                if (Checkbox_name.Checked)
                    type = type.Substring(0, 1) + "1000";
                if (Checkbox_barcode.Checked)
                    type = type.Substring(0, 2) + "100";
                if (Checkbox_standard.Checked)
                    type = type.Substring(0, 3) + "10";
                if (Checkbox_dstandard.Checked)
                    type = type.Substring(0, 4) + "1";

           
                checkTime += "\n\n7 "+ DateTime.Now.ToString();

                // The product search runs only when cause is exactly 상품. A longer cause that
                // merely starts with 상품 runs the BOM search instead, and its rows go through the
                // same product layout.
                if (cause == "상품")
                    dts = Dbconn.Db_search_product(keyword, type);
                else
                    dts = Dbconn.Db_search_bom(keyword);

                checkTime += "\n\n8 " + DateTime.Now.ToString();

                fill_item(dts, "product");

                checkTime += "\n\n9 " + DateTime.Now.ToString();

            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 어음을 읽어어 출력하는 함수
        /// </summary>

        //어음을 불러오는 함수
        private void fill_bill(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";

                // The bill search gets the third and fourth characters of cause as its subtype,
                // plus an empty third argument.
                dts = Dbconn.Db_search_bill_new(keyword, cause.Substring(2, 2), "");

                fill_item(dts, "bill");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 비용처리항목을 읽어어 출력하는 함수
        /// </summary>

        //비용처리항목을 불러오는 함수
        private void fill_expens_item(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                // This search is only reached through setting 9 in the Enter switch. The rows go
                // to fill_item's expense_items branch, which shows columns 1 and 2.
                dts = Dbconn.Db_search_expense_item(keyword);
                fill_item(dts,"expense_items");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 마진률그룹을 읽어어 출력하는 함수
        /// </summary>
        private void fill_m_group(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                // Margin groups come from Db_basic_group. Its rows are laid out by fill_item's
                // generic branches, since m_group has no branch of its own.
                dts = Dbconn.Db_basic_group(keyword);

                fill_item(dts, "m_group");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }

        private void fill_type(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                // The margin rows go to fill_item's margin branch, which uses column 0 for both
                // the text and the Tag.
                dts = Dbconn.Db_margin(keyword);

                fill_item(dts, "margin");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }

        //기타비용항목,수입항목을 불러오는 함수
        private void fill_expense(string keyword, string str)
        {
            try
            {
                Label_state.Text = "검색중...";
                dts = Dbconn.Db_search_expense(keyword, str);

                fill_item(dts,"expense");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 채권채무항목을 읽어어 출력하는 함수
        /// </summary>

        //채권채무항목을 불러오는 함수
        private void fill_debt(string keyword)
        {
            try
            {
                Label_state.Text = "검색중...";
                dts = Dbconn.Db_search_debt(keyword);

                fill_item(dts,"debt");
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 데이터를 listview에 집어넣는 함수들
        /// </summary>

        //DataTable을 집어넣는 함수
        private void fill_item(DataTable dt, string str)
        {
            try
            {
                // With no rows, focus goes back to the search box and the list is left untouched.
                // The status line still reports the list's count, which is normally 0 because
                // callers clear the list first.
                if (dt.Rows.Count == 0)
                    Textbox_search.Focus();
                else if (str == "office")
                {
                    Listview_result.BeginUpdate();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Every branch keeps column 0 as a string in Tag. Tag is later returned as
                        // select_num and parsed with Convert.ToInt32 by the Context_* editors.
                        // Office rows show columns 1–4 and 6 and skip column 5, so the table needs
                        // at least seven columns.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                        item.Tag = dt.Rows[i][0].ToString();
                        item.SubItems.Add(dt.Rows[i][2].ToString());
                        item.SubItems.Add(dt.Rows[i][3].ToString());
                        item.SubItems.Add(dt.Rows[i][4].ToString());
                        item.SubItems.Add(dt.Rows[i][6].ToString());
                       
                        Listview_result.Items.Add(item);

                    }
                    Listview_result.EndUpdate();
                }
                else if (str == "inout")
                {
                    if (cause.Substring(0,2) == "그룹")
                    {
                        Listview_result.BeginUpdate();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // In the group view, rows whose second column is 어음 or 계좌 are left
                            // out. The remaining rows show columns 3 and 2 in swapped order, then
                            // column 4.
                            if (dt.Rows[i][1].ToString() != "어음" && dt.Rows[i][1].ToString() != "계좌")
                            {
                                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                                item.Tag = dt.Rows[i][0].ToString();
                                item.SubItems.Add(dt.Rows[i][3].ToString());
                                item.SubItems.Add(dt.Rows[i][2].ToString());
                                item.SubItems.Add(dt.Rows[i][4].ToString());

                                Listview_result.Items.Add(item);
                            }
                        }
                        Listview_result.EndUpdate();
                    }
                    else
                    {
                        Listview_result.BeginUpdate();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The plain in/out view shows columns 1, 2, 4, 5 and then 3.
                            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                            item.Tag = dt.Rows[i][0].ToString();
                            item.SubItems.Add(dt.Rows[i][2].ToString());
                            item.SubItems.Add(dt.Rows[i][4].ToString());
                            item.SubItems.Add(dt.Rows[i][5].ToString());
                            item.SubItems.Add(dt.Rows[i][3].ToString());

                            Listview_result.Items.Add(item);

                        }
                        Listview_result.EndUpdate();
                    }
                }
                else if (str == "bill")
                {
                    Listview_result.BeginUpdate();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                        item.Tag = dt.Rows[i][0].ToString();
                        item.SubItems.Add(dt.Rows[i][2].ToString());
                        item.SubItems.Add(dt.Rows[i][3].ToString());

                        Listview_result.Items.Add(item);
                    }
                    Listview_result.EndUpdate();
                }
                else if (str == "margin")
                {
                    Listview_result.BeginUpdate();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Margin rows use column 0 as both text and Tag, then add columns 1 and 2.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][0].ToString());
                        item.Tag = dt.Rows[i][0].ToString();
                        item.SubItems.Add(dt.Rows[i][1].ToString());
                        item.SubItems.Add(dt.Rows[i][2].ToString());

                        Listview_result.Items.Add(item);
                    }
                    Listview_result.EndUpdate();
                }
                else if (dt.Columns.Count == 3 && use_num)
                {
                    Listview_result.BeginUpdate();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                        item.Tag = dt.Rows[i][0].ToString();
                        item.SubItems.Add(dt.Rows[i][2].ToString());

                        Listview_result.Items.Add(item);
                    }
                    Listview_result.EndUpdate();
                }
                else if (str == "expense" || str == "debt")
                {
                    Listview_result.BeginUpdate();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Expense and debt rows show only column 0, which is also the Tag. When
                        // the config shows a single column for the kind, the pick handler copies
                        // Tag into all four outputs.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][0].ToString());
                        item.Tag = dt.Rows[i][0].ToString();

                        Listview_result.Items.Add(item);
                    }
                    Listview_result.EndUpdate();
                }
                else if (str == "expense_items" || str == "debt_item")
                {
                    Listview_result.BeginUpdate();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                        item.Tag = dt.Rows[i][0].ToString();
                        item.SubItems.Add(dt.Rows[i][2].ToString());

                        Listview_result.Items.Add(item);
                    }
                    Listview_result.EndUpdate();
                }
                else if (str == "product")
                {
                    Listview_result.BeginUpdate();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Product rows show column 1 and then columns 2–5. The pick handler and
                        // Context_product read SubItems 1–4 in exactly this layout.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                        item.Tag = dt.Rows[i][0].ToString();
                        item.SubItems.Add(dt.Rows[i][2].ToString());
                        item.SubItems.Add(dt.Rows[i][3].ToString());
                        item.SubItems.Add(dt.Rows[i][4].ToString());
                        item.SubItems.Add(dt.Rows[i][5].ToString());

                        Listview_result.Items.Add(item);
                    }
                    Listview_result.EndUpdate();
                }
                else
                {
                    Listview_result.BeginUpdate();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The fallback shows columns 1, 2 and 3. It serves any kind not matched
                        // above, such as user, card or bank results that do not have exactly three
                        // columns.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                        item.Tag = dt.Rows[i][0].ToString();
                        item.SubItems.Add(dt.Rows[i][2].ToString());
                        item.SubItems.Add(dt.Rows[i][3].ToString());

                        Listview_result.Items.Add(item);

                    }
                    Listview_result.EndUpdate();
                }
                // The count covers all items now in the list, not just the rows this call added.
                Label_state.Text = "총 " + Listview_result.Items.Count + "개 검색됨";
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        #endregion

        #region 각종 이벤트처리함수

        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //key UP이벤트
        //esc키와 ctrl+r키를 처리한다.
        private void MULTISEARCH_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys even when a child control has focus.
            // Escape closes with whatever DialogResult is set, and Ctrl+R opens the same menu as
            // clicking the link, 12 pixels below it.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.R)
                Context_relation.Show(Link_relation, new Point(0, 12));
        }
        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //검색창에 입력한 내용을 바탕으로 listview에 검색한 내용을 출력
        private void Textbox_search_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter replaces the list with a new search for the current kind.
                // Button_submit_Click and every Context_* editor also call this with a synthesized
                // Return key after an edit dialog closes, so the list refreshes after an edit.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (where)
                        strt = "";
                    else
                        strt = Textbox_search.Text;

                    // The list is cleared here, not in fill_item, because fill_item only appends
                    // rows.
                    Listview_result.Items.Clear();

                    // Kind 11 has no case here, so Enter clears its list without
                    // reloading it.
                    switch (setting)
                    {
                
                        case 0:
                            // This reads the same subtype positions as the constructor, so the
                            // cause length rule for each kind applies on every search as well.
                            fill_office(strt, cause.Substring(3, 2));
                            break;
                        case 1:
                            fill_user(strt);
                            break;
                        case 2:
                            fill_card(strt);
                            break;
                        case 3:
                            fill_bank(strt);
                            break;
                        case 4:
                            if (cause.Length == 2)
                                fill_inout(strt, "");
                            else
                                fill_inout(strt, cause.Substring(2, 2));
                            break;
                        case 5:
                            fill_product(strt);
                            break;
                        case 6:
                            fill_bill(strt);
                            break;
                        case 7:
                            fill_inout(strt, cause.Substring(2, 2));
                            break;
                        case 8:
                            fill_expense(strt, cause);
                            break;
                        case 9:
                            fill_expens_item(strt);
                            break;
                        case 10:
                            fill_debt(strt);
                            break;
                        case 14:
                            fill_m_group(strt);
                            break;

                    }

                    // The first row is preselected and focus moves to the list, so a second Enter
                    // (Listview_result_KeyUp) picks it at once.
                    if (Listview_result.Items.Count != 0)
                        Listview_result.Items[0].Selected = true;

                    Listview_result.Focus();
                }

                else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // Down arrow moves focus from the search box into the list without searching.
                    Listview_result.Focus();
                }
                where = false;
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //폼이 닫힐때 현재 폼의 설정값을 저장
        private void MULTISEARCH_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Settings are saved on every close, including right after a row is picked.
            xml_save();
        }

        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //listview에 항목을 더블클릭을 했을때 발생하며 setting의 종류에 따라 형태가 변경됨
        private void Listview_result_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // With nothing selected, the form just closes and the result stays Cancel.
                if (Listview_result.SelectedItems.Count != 0)
                {
                    // With a single visible column, the row has no sub-items to split, so the Tag
                    // goes into all four outputs.
                    if (Listview_result.Columns.Count == 1)
                    {
                        selectinto = Listview_result.SelectedItems[0].Tag.ToString();
                        select_num = Listview_result.SelectedItems[0].Tag.ToString();
                        selectname = Listview_result.SelectedItems[0].Tag.ToString();
                        selectcode = Listview_result.SelectedItems[0].Tag.ToString();
                    }
                    else if (cause.Substring(0, 2) == "상품")
                    {
                        // SubItems[0] is the row text (result column 1), so for products SubItems
                        // 1–4 are result columns 2–5. selectinto joins the last two with a comma.
                        select_num = Listview_result.SelectedItems[0].Tag.ToString();
                        selectcode = Listview_result.SelectedItems[0].SubItems[1].Text;
                        selectname = Listview_result.SelectedItems[0].SubItems[2].Text;
                        selectinto = Listview_result.SelectedItems[0].SubItems[3].Text + "," + Listview_result.SelectedItems[0].SubItems[4].Text;
                    }
                    else
                    {
                        // For other kinds the row text becomes the code, the second column becomes
                        // the name, and any further columns go into selectinto.
                        select_num = Listview_result.SelectedItems[0].Tag.ToString();
                        selectcode = Listview_result.SelectedItems[0].SubItems[0].Text;
                        selectname = Listview_result.SelectedItems[0].SubItems[1].Text;

                        if (Listview_result.Columns.Count == 3)
                        {
                            selectinto = Listview_result.SelectedItems[0].SubItems[2].Text;
                        }
                        else if (Listview_result.Columns.Count > 3)
                        {
                            // Columns from index 2 on are appended with a trailing comma, which is
                            // then cut off. For example, with five columns holding "A","B","C"
                            // from index 2: "" becomes "A,", then "A,B,", then "A,B,C,", then
                            // "A,B,C". With only two columns, selectinto stays "".
                            for (int i = 2; i < Listview_result.Columns.Count; i++)
                            {
                                selectinto = selectinto + Listview_result.SelectedItems[0].SubItems[i].Text + ",";
                            }
                            selectinto = selectinto.Substring(0, selectinto.Length - 1);
                        }
                    }
                    // OK is set before Close, so the caller's ShowDialog returns OK. index_num
                    // records where the row sat in the current, possibly sorted, list.
                    this.DialogResult = DialogResult.OK;
                    index_num = Listview_result.SelectedItems[0].Index;

                    

                    this.Close();

                }
                else
                    this.Close();
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //Submit버튼을 클릭시 Enter Key버튼을 누른것과 동일한 효과를 발생한다.
        private void Button_submit_Click(object sender, System.EventArgs e)
        {
            // A Return key event is synthesized so the button runs exactly the Enter path of the
            // search box.
            System.Windows.Forms.KeyEventArgs k = new KeyEventArgs(System.Windows.Forms.Keys.Return);
            Textbox_search_KeyUp(sender, k);
        }

        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //칼럼을 클릭 했을때 정렬하게 해준다.
        private void Listview_result_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // The ASC and DESC comparer types alternate, each given the clicked column index.
            // Because click is shared, clicking a new column sorts it using the opposite of the
            // last direction used, not from a fixed start.
            if (click == false)
            {
                Listview_result.ListViewItemSorter = new ListViewItemComparerASC(e.Column);
                Listview_result.Sort();
                click = true;
            }
            else
            {
                Listview_result.ListViewItemSorter = new ListViewItemComparerDESC(e.Column);
                Listview_result.Sort();
                click = false;
            }
        }
        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //팝업메뉴보이기
        private void Link_relation_Click(object sender, System.EventArgs e)
        {
            Context_relation.Show(Link_relation, new Point(0, 12));
        }
        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //팝업메뉴를 처리하는 함수들
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            // Item 0 means "create new", so each editor gets an empty id. Prefixes not listed do
            // nothing. For 거래 this item is the designer's first menu item.
            string ts = cause.Substring(0, 2);
            if (ts == "거래")
                Context_office("");
            else if (ts == "사원")
                Context_user("");
            else if (ts == "카드")
                Context_card("");
            else if (ts == "입출")
                Context_item("");
            else if (ts == "상품")
                Context_product("",false);
            else if (ts == "계좌")
                Context_bank("");
        }
        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Item 1 edits the selected row, passing its Tag id. Nothing happens without a
                // selection.
                switch (cause.Substring(0, 2))
                {
                    case "거래":
                        if (Listview_result.SelectedItems.Count != 0)
                            Context_office(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                    case "사원":
                        if (Listview_result.SelectedItems.Count != 0)
                            Context_user(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                    case "카드":
                        if (Listview_result.SelectedItems.Count != 0)
                            Context_card(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                    case "입출":
                        if (Listview_result.SelectedItems.Count != 0)
                            Context_item(Listview_result.SelectedItems[0].Tag.ToString());
                        break;
                    case "상품":
                        if (Listview_result.SelectedItems.Count != 0)
                            Context_product("",true);
                        break;
                    case "계좌":
                        if (Listview_result.SelectedItems.Count != 0)
                            Context_bank(Listview_result.SelectedItems[0].Tag.ToString());
                        break;

                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            // For kinds other than 상품, this is the designer's 매출처원장_A item. It asks the owner form
            // to show that ledger, with the selected row's second column as the text and
            // "first,second" as the data. With nothing selected, empty strings are sent.
            if (cause.Substring(0, 2) != "상품")
            {
                if (selectname != "" && select_num != "0")
                {
                    if (Listview_result.SelectedItems.Count == 0)
                        Context_show("매출처원장_A", "", "", "");
                    else
                        Context_show("매출처원장_A", "", Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[0].Text + "," + Listview_result.SelectedItems[0].SubItems[1].Text);
                }
                else
                {
                    if (Listview_result.SelectedItems.Count == 0)
                        Context_show("매출처원장_A", "", "", "");
                    else
                        Context_show("매출처원장_A", "", Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[0].Text + "," + Listview_result.SelectedItems[0].SubItems[1].Text);
                }
            }
            else
            {
                // For 상품, menu item 2 edits the selected product by its Tag id, or opens a blank
                // product form when nothing is selected.
                if (Listview_result.SelectedItems.Count != 0)
                    Context_product(Listview_result.SelectedItems[0].Tag.ToString(),false);
                else
                    Context_product("",false);
            }
        }
        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            // Opens the 매입처원장 ledger through the owner form, with the same arguments as
            // menuItem3_Click builds for 매출처원장_A.
            if (selectname != "" && select_num != "0")
            {
                if (Listview_result.SelectedItems.Count == 0)
                    Context_show("매입처원장", "", "", "");
                else
                    Context_show("매입처원장", "", Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[0].Text + "," + Listview_result.SelectedItems[0].SubItems[1].Text);
            }
            else
            {
                if (Listview_result.SelectedItems.Count == 0)
                    Context_show("매입처원장", "", "", "");
                else
                    Context_show("매입처원장", "", Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[0].Text + "," + Listview_result.SelectedItems[0].SubItems[1].Text);
            }
        }
        void Context_show(string names, string date, string text, string data1)
        {
            // The owner's Name is compared with a fixed list of form names. The first form whose
            // name matches and that casts to the expected type gets diagram_show and ends the
            // search. If none match, nothing is shown.
            if (this.Owner.Name == "INPUTTRADE")
            {
                INPUTTRADE ctrl = this.Owner as INPUTTRADE;
                if (ctrl != null)
                {
                    ctrl.diagram_show(names, date, text, data1);
                    return;
                }
            }

            if (this.Owner.Name == "INPUTOTHER")
            {
                INPUTOTHER ctrl = this.Owner as INPUTOTHER;
                if (ctrl != null)
                {
                    ctrl.diagram_show(names, date, text, data1);
                    return;
                }
            }

            if (this.Owner.Name == "INPUTORDER")
            {
                INPUTORDER ctrl = this.Owner as INPUTORDER;
                if (ctrl != null)
                {
                    ctrl.diagram_show(names, date, text, data1);
                    return;
                }
            }
            if (this.Owner.Name == "FORMTAX")
            {
                FORMTAX ctrl = this.Owner as FORMTAX;
                if (ctrl != null)
                {
                    ctrl.diagram_show(names, date, text, data1);
                    return;
                }
            }
            if (this.Owner.Name == "INPUTTAX")
            {

                INPUTTAX ctrl = this.Owner as INPUTTAX;
                if (ctrl != null)
                {
                    ctrl.diagram_show(names, date, text, data1);
                    return;
                }
            }
            if (this.Owner.Name == "DIAGRAM")
            {

                DIAGRAM ctrl = this.Owner as DIAGRAM;
                if (ctrl != null)
                {
                    ctrl.diagram_show(names, date, text, data1);
                    return;
                }
            }
            if (this.Owner.Name == "INPUTCONFIG")
            {
                INPUTCONFIG ctrl = this.Owner as INPUTCONFIG;
                if (ctrl != null)
                {
                    ctrl.diagram_show(names, date, text, data1);
                    return;
                }
            }
        }

        /// <summary>
        /// 각종 이벤트처리함수
        /// </summary>

        //데이터 관련 폼을 팝업으로 호출하는 함수들
        private void Context_office(string names)
        {
            try
            {
                // When can_open returns true, a permission-denied message is shown and no editor
                // opens.
                if (Dbconn.can_open("","", "거래처등록"))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    INPUTOFFICE ch = new INPUTOFFICE(Dbconn);
                    // A non-empty id is parsed with Convert.ToInt32 and loaded for editing. A
                    // non-numeric Tag throws and is only logged, so no editor opens.
                    if (names != "")
                    {
                        ch.update_fill(Convert.ToInt32(names));
                        ch.ShowDialog(this);
                    }
                    else
                        ch.ShowDialog(this);
                    ch.Dispose();
                    // After the editor closes, the current search is re-run so the list shows the
                    // added or changed record.
                    Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        private void Context_user(string names)
        {
            try
            {
                if (Dbconn.can_open("","", "부서별사원등록"))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    INPUTUSER ch = new INPUTUSER(Dbconn);
                    if (names != "")
                    {
                        ch.update_fill(Convert.ToInt32(names));
                        ch.ShowDialog(this);
                    }
                    else
                        ch.ShowDialog(this);
                    Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        private void Context_product(string names, bool standard)
        {
            try
            {
                if (Dbconn.can_open("","", "상품등록"))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // lang is passed on, which ties the product editor to the search_lang value
                    // read by xml_loading.
                    INPUTPRODUCT ch = new INPUTPRODUCT(Dbconn, lang);
                    if (names != "")
                    {
                        ch.update_fill(Convert.ToInt32(names));
                        ch.ShowDialog(this);
                    }
                    else
                    {
                        // For a same-product standard, the selected row's SubItems 1 and 2 (code
                        // and name in the product layout) are copied into the new form. A row must
                        // be selected, as menuItem2_Click ensures.
                        if(standard)
                            ch.same_item(Listview_result.SelectedItems[0].SubItems[1].Text, Listview_result.SelectedItems[0].SubItems[2].Text);
                        ch.ShowDialog(this);
                    }
                    Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
                }

            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        private void Context_card(string names)
        {
            try
            {
                if (Dbconn.can_open("","", "신용카드등록"))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    INPUTCARD ch = new INPUTCARD(Dbconn);
                    if (names != "")
                    {
                        ch.update_fill(Convert.ToInt32(names));
                        ch.ShowDialog(this);
                    }
                    else
                        ch.ShowDialog(this);
                    Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
                }

            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        private void Context_item(string names)
        {
            try
            {
                if (Dbconn.can_open("","", "입출금항목등록"))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    INPUTINOUT ch = new INPUTINOUT(Dbconn);
                    if (names != "")
                    {
                        ch.update_fill(Convert.ToInt32(names));
                        ch.ShowDialog(this);
                    }
                    else
                        ch.ShowDialog(this);
                    Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
                }

            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        private void Context_bank(string names)
        {
            try
            {
                if (Dbconn.can_open("","", "자사은행계좌등록"))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    INPUTBANK ch = new INPUTBANK(Dbconn);
                    if (names != "")
                    {
                        ch.update_fill(Convert.ToInt32(names));
                        ch.ShowDialog(this);
                    }
                    else
                        ch.ShowDialog(this);
                    Textbox_search_KeyUp(new object(), new KeyEventArgs(Keys.Return));
                }

            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }             
        #endregion 각종 이벤트처리함수 끝
        /// <summary>
        /// All five option checkboxes share this handler. It only returns focus to the search box,
        /// and the new flags take effect at the next Enter.
        /// </summary>
        private void Checkbox_name_CheckedChanged(object sender, EventArgs e)
        {
            Textbox_search.Focus();

        }
        private void button1_Click(object sender, EventArgs e)
        {
            // The confirm button uses the same path as a double-click on the list.
            Listview_result_DoubleClick(sender, e);
        }
        
        //watch screen resize
        private void Listview_result_Move(object sender, EventArgs e)
        {
            try
            {
                // This handler is wired to both the list's and the form's Move events. It records
                // bounds only in the Normal state, so maximized or minimized sizes never overwrite
                // the saved ones.
                if (WindowState == FormWindowState.Normal)
                {
                    width = Width;
                    height = Height;
                    top = Top;
                    left = Left;
                }
            }
            catch (Exception e1)
            {
                exception(e1.ToString());
            }
        }
        #region 오류발생시 오류메시지를 저장해주는 함수
        //오류발생시 오류메시지를 err.log에 저장해주는 함수
        private void exception(string ee)
        {
            try
            {
                // A local dataset is used so the field ds is not disturbed. The existing err.log
                // is loaded if present, and the log table and list column are created when
                // missing.
                DataSet ds = new DataSet();
                if (new FileInfo(Application.StartupPath + "\\err.log").Exists)
                {
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!ds.Tables.Contains("log"))
                {
                    ds.Tables.Add("log");
                }

                if (!ds.Tables["log"].Columns.Contains("list"))
                {
                    ds.Tables["log"].Columns.Add("list");
                }

                DataRow dr = ds.Tables["log"].NewRow();
                // Each entry is the current time, a newline, then the full exception text. The
                // whole file is rewritten with the new row appended.
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }
        #endregion
     
        private void Button_submit_all_Click(object sender, EventArgs e)
        {
            // The box is cleared first, so the search that follows uses an empty keyword.
            Textbox_search.Text = "";
            Button_submit_Click(sender, e);
        }
        private void Listview_result_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the list picks the selected row, just like a double-click.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Listview_result_DoubleClick(sender, e); 
        }

        /// <summary>
        /// The Load handler is wired but empty. All setup happens in the constructor.
        /// </summary>
        private void MULTISEARCH_Load(object sender, EventArgs e)
        {

        }
    }
}
