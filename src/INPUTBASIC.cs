/*
 * Shows one kind of master-data list (products, departments, staff, trading partners, bank
 * accounts, cards, cash items, categories, themes, margin groups, allowance and deduction items,
 * quotes or purchase orders) in a grid, chosen by the type string passed in. The constructor reads
 * config.xml into a DataSet, where a table named after the type lists the grid's columns (caption,
 * width, alignment, visibility, viewer), and a "form" table holds saved window bounds.
 * Button_search_Click picks a DBCONN query for the type and puts the result in dt, and fill_data
 * binds it to the grid. The add, edit and delete commands open type-specific editor dialogs and
 * then call Button_search_Click again. On closing, save_form writes the window bounds and column
 * layout back to config.xml.
 */
namespace selvalin
{
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Localization;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Localization;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Set-up runs in a fixed order: the constructor calls fill, xml_load and Fill_listview, and
    /// the Load handler then runs the first search and restores the window. Everything after that
    /// is driven by events. Every handler sends its exceptions to exception(), which appends them
    /// to err.log. The form therefore keeps running after most failures, but the step that failed
    /// is left half done.
    /// </summary>
    public class INPUTBASIC : XtraForm
    {
        /// <summary>
        /// Shared database helper passed in by the caller. It serves every query, delete,
        /// permission check, quick search and number-format setting that this form uses.
        /// </summary>
        private DBCONN Dbconn;
        private MAIN Main;
        /// <summary>
        /// Holds config.xml. Each type has a table with one row per grid column, read from the
        /// "item", "width", "align", "visible" and "viewer" fields. The "form" table has one row
        /// per window name. save_form clears this DataSet and reloads it from disk before writing.
        /// </summary>
        private DataSet ds;
        private DataSet ds_print;
        /// <summary>
        /// The current query result bound to the grid. Column 0 is read as the record key for edit,
        /// delete, bookmark and BOM actions. Columns from 1 onward line up with the config rows in
        /// order.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Filled in the constructor with the "viewer" value of each config row, in row order.
        /// </summary>
        private ArrayList com_list;
        public string serial;
        /// <summary>
        /// Selects nearly every branch in this form by exact string comparison. The text before the
        /// first comma names the config table and the "form" row. Several methods index ds.Tables
        /// with the whole string, so those only match when the type has no comma.
        /// </summary>
        private string type;
        /// <summary>
        /// Passed with group and type to Dbconn.can_open for the permission check.
        /// </summary>
        private string id;
        /// <summary>
        /// Resource name fragment used by set_icon to build "icons.&lt;icon&gt;.ico". fill sets it
        /// per type, and types that fill does not match leave it null.
        /// </summary>
        private string icon;
        private string formIcon;
        private string group;
        /// <summary>
        /// Five string values read from probe.xml by xml_load, one per element name it recognises.
        /// </summary>
        private string[] check;
        /// <summary>
        /// Read from probe.xml. When true, print_fill shows a preview dialog instead of going
        /// straight to the print dialog.
        /// </summary>
        private bool preview = false;
        private bool click = false;
        /// <summary>
        /// The "search_lang" value from probe.xml, passed to every INPUTPRODUCT editor that is
        /// created.
        /// </summary>
        private int lang = 0;
        /// <summary>
        /// Data-source row index remembered before edit or delete. fill_data uses it to move focus
        /// back near the same row after the reload.
        /// </summary>
        private int intSelectNum = 0;
        /// <summary>
        /// These four digit settings (u_num, u_pro, p_num, p_pro) are read from probe.xml by
        /// xml_load and are public. AddColumn does not use them: it formats with Dbconn's own u_num
        /// and p_num.
        /// </summary>
        public int u_num = 0;
        public int u_pro = 0;
        public int p_num = 0;
        public int p_pro = 0;
        private SimpleButton Button_search;
        private TextEdit Textbox_search;
        private LabelControl Label_search;
        private ToolBarButton show_list;
        private System.ComponentModel.IContainer components;
        private ListBox Listbox_office;
        private ImageList imageList1;
        private PanelControl panel1;
        private PanelControl Panel_wait;
        private StatusBar statusBar1;
        private StatusBarPanel status;
        private StatusBarPanel Bar_all;
        private StatusBarPanel Bar_now;
        private SimpleButton Button_search_all;
        private GridControl gridMain;
        private MyGridView gviewMain;
        private GridColumn gridColumn1;
        private BarManager barManager1;
        private Bar bar3;
        private BarButtonItem BarButtonPreview;
        private BarButtonItem BarButtonReflash;
        private BarButtonItem BarButtonView;
        private BarButtonItem BarButtonAdd;
        private BarButtonItem BarButtonModify;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarButtonItem BarButtonDelete;
        private BarButtonItem BarButtonBox;
        private BarSubItem Context_view;
        private PrintingSystem printProduct;
        private PrintableComponentLink printLink;
        private ContextMenuStrip Menu;
        private ToolStripMenuItem Menuitem_insert;
        private ToolStripMenuItem Menuitem_fix;
        private ToolStripMenuItem Menuitem_delete;
        private PopupMenu popupProduct;
        private BarButtonItem btnNew;
        private BarButtonItem btnSame;
        private BarButtonItem BarButtonExcel;
        private BarButtonItem BarButtonBarcode;
        private BarButtonItem barButtonWidth;
        private CheckButton btnContextSearch;
        private GridColumn colBookmark;
        private RepositoryItemCheckEdit itemCheckBookmark;
        private bool first = true;
        private PopupMenu popupView;

        /// <summary>
        /// Builds the form for one list type. The config file is read first because fill_data,
        /// Fill_listview and the constructor's own loop all index tables in ds. If config.xml
        /// cannot be parsed, or parses with no tables, it is overwritten with config_bak.xml and
        /// read again. If that also fails, the form closes, and the exception that follows is
        /// logged by the outer catch. A missing type table throws at the com_list loop, so fill,
        /// xml_load and Fill_listview are skipped.
        /// </summary>
        public INPUTBASIC(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            this.InitializeComponent();
            try
            {
                this.style(this);
                this.Main = mainform;
                this.group = "기초자료";
                this.type = type;
                this.id = id;
                this.Dbconn = Dbconn;
                // Called with false before anything else touches the database. The constructor
                // relies on the connection being usable for the later queries.
                Dbconn.dbConnectionCheck(false);
                this.com_list = new ArrayList();
                this.ds = new DataSet("config");
                try
                {
                    this.ds.ReadXml(Application.StartupPath.ToString() + @"\config.xml");
                }
                catch
                {
                    // First recovery path, used when ReadXml throws. The backup copy replaces the
                    // broken file on disk, so the restored settings also survive the next run.
                    try
                    {
                        MessageBox.Show("환경설정 파일을 읽을수 없습니다. 환경설정 파일을 복원하였습니다.");
                        new FileInfo(Application.StartupPath.ToString() + @"\config_bak.xml").CopyTo(Application.StartupPath.ToString() + @"\config.xml", true);
                        this.ds.ReadXml(Application.StartupPath.ToString() + @"\config.xml");
                    }
                    catch
                    {
                        base.Close();
                    }
                }
                // Second recovery path, used when ReadXml succeeded but produced no tables (for
                // example an empty root element). It restores the backup the same way.
                try
                {
                    if (this.ds.Tables.Count == 0)
                    {
                        MessageBox.Show("환경설정 파일을 읽을수 없습니다. 환경설정 파일을 복원하였습니다.");
                        new FileInfo(Application.StartupPath.ToString() + @"\config_bak.xml").CopyTo(Application.StartupPath.ToString() + @"\config.xml", true);
                        this.ds.ReadXml(Application.StartupPath.ToString() + @"\config.xml");
                    }
                }
                catch
                {
                    base.Close();
                }
                // Collects the "viewer" value of every column row for this type. The type is split
                // on commas and only the first part names the table.
                for (int i = 0; i < this.ds.Tables[type.Split(new char[] { ',' })[0]].Rows.Count; i++)
                {
                    this.com_list.Add(this.ds.Tables[type.Split(new char[] { ',' })[0]].Rows[i]["viewer"]);
                }
                // The quick-search drop-down starts hidden. Textbox_search_KeyUp shows it once the
                // user types.
                this.Listbox_office.Visible = false;
                // fill must run before Set_Form_Icon because it sets formIcon. It also decides
                // which controls are visible and whether the quick-search events are attached.
                this.fill();
                this.xml_load();
                this.Fill_listview();
                // Uses formIcon, which fill leaves null for types such as "부서등록" and "분류등록".
                SelvaLin_Common.Set_Form_Icon(this, this.formIcon);
                this.Textbox_search.Focus();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Attaches the quick-search list handlers. fill calls it only for the types that use the
        /// drop-down, so for the other types the list and search box have no Leave, KeyUp or
        /// selection logic. Calling it twice would attach every handler twice.
        /// </summary>
        private void event_conect()
        {
            this.Listbox_office.KeyUp += new KeyEventHandler(this.Listbox_office_KeyUp);
            this.Listbox_office.SelectedValueChanged += new EventHandler(this.Listbox_office_SelectedValueChanged);
            this.Listbox_office.MouseUp += new MouseEventHandler(this.Listbox_office_MouseUp);
            this.Listbox_office.Leave += new EventHandler(this.Listbox_office_Leave);
            this.Textbox_search.Leave += new EventHandler(this.Textbox_search_Leave);
        }

        /// <summary>
        /// Loads an icon embedded in the assembly next to this type. The name is built from the
        /// icon field, so a null icon or a missing resource throws and is only logged.
        /// </summary>
        private void set_icon()
        {
            try
            {
                base.Icon = new Icon(base.GetType(), "icons." + this.icon + ".ico");
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the grid columns from the type's config rows, and the "표시항목" check items on
        /// first use. The product type gets the bookmark column at index 0, which shifts every
        /// config column one place right. This offset is repeated in ColumnGetVisible,
        /// ColumnSetVisible and save_form. Each config row i becomes grid column "column_i", with
        /// its width, alignment, visibility and viewer passed to AddColumn.
        /// </summary>
        private void Fill_listview()
        {
            try
            {
                this.gviewMain.Columns.Clear();
                if (this.type == "상품등록")
                {
                    this.gviewMain.Columns.Add(this.colBookmark);
                }
                string key = this.type.Split(new char[] { ',' })[0];
                DataTable table = this.ds.Tables[key];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Adds check items only while their count differs from the row count. With 5
                    // rows and no items it adds 5; on a later call the count already equals 5 and
                    // nothing is added. Captions are matched back to config rows by text, so
                    // duplicate captions would match the first row only.
                    if (table.Rows.Count != this.Context_view.LinksPersistInfo.Count)
                    {
                        BarCheckItem item = new BarCheckItem(this.barManager1);
                        // A "visible" value of "-1" means hidden. Any other value is treated as
                        // shown, and its number is used as the column's position.
                        if (table.Rows[i]["visible"].ToString() == "-1")
                        {
                            item.Checked = false;
                        }
                        else
                        {
                            item.Checked = true;
                        }
                        item.Caption = table.Rows[i]["item"].ToString();
                        item.ItemClick += new ItemClickEventHandler(this.showitem_Click);
                        this.Context_view.LinksPersistInfo.Add(new LinkPersistInfo(item));
                    }
                    // Convert.ToInt32 on width and, inside AddColumn, on visible throws for
                    // non-numeric text. The outer catch then stops the loop, so the columns after
                    // that row are not added.
                    this.gviewMain.Columns.Add(this.AddColumn("column_" + i.ToString(), table.Rows[i]["item"].ToString(), Convert.ToInt32(table.Rows[i]["width"].ToString()), table.Rows[i]["align"].ToString(), table.Rows[i]["visible"].ToString(), true, table.Rows[i]["viewer"].ToString()));
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Sets the search label text and the icon names for each type, and turns on type-specific
        /// features. The types that call event_conect get the quick-search list behaviour. Types
        /// not listed here keep the designer defaults and a null icon.
        /// </summary>
        private void fill()
        {
            try
            {
                if (this.type != "상품등록")
                {
                    if (this.type == "부서등록")
                    {
                        this.event_conect();
                        this.Label_search.Text = "부서명:";
                        this.icon = "155";
                        return;
                    }
                    if (this.type == "부서별사원등록")
                    {
                        this.event_conect();
                        this.Label_search.Text = "사원명:";
                        this.icon = "018";
                        this.formIcon = "부서별사원등록";
                        return;
                    }
                    // Only the trading-partner type and the product type make the barcode button
                    // visible. It is hidden in the designer.
                    if (this.type == "거래처등록")
                    {
                        this.BarButtonBarcode.Visibility = BarItemVisibility.Always;
                        this.event_conect();
                        this.Label_search.Text = "거래처명:";
                        this.icon = "015";
                        this.formIcon = "거래처등록";
                        return;
                    }
                    if (this.type == "자사은행계좌등록")
                    {
                        this.event_conect();
                        this.Label_search.Text = "은행명:";
                        this.icon = "017";
                        this.formIcon = "자사은행계좌등록";
                        return;
                    }
                    if (this.type == "신용카드등록")
                    {
                        this.event_conect();
                        this.Label_search.Text = "카드명:";
                        this.icon = "020";
                        this.formIcon = "신용카드등록";
                        return;
                    }
                    if (this.type == "입출금항목등록")
                    {
                        this.event_conect();
                        this.Label_search.Text = "항목명:";
                        this.icon = "019";
                        this.formIcon = "입출금항목등록";
                        return;
                    }
                    if (this.type == "견적서관리")
                    {
                        this.Label_search.Text = "거래처:";
                        this.icon = "036";
                        this.formIcon = "견적서";
                        return;
                    }
                    if (this.type == "발주서관리")
                    {
                        this.Label_search.Text = "거래처:";
                        this.icon = "037";
                        this.formIcon = "발주서";
                        return;
                    }
                    if (this.type == "분류등록")
                    {
                        this.Label_search.Text = "분류명:";
                        this.icon = "106";
                        return;
                    }
                    if (this.type == "테마등록")
                    {
                        this.Label_search.Text = "분류명:";
                        this.icon = "107";
                        return;
                    }
                    if (this.type == "마진율그룹정보")
                    {
                        this.Label_search.Text = "그룹명:";
                        this.icon = "207";
                        return;
                    }
                    if (this.type == "수당항목등록")
                    {
                        this.Label_search.Text = "수당항목명:";
                        this.icon = "042";
                        return;
                    }
                    if (this.type == "공제항목등록")
                    {
                        this.Label_search.Text = "공제항목명:";
                        this.icon = "044";
                        return;
                    }
                    if (this.type == "상품분류별마진정보")
                    {
                        this.Label_search.Text = "분류명:";
                        this.icon = "208";
                    }
                }
                else
                {
                    this.event_conect();
                    this.BarButtonBox.Visibility = BarItemVisibility.Always;
                    this.BarButtonAdd.ButtonStyle = BarButtonStyle.DropDown;
                    this.BarButtonBarcode.Visibility = BarItemVisibility.Always;
                    this.BarButtonAdd.ActAsDropDown = true;
                    this.BarButtonAdd.ItemClick -= new ItemClickEventHandler(this.BarButtonAdd_ItemClick);
                    this.Label_search.Text = "상품명:";
                    this.icon = "014";
                    this.formIcon = "상품등록";
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Handles a click on one of the column check items. It finds the config row whose caption
        /// matches and records the new state in ds: shown rows get their own row index as the
        /// position, hidden rows get "-1". ColumnGetVisible then applies every row's value to the
        /// grid. The item's Checked value is read after the click, so it is already the new state.
        /// Nothing is written to disk here; save_form later rebuilds these values from the check
        /// items and the grid.
        /// </summary>
        private void showitem_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                BarCheckItem item = e.Item as BarCheckItem;
                if (item == null)
                {
                    return;
                }
                for (int i = 0; i < this.ds.Tables[this.type].Rows.Count; i++)
                {
                    if (this.ds.Tables[this.type].Rows[i]["item"].ToString() == item.Caption)
                    {
                        if (item.Checked)
                        {
                            this.ds.Tables[this.type].Rows[i]["visible"] = i;
                        }
                        else
                        {
                            this.ds.Tables[this.type].Rows[i]["visible"] = "-1";
                        }
                        break;
                    }
                }
                this.ColumnGetVisible();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Dbconn.can_open returning true means access is denied, so the method shows the
        /// no-permission box and returns false. It also returns false if the check throws.
        /// Otherwise it returns true.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (this.Dbconn.can_open(this.id, this.group, this.type))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks the whole control tree recursively and sets FlatStyle.System on standard WinForms
        /// buttons and labels. DevExpress editors are neither, so they are left unchanged but still
        /// searched for children. A failure is logged and stops only the current level of the walk.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control control in parent.Controls)
                {
                    Button button = control as Button;
                    Label label = control as Label;
                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        label.FlatStyle = FlatStyle.System;
                    }
                    this.style(control);
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the image list, bar manager,
        /// popups, context menu and printing components created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Wiring that matters elsewhere: double-clicking the grid runs
        /// Menuitem_fix_Click; KeyPreview lets INPUTBASIC_KeyDown see keys before child controls;
        /// the bookmark checkbox stores "1" and "0", which gviewMain_CellValueChanged passes on to
        /// the database; the BOM, Excel and barcode buttons start hidden; the "표시항목" drop-down
        /// holds the auto-width button and the column check list (Context_view) that Fill_listview
        /// fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(selvalin.INPUTBASIC));
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.Label_search = new DevExpress.XtraEditors.LabelControl();
            this.show_list = new System.Windows.Forms.ToolBarButton();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.Button_search_all = new DevExpress.XtraEditors.SimpleButton();
            this.Panel_wait = new DevExpress.XtraEditors.PanelControl();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status = new System.Windows.Forms.StatusBarPanel();
            this.Bar_all = new System.Windows.Forms.StatusBarPanel();
            this.Bar_now = new System.Windows.Forms.StatusBarPanel();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menuitem_insert = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_fix = new System.Windows.Forms.ToolStripMenuItem();
            this.Menuitem_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.gviewMain = new selvalin.MyGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookmark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemCheckBookmark = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BarButtonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.popupProduct = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSame = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonModify = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonBox = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonView = new DevExpress.XtraBars.BarButtonItem();
            this.popupView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonWidth = new DevExpress.XtraBars.BarButtonItem();
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.BarButtonExcel = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.printProduct = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printLink = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.btnContextSearch = new DevExpress.XtraEditors.CheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar_now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckBookmark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_search
            // 
            this.Button_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_search.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Appearance.Options.UseForeColor = true;
            this.Button_search.Location = new System.Drawing.Point(272, 6);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new System.Drawing.Size(75, 22);
            this.Button_search.TabIndex = 2;
            this.Button_search.Text = "검 색(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // Textbox_search
            // 
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_search.Location = new System.Drawing.Point(111, 8);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_search.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_search.Properties.MaxLength = 40;
            this.Textbox_search.Size = new System.Drawing.Size(146, 18);
            this.Textbox_search.TabIndex = 1;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
            // 
            // Label_search
            // 
            this.Label_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_search.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Label_search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_search.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_search.Location = new System.Drawing.Point(8, 11);
            this.Label_search.Name = "Label_search";
            this.Label_search.Size = new System.Drawing.Size(100, 12);
            this.Label_search.TabIndex = 3;
            this.Label_search.Text = "그룹명:";
            // 
            // show_list
            // 
            this.show_list.ImageIndex = 4;
            this.show_list.Name = "show_list";
            this.show_list.Text = "표시할 항목";
            this.show_list.ToolTipText = "표시할 항목";
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Listbox_office.ItemHeight = 12;
            this.Listbox_office.Location = new System.Drawing.Point(111, 65);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(160, 62);
            this.Listbox_office.TabIndex = 134;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "BOProductGroup_32x32.png");
            this.imageList1.Images.SetKeyName(1, "Cancel_32x32.png");
            this.imageList1.Images.SetKeyName(2, "Add_32x32.png");
            this.imageList1.Images.SetKeyName(3, "Apply_32x32.png");
            this.imageList1.Images.SetKeyName(4, "ContentAutoArrange_32x32.png");
            this.imageList1.Images.SetKeyName(5, "Refresh_32x32.png");
            this.imageList1.Images.SetKeyName(6, "Group_32x32.png");
            this.imageList1.Images.SetKeyName(7, "ConvertToRange_32x32.png");
            this.imageList1.Images.SetKeyName(8, "Barcode2_32x32.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Textbox_search);
            this.panel1.Controls.Add(this.Label_search);
            this.panel1.Controls.Add(this.Button_search);
            this.panel1.Controls.Add(this.Button_search_all);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(876, 34);
            this.panel1.TabIndex = 136;
            // 
            // Button_search_all
            // 
            this.Button_search_all.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_search_all.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_search_all.Appearance.Options.UseFont = true;
            this.Button_search_all.Appearance.Options.UseForeColor = true;
            this.Button_search_all.Location = new System.Drawing.Point(353, 6);
            this.Button_search_all.Name = "Button_search_all";
            this.Button_search_all.Size = new System.Drawing.Size(75, 22);
            this.Button_search_all.TabIndex = 4;
            this.Button_search_all.Text = "전체보기";
            this.Button_search_all.Click += new System.EventHandler(this.Button_search_all_Click);
            // 
            // Panel_wait
            // 
            this.Panel_wait.Appearance.BackColor = System.Drawing.Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new System.Drawing.Point(216, 103);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new System.Drawing.Size(256, 56);
            this.Panel_wait.TabIndex = 137;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_wait_Paint);
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 495);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status,
            this.Bar_all,
            this.Bar_now});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(876, 18);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 138;
            this.statusBar1.Text = "statusBar1";
            // 
            // status
            // 
            this.status.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.status.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status.MinWidth = 100;
            this.status.Name = "status";
            this.status.Width = 616;
            // 
            // Bar_all
            // 
            this.Bar_all.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.Bar_all.MinWidth = 130;
            this.Bar_all.Name = "Bar_all";
            this.Bar_all.Width = 130;
            // 
            // Bar_now
            // 
            this.Bar_now.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.Bar_now.MinWidth = 130;
            this.Bar_now.Name = "Bar_now";
            this.Bar_now.Width = 130;
            // 
            // gridMain
            // 
            this.gridMain.ContextMenuStrip = this.Menu;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 74);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemCheckBookmark});
            this.gridMain.Size = new System.Drawing.Size(876, 421);
            this.gridMain.TabIndex = 149;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMain});
            this.gridMain.DoubleClick += new System.EventHandler(this.Menuitem_fix_Click);
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menuitem_insert,
            this.Menuitem_fix,
            this.Menuitem_delete});
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(116, 70);
            // 
            // Menuitem_insert
            // 
            this.Menuitem_insert.Name = "Menuitem_insert";
            this.Menuitem_insert.Size = new System.Drawing.Size(115, 22);
            this.Menuitem_insert.Text = "등록(&I)";
            this.Menuitem_insert.Click += new System.EventHandler(this.Menuitem_insert_Click);
            // 
            // Menuitem_fix
            // 
            this.Menuitem_fix.Name = "Menuitem_fix";
            this.Menuitem_fix.Size = new System.Drawing.Size(115, 22);
            this.Menuitem_fix.Text = "수정(&R)";
            this.Menuitem_fix.Click += new System.EventHandler(this.Menuitem_fix_Click);
            // 
            // Menuitem_delete
            // 
            this.Menuitem_delete.Name = "Menuitem_delete";
            this.Menuitem_delete.Size = new System.Drawing.Size(115, 22);
            this.Menuitem_delete.Text = "삭제(&D)";
            this.Menuitem_delete.Click += new System.EventHandler(this.Menuitem_del_Click);
            // 
            // gviewMain
            // 
            this.gviewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colBookmark});
            this.gviewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.IndicatorWidth = 23;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gviewMain.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gviewMain.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gviewMain.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gviewMain.OptionsMenu.ShowSplitItem = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewMain_CellValueChanged);
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colBookmark
            // 
            this.colBookmark.AppearanceHeader.Font = new System.Drawing.Font("굴림", 9F);
            this.colBookmark.AppearanceHeader.Options.UseFont = true;
            this.colBookmark.AppearanceHeader.Options.UseTextOptions = true;
            this.colBookmark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBookmark.Caption = "즐겨찾기";
            this.colBookmark.ColumnEdit = this.itemCheckBookmark;
            this.colBookmark.FieldName = "bookmark";
            this.colBookmark.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBookmark.MaxWidth = 55;
            this.colBookmark.MinWidth = 55;
            this.colBookmark.Name = "colBookmark";
            this.colBookmark.Visible = true;
            this.colBookmark.VisibleIndex = 0;
            this.colBookmark.Width = 55;
            // 
            // itemCheckBookmark
            // 
            this.itemCheckBookmark.AutoHeight = false;
            this.itemCheckBookmark.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.itemCheckBookmark.Name = "itemCheckBookmark";
            this.itemCheckBookmark.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.itemCheckBookmark.PictureChecked = ((System.Drawing.Image)(resources.GetObject("itemCheckBookmark.PictureChecked")));
            this.itemCheckBookmark.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("itemCheckBookmark.PictureUnchecked")));
            this.itemCheckBookmark.ValueChecked = "1";
            this.itemCheckBookmark.ValueUnchecked = "0";
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("popupProduct", new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb"))});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarButtonPreview,
            this.BarButtonReflash,
            this.BarButtonView,
            this.BarButtonAdd,
            this.BarButtonModify,
            this.BarButtonDelete,
            this.BarButtonBox,
            this.Context_view,
            this.btnNew,
            this.btnSame,
            this.BarButtonExcel,
            this.BarButtonBarcode,
            this.barButtonWidth});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 22;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(48, 194);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonView),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonBarcode, true)});
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // BarButtonAdd
            // 
            this.BarButtonAdd.Caption = "추가";
            this.BarButtonAdd.DropDownControl = this.popupProduct;
            this.BarButtonAdd.Id = 12;
            this.BarButtonAdd.ImageIndex = 2;
            this.BarButtonAdd.Name = "BarButtonAdd";
            this.BarButtonAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonAdd_ItemClick);
            // 
            // popupProduct
            // 
            this.popupProduct.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSame)});
            this.popupProduct.Manager = this.barManager1;
            this.popupProduct.Name = "popupProduct";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "신규 품목 추가";
            this.btnNew.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnNew.Id = 18;
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItem2_Click);
            // 
            // btnSame
            // 
            this.btnSame.Caption = "같은 품목의 규격 추가";
            this.btnSame.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnSame.Id = 19;
            this.btnSame.Name = "btnSame";
            this.btnSame.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItem3_Click);
            // 
            // BarButtonModify
            // 
            this.BarButtonModify.Caption = "수정";
            this.BarButtonModify.Id = 13;
            this.BarButtonModify.ImageIndex = 3;
            this.BarButtonModify.Name = "BarButtonModify";
            this.BarButtonModify.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonModify_ItemClick);
            // 
            // BarButtonDelete
            // 
            this.BarButtonDelete.Caption = "삭제";
            this.BarButtonDelete.Id = 14;
            this.BarButtonDelete.ImageIndex = 1;
            this.BarButtonDelete.Name = "BarButtonDelete";
            this.BarButtonDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonDelete_ItemClick);
            // 
            // BarButtonBox
            // 
            this.BarButtonBox.Caption = "구성상품";
            this.BarButtonBox.Id = 15;
            this.BarButtonBox.ImageIndex = 0;
            this.BarButtonBox.Name = "BarButtonBox";
            this.BarButtonBox.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonBox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonBox_ItemClick);
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 4;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // BarButtonView
            // 
            this.BarButtonView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarButtonView.Caption = "표시항목";
            this.BarButtonView.DropDownControl = this.popupView;
            this.BarButtonView.Id = 4;
            this.BarButtonView.ImageIndex = 6;
            this.BarButtonView.Name = "BarButtonView";
            this.BarButtonView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonView.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BarButtonView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonView_ItemClick);
            // 
            // popupView
            // 
            this.popupView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.Context_view)});
            this.popupView.Manager = this.barManager1;
            this.popupView.Name = "popupView";
            // 
            // barButtonWidth
            // 
            this.barButtonWidth.Caption = "자동조절(F3)";
            this.barButtonWidth.Id = 21;
            this.barButtonWidth.Name = "barButtonWidth";
            this.barButtonWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonWidth_ItemClick);
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시항목";
            this.Context_view.Id = 16;
            this.Context_view.Name = "Context_view";
            // 
            // BarButtonExcel
            // 
            this.BarButtonExcel.Caption = "엑셀입력";
            this.BarButtonExcel.Id = 21;
            this.BarButtonExcel.ImageIndex = 7;
            this.BarButtonExcel.Name = "BarButtonExcel";
            this.BarButtonExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonExcel_ItemClick);
            // 
            // BarButtonBarcode
            // 
            this.BarButtonBarcode.Caption = "바코드출력";
            this.BarButtonBarcode.Id = 21;
            this.BarButtonBarcode.ImageIndex = 8;
            this.BarButtonBarcode.Name = "BarButtonBarcode";
            this.BarButtonBarcode.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonBarcode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BarButtonBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonBarcode_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(876, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 513);
            this.barDockControl2.Size = new System.Drawing.Size(876, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 473);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(876, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 473);
            // 
            // printProduct
            // 
            this.printProduct.Links.AddRange(new object[] {
            this.printLink});
            // 
            // printLink
            // 
            this.printLink.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printLink.ImageCollection.ImageStream")));
            this.printLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.printLink.PrintingSystem = this.printProduct;
            this.printLink.PrintingSystemBase = this.printProduct;
            // 
            // btnContextSearch
            // 
            this.btnContextSearch.AllowFocus = false;
            this.btnContextSearch.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.btnContextSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnContextSearch.Appearance.Options.UseFont = true;
            this.btnContextSearch.Appearance.Options.UseForeColor = true;
            this.btnContextSearch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnContextSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnContextSearch.Image")));
            this.btnContextSearch.Location = new System.Drawing.Point(0, 74);
            this.btnContextSearch.Name = "btnContextSearch";
            this.btnContextSearch.Size = new System.Drawing.Size(24, 23);
            this.btnContextSearch.TabIndex = 211;
            this.btnContextSearch.Click += new System.EventHandler(this.Button_context_search_Click);
            // 
            // INPUTBASIC
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(876, 513);
            this.Controls.Add(this.btnContextSearch);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.Panel_wait);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "INPUTBASIC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUTBASIC";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTBASIC_Closing);
            this.Load += new System.EventHandler(this.INPUTBASIC_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.INPUTBASIC_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTBASIC_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Panel_wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar_now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gviewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckBookmark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printLink.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Copies each config row's "visible" number into the matching grid column's VisibleIndex,
        /// where -1 hides the column. Check item i is paired with config row i and grid column i,
        /// or i+1 in product mode. This relies on Fill_listview having created the items in
        /// config-row order. For example, a row value of 2 moves its column to the third visible
        /// slot.
        /// </summary>
        private void ColumnGetVisible()
        {
            for (int i = 0; i < this.Context_view.LinksPersistInfo.Count; i++)
            {
                gviewMain.Columns[(this.type == "상품등록") ? i + 1 : i].VisibleIndex = Convert.ToInt32(this.ds.Tables[this.type].Rows[i]["visible"].ToString());
            }
        }
        /// <summary>
        /// The reverse of ColumnGetVisible. For each config row, a checked item stores the grid
        /// column's current VisibleIndex and an unchecked item stores -1. It assumes there is one
        /// check item per config row, in the same order.
        /// </summary>
        private void ColumnSetVisible()
        {
            for (int i = 0; i < this.ds.Tables[this.type].Rows.Count; i++)
            {
                if ((this.Context_view.LinksPersistInfo[i].Item as BarCheckItem).Checked)
                {
                    this.ds.Tables[this.type].Rows[i]["visible"] = this.gviewMain.Columns[(this.type == "상품등록") ? i + 1 : i].VisibleIndex;
                }
                else
                {
                    this.ds.Tables[this.type].Rows[i]["visible"] = -1;
                }
            }
        }
        /// <summary>
        /// Binds dt to the grid and restores focus. Each grid column's FieldName is mapped by
        /// position so that config row i shows dt column i+1, skipping the key in dt column 0. With
        /// three config rows and no bookmark, grid columns 0–2 take dt columns 1–3. In product
        /// mode, grid column 0 stays bound to "bookmark" and grid columns 1–3 take dt columns 1–3.
        /// The search button is disabled while this runs and re-enabled afterwards, even after an
        /// error.
        /// </summary>
        private void fill_data()
        {
            try
            {
                this.Button_search.Enabled = false;
                // com_clong formats the row count; a null dt throws here and the rest of the
                // method is skipped.
                this.Bar_now.Text = this.Dbconn.com_clong(this.dt.Rows.Count.ToString(), true) + " 항목표시";
                if (this.gviewMain.Columns.Contains(this.colBookmark))
                {
                    for (int j = 1; j <= this.ds.Tables[this.type].Rows.Count; j++)
                    {
                        this.gviewMain.Columns[j].FieldName = this.dt.Columns[j].ColumnName;
                    }
                }
                else
                {
                    for (int k = 0; k < this.ds.Tables[this.type].Rows.Count; k++)
                    {
                        this.gviewMain.Columns[k].FieldName = this.dt.Columns[k + 1].ColumnName;
                    }
                }
                // FieldNames are set before the data is bound so the grid binds to the right
                // columns at once. ColumnGetVisible runs afterwards because binding can change
                // which columns are visible.
                this.gridMain.DataSource = this.dt;
                this.ColumnGetVisible();
                // A stored index of 0 leaves focus where binding put it. A larger value is capped
                // at the last data row: with intSelectNum 10 and 8 rows, focus goes to row 7.
                if (this.intSelectNum > 0)
                {
                    if (this.intSelectNum > this.gviewMain.DataRowCount - 1)
                    {
                        this.gviewMain.FocusedRowHandle = this.gviewMain.DataRowCount - 1;
                    }
                    else
                    {
                        this.gviewMain.FocusedRowHandle = this.intSelectNum;
                    }
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            this.Button_search.Enabled = true;
        }
        /// <summary>
        /// Opens the product editor loaded with the key from column 0 of the focused row. If the
        /// dialog returns OK, it reloads the list with the current search text. The editors for the
        /// other types below follow the same pattern with their own dialog class.
        /// </summary>
        private void product_fix()
        {
            try
            {
                INPUTPRODUCT nputproduct = new INPUTPRODUCT(this.Dbconn, this.lang);
                nputproduct.update_fill(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nputproduct.ShowDialog(this);
                if (nputproduct.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void office_fix()
        {
            try
            {
                INPUTOFFICE nputoffice = new INPUTOFFICE(this.Dbconn);
                nputoffice.update_fill(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nputoffice.ShowDialog(this);
                if (nputoffice.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
                nputoffice.Dispose();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void user_fix()
        {
            try
            {
                INPUTUSER nputuser = new INPUTUSER(this.Dbconn);
                nputuser.update_fill(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nputuser.ShowDialog(this);
                if (nputuser.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void upart_fix()
        {
            try
            {
                INPUTUPART nputupart = new INPUTUPART(this.Dbconn);
                nputupart.update_fill(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nputupart.ShowDialog(this);
                if (nputupart.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void bank_fix()
        {
            try
            {
                INPUTBANK nputbank = new INPUTBANK(this.Dbconn);
                nputbank.update_fill(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nputbank.ShowDialog(this);
                if (nputbank.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void card_fix()
        {
            try
            {
                INPUTCARD nputcard = new INPUTCARD(this.Dbconn);
                nputcard.update_fill(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nputcard.ShowDialog(this);
                if (nputcard.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void inout_fix()
        {
            try
            {
                INPUTINOUT ninout = new INPUTINOUT(this.Dbconn);
                ninout.update_fill(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                ninout.ShowDialog(this);
                if (ninout.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Category, theme and margin editors take the key through Dbconn.ConvertInt64 and
        /// update_setting rather than Convert.ToInt32 and update_fill.
        /// </summary>
        private void cate_fix()
        {
            try
            {
                INPUTPPART nputppart = new INPUTPPART(this.Dbconn);
                nputppart.update_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nputppart.ShowDialog(this);
                if (nputppart.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void tema_fix()
        {
            try
            {
                INPUTTEMA nputtema = new INPUTTEMA(this.Dbconn);
                nputtema.update_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nputtema.ShowDialog(this);
                if (nputtema.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void m_group_fix()
        {
            try
            {
                INPUT_M_GROUP nput_m_group = new INPUT_M_GROUP(this.Dbconn);
                nput_m_group.update_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nput_m_group.ShowDialog(this);
                if (nput_m_group.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Both margin-by-category types use INPUT_M_CATE. The type string is passed in, and it
        /// tells the dialog which of the two tables it is editing.
        /// </summary>
        private void m_cate_fix()
        {
            try
            {
                INPUT_M_CATE nput_m_cate = new INPUT_M_CATE(this.Dbconn, this.type);
                nput_m_cate.update_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nput_m_cate.ShowDialog(this);
                if (nput_m_cate.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void m_tcate_fix()
        {
            try
            {
                INPUT_M_CATE nput_m_tcate = new INPUT_M_CATE(this.Dbconn, this.type);
                nput_m_tcate.update_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                nput_m_tcate.ShowDialog(this);
                if (nput_m_tcate.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Deduction items are edited in INPUTEmpAttr in "deduct_attr_update" mode with the focused
        /// key. The -1 and empty strings fill the dialog's other parameters. attr_rec_fix does the
        /// same in "recv_attr_update" mode.
        /// </summary>
        private void attr_ded_fix()
        {
            try
            {
                INPUTEmpAttr form = new INPUTEmpAttr(this.Main, this.Dbconn, "deduct_attr_update", Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()), -1, "", "");
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void attr_rec_fix()
        {
            try
            {
                INPUTEmpAttr form = new INPUTEmpAttr(this.Main, this.Dbconn, "recv_attr_update", Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()), -1, "", "");
                form.ShowDialog(this);
                if (form.DialogResult == DialogResult.OK)
                {
                    this.Button_search_Click(new object(), new EventArgs());
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Deletes one record through Dbconn, using the table name from Menuitem_del_Click and the
        /// key from column 0. A key of -1 means no record was chosen and only shows a prompt.
        /// Errors are logged and do not stop the caller's reload.
        /// </summary>
        private void del_data(string name, int number)
        {
            try
            {
                if (number != -1)
                {
                    this.Dbconn.Db_basic_delete(name, number, this.type);
                }
                else
                {
                    MessageBox.Show("대상을 선택해 주세요.");
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Rounds half away from zero to the given number of decimals. It scales by 10^digits, adds
        /// 0.5, floors the absolute value and puts the sign back. With digits 0: 2.5 becomes 3 and
        /// 2.25 becomes 2; -2.5 becomes -3 because the sign is applied after rounding. Text that is
        /// not a number comes back unchanged.
        /// </summary>
        private string Roundup(string value, int digits)
        {
            try
            {
                double num = Convert.ToDouble(value);
                int num2 = Math.Sign(num);
                double num3 = Math.Pow(10.0, (double)digits);
                double num4 = Math.Floor((Math.Abs(num) * num3) + 0.5);
                return (((double)num2) * (num4 / num3)).ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Same steps as Roundup but adds 0.9, so the scaled value goes up whenever its fractional
        /// part is at least 0.1. With digits 0: 2.25 becomes 3 and 2.05 becomes 2. Text that is not
        /// a number comes back unchanged.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            try
            {
                double num = Convert.ToDouble(value);
                int num2 = Math.Sign(num);
                double num3 = Math.Pow(10.0, (double)digits);
                double num4 = Math.Floor((Math.Abs(num) * num3) + 0.9);
                return (((double)num2) * (num4 / num3)).ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// Reads probe.xml element by element. For each recognised element name, Read() moves onto
        /// its text node and Value gives the content. Empty values for the numeric settings leave
        /// the previous number (0 by default). If any conversion throws, for example "preview" not
        /// being "True" or "False", the error is logged and the rest of the file is not read.
        /// </summary>
        private void xml_load()
        {
            try
            {
                this.check = new string[5];
                XmlTextReader reader = new XmlTextReader(Application.StartupPath.ToString() + @"\probe.xml");
                // Setting XmlResolver to null stops the reader from resolving external DTDs or
                // entities that the file refers to.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "first")
                        {
                            reader.Read();
                            this.check[0] = reader.Value;
                        }
                        else if (reader.Name == "second")
                        {
                            reader.Read();
                            this.check[1] = reader.Value;
                        }
                        else if (reader.Name == "third")
                        {
                            reader.Read();
                            this.check[2] = reader.Value;
                        }
                        else if (reader.Name == "force")
                        {
                            reader.Read();
                            this.check[3] = reader.Value;
                        }
                        else if (reader.Name == "fifth")
                        {
                            reader.Read();
                            this.check[4] = reader.Value;
                        }
                        else if (reader.Name == "preview")
                        {
                            reader.Read();
                            this.preview = Convert.ToBoolean(reader.Value);
                        }
                        else if (reader.Name == "dot_unit")
                        {
                            reader.Read();
                            if (reader.Value.ToString().Trim() != "")
                            {
                                this.u_num = Convert.ToInt32(reader.Value.ToString());
                            }
                        }
                        else if (reader.Name == "dot_price")
                        {
                            reader.Read();
                            if (reader.Value.ToString().Trim() != "")
                            {
                                this.p_num = Convert.ToInt32(reader.Value.ToString());
                            }
                        }
                        else if (reader.Name == "dot_process_unit")
                        {
                            reader.Read();
                            if (reader.Value.ToString().Trim() != "")
                            {
                                this.u_pro = Convert.ToInt32(reader.Value.ToString());
                            }
                        }
                        else if (reader.Name == "dot_process_price")
                        {
                            reader.Read();
                            if (reader.Value.Trim() != "")
                            {
                                this.p_pro = Convert.ToInt32(reader.Value.ToString());
                            }
                        }
                        else if (reader.Name == "search_lang")
                        {
                            reader.Read();
                            if (reader.Value.Trim() != "")
                            {
                                this.lang = Convert.ToInt32(reader.Value);
                            }
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Prints or previews the whole grid, but only when a row is focused, so an empty list does
        /// nothing. save_form runs first, so the layout being printed is also written to
        /// config.xml. The header shows the type and the print date, and the footer shows page x of
        /// y. The grid is also handed to clsExcel before the dialog opens.
        /// </summary>
        private void print_fill()
        {
            try
            {
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                {
                    this.save_form();
                    this.printLink.ClearDocument();
                    this.printLink.Component = this.gridMain;
                    this.printLink.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { this.type, "", "[Date Printed]" }, new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81), BrickAlignment.Center), new PageFooterArea(new string[] { "", "[Page # of Pages #]", "" }, new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81), BrickAlignment.Far));
                    clsExcel.Get_GridControl = this.gridMain;
                    if (this.preview)
                    {
                        new Print_diagram(this.printProduct, this.type, false).ShowDialog(this);
                    }
                    else
                    {
                        this.printProduct.PrintDlg();
                    }
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Binds the current dt directly, without the column-name mapping or visibility step that
        /// fill_data performs.
        /// </summary>
        private void fill_m_group2()
        {
            try
            {
                this.gridMain.DataSource = this.dt;
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void fill_m_cate2()
        {
            try
            {
                this.gridMain.DataSource = this.dt;
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        private void fill_m_tcate2()
        {
            try
            {
                this.gridMain.DataSource = this.dt;
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Runs fill_data behind the wait panel with wait cursors. While it runs, Main.running is
        /// true. The cleanup after the try block always hides the panel and resets the cursors and
        /// Main.running, even after an error.
        /// </summary>
        private void just_fill()
        {
            try
            {
                // Centres the wait panel using a width of 280: an 876-pixel form puts it at x =
                // 298. Forms narrower than 280 pin it at x = 10 so the x value never goes
                // negative.
                if (base.Size.Width < 280)
                {
                    this.Panel_wait.Location = new Point(10, this.Panel_wait.Location.Y);
                }
                else
                {
                    this.Panel_wait.Location = new Point((base.Size.Width - 280) / 2, this.Panel_wait.Location.Y);
                }
                this.Panel_wait.Show();
                this.Main.running = true;
                this.Cursor = Cursors.WaitCursor;
                this.gridMain.Cursor = Cursors.WaitCursor;
                this.fill_data();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            this.Panel_wait.Hide();
            this.gridMain.Cursor = Cursors.Arrow;
            this.Cursor = Cursors.Arrow;
            this.Main.running = false;
        }
        /// <summary>
        /// Saves the window and column layout. It reloads config.xml from disk, so edits made to
        /// the in-memory copy since the last load are replaced. It then updates this type's "form"
        /// row with the bounds and a state word ("Normal", "Max" or "Mini") that INPUTBASIC_Load
        /// reads back. Next it writes each column's visibility and width, matching check items to
        /// config rows by caption. The file is written with its schema so later reads keep the
        /// column types.
        /// </summary>
        private void save_form()
        {
            try
            {
                this.ds.Clear();
                this.ds.ReadXml(Application.StartupPath + @"\config.xml");
                string str = this.type.Split(new char[] { ',' })[0];
                for (int i = 0; i < this.ds.Tables["form"].Rows.Count; i++)
                {
                    if (this.ds.Tables["form"].Rows[i]["name"].ToString() == str)
                    {
                        this.ds.Tables["form"].Rows[i]["width"] = base.Width;
                        this.ds.Tables["form"].Rows[i]["height"] = base.Height;
                        this.ds.Tables["form"].Rows[i]["x"] = base.Left;
                        this.ds.Tables["form"].Rows[i]["y"] = base.Top;
                        if (base.WindowState == FormWindowState.Normal)
                        {
                            this.ds.Tables["form"].Rows[i]["state"] = "Normal";
                        }
                        else if (base.WindowState == FormWindowState.Maximized)
                        {
                            this.ds.Tables["form"].Rows[i]["state"] = "Max";
                        }
                        else if (base.WindowState == FormWindowState.Minimized)
                        {
                            this.ds.Tables["form"].Rows[i]["state"] = "Mini";
                        }
                        break;
                    }
                }
                for (int j = 0; j < this.Context_view.LinksPersistInfo.Count; j++)
                {
                    for (int k = 0; k < this.ds.Tables[str].Rows.Count; k++)
                    {
                        if (this.Context_view.LinksPersistInfo[j].Item.Caption == this.ds.Tables[str].Rows[k]["item"].ToString())
                        {
                            // Shown columns store their current grid position and width. Hidden
                            // columns store -1 and keep their old width, so they come back at the
                            // saved width when shown again.
                            if (((BarCheckItem)this.Context_view.LinksPersistInfo[j].Item).Checked)
                            {
                                this.ds.Tables[str].Rows[k]["visible"] = this.gviewMain.Columns[(this.type == "상품등록") ? j + 1 : j].VisibleIndex;
                                this.ds.Tables[str].Rows[k]["width"] = this.gviewMain.Columns[(this.type == "상품등록") ? j + 1 : j].Width;
                            }
                            else
                            {
                                this.ds.Tables[str].Rows[k]["visible"] = -1;
                            }
                            break;
                        }
                    }
                }
                this.ds.WriteXml(Application.StartupPath + @"\config.xml", XmlWriteMode.WriteSchema);
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Clicking an item in the quick-search list hides the list and runs the search. The search
        /// box already holds the item's text, set by SelectedValueChanged.
        /// </summary>
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.Listbox_office.SelectedItem != null)
                {
                    if (this.Listbox_office.Visible)
                    {
                        this.Listbox_office.Visible = false;
                    }
                    this.Button_search_Click(sender, e);
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Copies the selected name into the search box and selects it all, so the next keystroke
        /// in the box replaces it rather than adding to it.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Listbox_office.SelectedIndex != -1)
                {
                    this.Textbox_search.Text = this.Listbox_office.SelectedItem.ToString();
                    this.Textbox_search.SelectAll();
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Keyboard handling inside the quick-search list. Enter searches for the selected name. Up
        /// on the first item hands focus back to the search box. Any key with nothing selected
        /// returns to the box and hides the list.
        /// </summary>
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.Listbox_office.SelectedIndex != -1)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        this.Textbox_search.Text = this.Listbox_office.SelectedItem.ToString();
                        this.Listbox_office.Visible = false;
                        this.Button_search_Click(sender, e);
                    }
                    else if ((e.KeyCode == Keys.Up) && (this.Listbox_office.SelectedItem == this.Listbox_office.Items[0]))
                    {
                        this.Textbox_search.Focus();
                        this.Textbox_search.SelectAll();
                    }
                }
                else
                {
                    this.Textbox_search.Focus();
                    this.Listbox_office.Visible = false;
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Hides the list when focus leaves it, unless focus went back to the search box. Moving
        /// between the box and the list therefore keeps the list open.
        /// </summary>
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.Textbox_search.Focused)
                {
                    this.Listbox_office.Visible = false;
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// The same rule from the other side: leaving the box hides the list unless focus moved
        /// into it.
        /// </summary>
        private void Textbox_search_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.Listbox_office.Focused && this.Listbox_office.Visible)
                {
                    this.Listbox_office.Visible = false;
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Drives the search box. ProcessKey events come from IME composition and are ignored, so
        /// the list is not rebuilt in the middle of composing Hangul. Six types get the live
        /// suggestion list: Down (and Up, when the list is visible) moves into it and selects the
        /// first entry; Enter hides it and searches. For all other types, including "부서등록", only
        /// Enter does anything.
        /// </summary>
        private void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.ProcessKey)
                {
                    return;
                }
                if ((((((this.type == "상품등록") || (this.type == "부서별사원등록")) || (this.type == "거래처등록")) || (this.type == "자사은행계좌등록")) || (this.type == "신용카드등록")) || (this.type == "입출금항목등록"))
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (this.Listbox_office.Visible)
                        {
                            this.Listbox_office.Focus();
                            if (this.Listbox_office.Items.Count != 0)
                            {
                                this.Listbox_office.SelectedItem = this.Listbox_office.Items[0];
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        this.Listbox_office.Focus();
                        if (this.Listbox_office.Items.Count != 0)
                        {
                            this.Listbox_office.SelectedItem = this.Listbox_office.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        this.Listbox_office.Visible = false;
                        this.Button_search_Click(sender, e);
                    }
                    else
                    {
                        // Any other key rebuilds the suggestions from the type's quick_search
                        // query using the current text and the "name" column. The list is shown
                        // even when no names match. Clearing the box to blank hides the list
                        // instead.
                        try
                        {
                            this.Listbox_office.Items.Clear();
                            if (this.Textbox_search.Text.Trim() != "")
                            {
                                DataTable table = new DataTable("aaa");
                                if (this.type == "상품등록")
                                {
                                    table = this.Dbconn.quick_search_product(this.Textbox_search.Text);
                                }
                                else if (this.type == "부서별사원등록")
                                {
                                    table = this.Dbconn.quick_search_user(this.Textbox_search.Text);
                                }
                                else if (this.type == "거래처등록")
                                {
                                    table = this.Dbconn.quick_search_office(this.Textbox_search.Text, "", 2);
                                }
                                else if (this.type == "자사은행계좌등록")
                                {
                                    table = this.Dbconn.quick_search_bank(this.Textbox_search.Text);
                                }
                                else if (this.type == "신용카드등록")
                                {
                                    table = this.Dbconn.quick_search_card(this.Textbox_search.Text);
                                }
                                else if (this.type == "입출금항목등록")
                                {
                                    table = this.Dbconn.quick_search_iuname(this.Textbox_search.Text);
                                }
                                if (table.Rows.Count != 0)
                                {
                                    for (int i = 0; i < table.Rows.Count; i++)
                                    {
                                        this.Listbox_office.Items.Add(table.Rows[i]["name"]);
                                    }
                                }
                                this.Listbox_office.Visible = true;
                            }
                            else if (this.Listbox_office.Visible)
                            {
                                this.Listbox_office.Visible = false;
                            }
                        }
                        catch (Exception exception)
                        {
                            this.exception(exception.ToString());
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    this.Button_search_Click(sender, e);
                }
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
        }
        /// <summary>
        /// Delete, Enter and Insert map to the delete, edit and add commands.
        /// </summary>
        private void Listview_main_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.Menuitem_del_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.Menuitem_fix_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                this.Menuitem_insert_Click(sender, e);
            }
        }
        /// <summary>
        /// Paints the two lines of the wait message straight onto the panel each time it is drawn.
        /// That is why the panel shows text without having any child controls.
        /// </summary>
        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush brush = new SolidBrush(Color.Black);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.DrawString("자료를 불러오는 중입니다.", this.Font, brush, 50f, 10f);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, brush, 50f, 28f);
        }
        /// <summary>
        /// Reloads dt for the current type, filtered by the trimmed search text, and shows it. A
        /// blank box sends an empty string; this is also the path Button_search_all_Click uses
        /// after clearing the box. Most types also refresh the total-count panel from
        /// Db_basic_allcount with their table name. The margin-by-category, margin-by-theme,
        /// allowance and deduction types leave it unchanged. Types with no branch here keep the
        /// previous dt.
        /// </summary>
        public void Button_search_Click(object sender, EventArgs e)
        {
            try
            {
                // The same centring rule as in just_fill: the panel's x position is (width − 280)
                // / 2, or 10 on narrow forms.
                if (base.Size.Width < 280)
                {
                    this.Panel_wait.Location = new Point(10, this.Panel_wait.Location.Y);
                }
                else
                {
                    this.Panel_wait.Location = new Point((base.Size.Width - 280) / 2, this.Panel_wait.Location.Y);
                }
                this.Panel_wait.Show();
                this.Cursor = Cursors.WaitCursor;
                this.gridMain.Cursor = Cursors.WaitCursor;
                // The connection is checked on every search, because this method is also the
                // reload step after each edit, add and delete.
                this.Dbconn.dbConnectionCheck(false);
                if (this.type == "상품등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_product("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_product(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Products"), true) + " 항목";
                }
                else if (this.type == "부서등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_upart("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_upart(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Part"), true) + " 항목";
                }
                else if (this.type == "부서별사원등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_user("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_user(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Users"), true) + " 항목";
                }
                else if (this.type == "거래처등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_office("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_office(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Office"), true) + " 항목";
                }
                else if (this.type == "자사은행계좌등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_bank("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_bank(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Bank"), true) + " 항목";
                }
                else if (this.type == "신용카드등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_card("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_card(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Card"), true) + " 항목";
                }
                else if (this.type == "입출금항목등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_inout("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_inout(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Item"), true) + " 항목";
                }
                else if (this.type == "분류등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_cate2("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_cate2(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Category"), true) + " 항목";
                }
                else if (this.type == "테마등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_tema2("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_tema2(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Tcategory"), true) + " 항목";
                }
                else if (this.type == "마진율그룹정보")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_m_group2("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_m_group2(this.Textbox_search.Text.Trim());
                    }
                    this.Bar_all.Text = "전체 " + this.Dbconn.com_clong(this.Dbconn.Db_basic_allcount("Margin_group"), true) + " 항목";
                }
                else if (this.type == "상품분류별마진정보")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_m_cate2("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_m_cate2(this.Textbox_search.Text.Trim());
                    }
                }
                else if (this.type == "테마분류별마진정보")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_basic_m_tcate2("");
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_basic_m_tcate2(this.Textbox_search.Text.Trim());
                    }
                }
                else if (this.type == "수당항목등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_EmpAttrList("rec", "", false);
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_EmpAttrList("rec", this.Textbox_search.Text.Trim(), false);
                    }
                }
                else if (this.type == "공제항목등록")
                {
                    if (this.Textbox_search.Text.Trim() == "")
                    {
                        this.dt = this.Dbconn.Db_EmpAttrList("ded", "", false);
                    }
                    else
                    {
                        this.dt = this.Dbconn.Db_EmpAttrList("ded", this.Textbox_search.Text.Trim(), false);
                    }
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            // A separate try block, so the grid is still rebound and the wait panel hidden even
            // when the query above threw. In that case fill_data works with whatever dt held
            // before.
            try
            {
                this.fill_data();
                this.Panel_wait.Hide();
                this.gridMain.Cursor = Cursors.Arrow;
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception exception2)
            {
                this.exception(exception2.ToString());
            }
        }
        /// <summary>
        /// Opens probe.chm at a keyword chosen by type. The category, theme and margin types all
        /// share one keyword. Other types open nothing. F1 reaches here through INPUTBASIC_KeyDown.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            if (this.type == "상품등록")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "상품등록");
            }
            else if (this.type == "부서별사원등록")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "사원등록");
            }
            else if (this.type == "거래처등록")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "거래처등록");
            }
            else if (this.type == "자사은행계좌등록")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "은행계좌등록");
            }
            else if (this.type == "신용카드등록")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "신용카드등록");
            }
            else if (this.type == "입출금항목등록")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "입출금항목등록");
            }
            else if (this.type == "분류등록")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            else if (this.type == "테마등록")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            else if (this.type == "마진율그룹정보")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            else if (this.type == "상품분류별마진정보")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            else if (this.type == "테마분류별마진정보")
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
        }
        private void item_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void item_preview_Click(object sender, EventArgs e)
        {
            this.print_fill();
        }
        private void item_print_Click(object sender, EventArgs e)
        {
            this.print_fill();
        }
        /// <summary>
        /// Shows a print dialog for a new PrintDocument. The chosen settings exist only on that
        /// local document.
        /// </summary>
        private void item_setup_Click(object sender, EventArgs e)
        {
            PrintDocument document = new PrintDocument();
            PrintDialog dialog = new PrintDialog
            {
                Document = document
            };
            dialog.ShowDialog(this);
            dialog.Dispose();
        }
        private void INPUTBASIC_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Opens a blank editor for the current type and reloads the list when it returns OK; the
        /// dialog is disposed either way. The quote and purchase-order types share INPUTORDER and
        /// pass the type through. The margin-by-category and margin-by-theme types have no branch,
        /// so adding does nothing for them. Reached from the context menu, Ctrl+I, and the add
        /// button in non-product modes.
        /// </summary>
        private void Menuitem_insert_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.type == "상품등록")
                {
                    INPUTPRODUCT nputproduct = new INPUTPRODUCT(this.Dbconn, this.lang);
                    nputproduct.ShowDialog(this);
                    if (nputproduct.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputproduct.Dispose();
                }
                else if (this.type == "부서등록")
                {
                    INPUTUPART nputupart = new INPUTUPART(this.Dbconn);
                    nputupart.ShowDialog(this);
                    if (nputupart.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputupart.Dispose();
                }
                else if (this.type == "부서별사원등록")
                {
                    INPUTUSER nputuser = new INPUTUSER(this.Dbconn);
                    nputuser.ShowDialog(this);
                    if (nputuser.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputuser.Dispose();
                }
                else if (this.type == "거래처등록")
                {
                    INPUTOFFICE nputoffice = new INPUTOFFICE(this.Dbconn);
                    nputoffice.ShowDialog(this);
                    if (nputoffice.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputoffice.Dispose();
                }
                else if (this.type == "자사은행계좌등록")
                {
                    INPUTBANK nputbank = new INPUTBANK(this.Dbconn);
                    nputbank.ShowDialog(this);
                    if (nputbank.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputbank.Dispose();
                }
                else if (this.type == "신용카드등록")
                {
                    INPUTCARD nputcard = new INPUTCARD(this.Dbconn);
                    nputcard.ShowDialog(this);
                    if (nputcard.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputcard.Dispose();
                }
                else if (this.type == "입출금항목등록")
                {
                    INPUTINOUT ninout = new INPUTINOUT(this.Dbconn);
                    ninout.ShowDialog(this);
                    if (ninout.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    ninout.Dispose();
                }
                else if (this.type == "견적서관리")
                {
                    INPUTORDER norder = new INPUTORDER(this.type, this.Dbconn, this.Main);
                    norder.ShowDialog(this);
                    if (norder.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    norder.Dispose();
                }
                else if (this.type == "발주서관리")
                {
                    INPUTORDER norder2 = new INPUTORDER(this.type, this.Dbconn, this.Main);
                    norder2.ShowDialog(this);
                    if (norder2.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    norder2.Dispose();
                }
                else if (this.type == "분류등록")
                {
                    INPUTPPART nputppart = new INPUTPPART(this.Dbconn);
                    nputppart.ShowDialog(this);
                    if (nputppart.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputppart.Dispose();
                }
                else if (this.type == "테마등록")
                {
                    INPUTTEMA nputtema = new INPUTTEMA(this.Dbconn);
                    nputtema.ShowDialog(this);
                    if (nputtema.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputtema.Dispose();
                }
                else if (this.type == "마진율그룹정보")
                {
                    INPUT_M_GROUP nput_m_group = new INPUT_M_GROUP(this.Dbconn);
                    nput_m_group.ShowDialog(this);
                    if (nput_m_group.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nput_m_group.Dispose();
                }
                else if (this.type == "수당항목등록")
                {
                    INPUTEmpAttr nputEmpAttr = new INPUTEmpAttr(this.Main, this.Dbconn, "recv_attr_insert", -1, -1, "", "");
                    nputEmpAttr.ShowDialog(this);
                    if (nputEmpAttr.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputEmpAttr.Dispose();
                }
                else if (this.type == "공제항목등록")
                {
                    INPUTEmpAttr nputEmpAttr2 = new INPUTEmpAttr(this.Main, this.Dbconn, "deduct_attr_insert", -1, -1, "", "");
                    nputEmpAttr2.ShowDialog(this);
                    if (nputEmpAttr2.DialogResult == DialogResult.OK)
                    {
                        this.Button_search_Click(sender, e);
                    }
                    nputEmpAttr2.Dispose();
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Records the focused row's source index (0 when nothing is focused) so fill_data can
        /// refocus after the reload. It then opens the matching editor, but only if a row is
        /// focused. Reached from the context menu, a grid double-click, Ctrl+R and the edit button.
        /// </summary>
        private void Menuitem_fix_Click(object sender, EventArgs e)
        {
            this.intSelectNum = (this.gviewMain.GetFocusedDataSourceRowIndex() > -1) ? this.gviewMain.GetFocusedDataSourceRowIndex() : 0;
            try
            {
                if (this.type == "상품등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.product_fix();
                    }
                }
                else if (this.type == "부서등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.upart_fix();
                    }
                }
                else if (this.type == "부서별사원등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.user_fix();
                    }
                }
                else if (this.type == "거래처등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.office_fix();
                    }
                }
                else if (this.type == "자사은행계좌등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.bank_fix();
                    }
                }
                else if (this.type == "신용카드등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.card_fix();
                    }
                }
                else if (this.type == "입출금항목등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.inout_fix();
                    }
                }
                else if (this.type == "분류등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.cate_fix();
                    }
                }
                else if (this.type == "테마등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.tema_fix();
                    }
                }
                else if (this.type == "마진율그룹정보")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.m_group_fix();
                    }
                }
                else if (this.type == "상품분류별마진정보")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.m_cate_fix();
                    }
                }
                else if (this.type == "테마분류별마진정보")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.m_tcate_fix();
                    }
                }
                else if (this.type == "공제항목등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.attr_ded_fix();
                    }
                }
                else if (this.type == "수당항목등록")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        this.attr_rec_fix();
                    }
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Maps the type to a table name, asks for confirmation and deletes the focused record by
        /// its column-0 key. It then removes the matching row from dt locally and reloads from the
        /// database. The staff, product and trading-partner types get longer warnings about data
        /// that is removed along with the record or no longer shown.
        /// </summary>
        private void Menuitem_del_Click(object sender, EventArgs e)
        {
            this.intSelectNum = (this.gviewMain.GetFocusedDataSourceRowIndex() > -1) ? this.gviewMain.GetFocusedDataSourceRowIndex() : 0;
            int pk = -1;
            string str = "";
            try
            {
                if (this.type == "상품등록")
                {
                    str = "Products";
                }
                else if (this.type == "부서등록")
                {
                    str = "Part";
                }
                else if (this.type == "부서별사원등록")
                {
                    str = "Users";
                }
                else if (this.type == "거래처등록")
                {
                    str = "Office";
                }
                else if (this.type == "자사은행계좌등록")
                {
                    str = "Bank";
                }
                else if (this.type == "신용카드등록")
                {
                    str = "Card";
                }
                else if (this.type == "입출금항목등록")
                {
                    str = "Item";
                }
                else if (this.type == "견적서관리")
                {
                    str = "orders";
                }
                else if (this.type == "발주서관리")
                {
                    str = "orders";
                }
                else if (this.type == "분류등록")
                {
                    str = "Category";
                }
                else if (this.type == "테마등록")
                {
                    str = "Tcategory";
                }
                else if (this.type == "마진율그룹정보")
                {
                    str = "Margin_group";
                }
                else if (this.type == "수당항목등록")
                {
                    str = "EmpAttr";
                }
                else if (this.type == "공제항목등록")
                {
                    str = "EmpAttr";
                }
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                {
                    string text = "삭제 하시겠습니까?";
                    if ((this.type == "부서별사원등록") || (str == "Users"))
                    {
                        text = "삭제 하시겠습니까?\r\n※ 급여가 등록된 사원은 급여정보도 함께 삭제됩니다.";
                    }
                    else if (str == "Products")
                    {
                        text = string.Format("상품정보를 지우면 삭제된 정보는 복구할 수 없으며, \r\n이미 작성된 전표의 상품정보가 조회되지 않습니다.\r\n\r\n상품정보를 삭제하시겠습니까 ? ", new object[0]);
                    }
                    else if (str == "Office")
                    {
                        text = string.Format("거래처정보를 지우면 삭제된 정보는 복구할 수 없으며, \r\n이미 작성된 전표의 거래처정보가 조회되지 않습니다.\r\n\r\n거래처정보를 삭제하시겠습니까 ? ", new object[0]);
                    }
                    // Only a Yes answer deletes. No leaves the record and the list as they are.
                    if (MessageBox.Show(text, "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        pk = Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString());
                        this.del_data(str, pk);
                        for (int i = 0; i < this.dt.Rows.Count; i++)
                        {
                            if (this.dt.Rows[i][0].ToString() == this.gviewMain.GetFocusedDataRow()[0].ToString())
                            {
                                this.dt.Rows.RemoveAt(i);
                                break;
                            }
                        }
                        this.Button_search_Click(sender, e);
                    }
                }
                else
                {
                    MessageBox.Show("대상을 선택해 주세요.");
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }
        /// <summary>
        /// Runs on every close, including Escape. It ends any pending grid update and saves the
        /// layout, then calls Main.form_close with this window's handle. The form is still open at
        /// that point, so the handle is still valid.
        /// </summary>
        private void INPUTBASIC_Closing(object sender, FormClosingEventArgs e)
        {
            this.gviewMain.EndUpdate();
            this.save_form();
            this.Main.form_close(base.Handle);
        }
        /// <summary>
        /// Appends an error to err.log, an XML DataSet file with one "log" table and a "list"
        /// column. The whole file is read and rewritten each time. The table and column are created
        /// if the file is missing or lacks them. Each entry is the current time, a newline and the
        /// exception text. Any failure while logging is swallowed, so logging never throws into the
        /// handler that called it.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet set = new DataSet();
                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                {
                    set.ReadXml(Application.StartupPath + @"\err.log");
                }
                if (!set.Tables.Contains("log"))
                {
                    set.Tables.Add("log");
                }
                if (!set.Tables["log"].Columns.Contains("list"))
                {
                    set.Tables["log"].Columns.Add("list");
                }
                DataRow row = set.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee;
                set.Tables["log"].Rows.Add(row);
                set.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Clears the search text, then runs the normal search, so the list reloads with an empty
        /// filter.
        /// </summary>
        private void Button_search_all_Click(object sender, EventArgs e)
        {
            this.Textbox_search.Text = "";
            this.Button_search_Click(sender, e);
        }
        /// <summary>
        /// The "신규 품목 추가" entry of the product add drop-down: an empty product editor, with a
        /// reload on OK.
        /// </summary>
        private void menuItem2_Click(object sender, ItemClickEventArgs e)
        {
            INPUTPRODUCT nputproduct = new INPUTPRODUCT(this.Dbconn, this.lang);
            nputproduct.ShowDialog(this);
            if (nputproduct.DialogResult == DialogResult.OK)
            {
                this.Button_search_Click(sender, e);
            }
            nputproduct.Dispose();
        }
        /// <summary>
        /// The "같은 품목의 규격 추가" entry: prefills the editor with the focused row's pcode and pname.
        /// The product query result must contain both columns. With no focused row, the editor
        /// opens empty, as it does for menuItem2_Click.
        /// </summary>
        private void menuItem3_Click(object sender, ItemClickEventArgs e)
        {
            INPUTPRODUCT nputproduct = new INPUTPRODUCT(this.Dbconn, this.lang);
            if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
            {
                nputproduct.same_item(this.gviewMain.GetFocusedDataRow()["pcode"].ToString(), this.gviewMain.GetFocusedDataRow()["pname"].ToString());
            }
            nputproduct.ShowDialog(this);
            if (nputproduct.DialogResult == DialogResult.OK)
            {
                this.Button_search_Click(sender, e);
            }
            nputproduct.Dispose();
        }
        /// <summary>
        /// Sets the grid localizer and find mode, then runs the first search before restoring the
        /// window. If no "form" row matches the type's first comma-separated part, the designer
        /// size and position stay. An unknown state word opens the window maximized. Each bound is
        /// set in its own try block, so one bad value is logged without losing the others.
        /// </summary>
        private void INPUTBASIC_Load(object sender, EventArgs e)
        {
            GridLocalizer.Active = new MyGridLocalizer();
            this.gviewMain.OptionsFind.FindMode = FindMode.Always;
            string str = this.type.Split(new char[] { ',' })[0];
            this.Button_search_Click(sender, e);
            for (int i = 0; i < this.ds.Tables["form"].Rows.Count; i++)
            {
                if (this.ds.Tables["form"].Rows[i]["name"].ToString() == str)
                {
                    switch (this.ds.Tables["form"].Rows[i]["state"].ToString())
                    {
                        case "Normal":
                            base.WindowState = FormWindowState.Normal;
                            break;
                        case "Max":
                            base.WindowState = FormWindowState.Maximized;
                            break;
                        case "Mini":
                            base.WindowState = FormWindowState.Minimized;
                            break;
                        default:
                            base.WindowState = FormWindowState.Maximized;
                            break;
                    }
                    try
                    {
                        base.Left = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["x"].ToString());
                    }
                    catch (Exception exception)
                    {
                        this.exception(exception.ToString());
                    }
                    try
                    {
                        base.Top = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["y"].ToString());
                    }
                    catch (Exception exception2)
                    {
                        this.exception(exception2.ToString());
                    }
                    try
                    {
                        base.Width = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["width"].ToString());
                    }
                    catch (Exception exception3)
                    {
                        this.exception(exception3.ToString());
                    }
                    try
                    {
                        base.Height = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["height"].ToString());
                    }
                    catch (Exception exception4)
                    {
                        this.exception(exception4.ToString());
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Creates a read-only, unfilterable column. "left", "right" and "center" set the cell
        /// alignment, and any other value keeps the default. Right-aligned columns also get a
        /// numeric format: "price" uses Dbconn.p_num decimals and anything else uses Dbconn.u_num.
        /// With p_num = 2 the format is "n2", so 1234.5 shows as 1,234.50. The viewer value becomes
        /// the header tooltip. The visible text becomes VisibleIndex, where "-1" hides the column.
        /// </summary>
        private GridColumn AddColumn(string strName, string strCaption, int intWidth, string strAlign, string visible, bool sort, string priceType)
        {
            GridColumn column = new GridColumn();
            column.ToolTip = priceType;
            column.AppearanceCell.Font = new Font("굴림", 9f);
            column.AppearanceCell.ForeColor = Color.FromArgb(0x1b, 0x29, 0x3e);
            column.AppearanceHeader.Font = new Font("굴림", 9f);
            column.AppearanceHeader.ForeColor = Color.FromArgb(0x1b, 0x29, 0x3e);
            column.AppearanceCell.Options.UseFont = column.AppearanceCell.Options.UseForeColor = column.AppearanceCell.Options.UseTextOptions = column.AppearanceHeader.Options.UseFont = column.AppearanceHeader.Options.UseForeColor = column.AppearanceHeader.Options.UseTextOptions = true;
            column.OptionsColumn.AllowEdit = column.OptionsColumn.AllowFocus = column.OptionsFilter.AllowAutoFilter = column.OptionsFilter.AllowFilter = false;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            switch (strAlign)
            {
                case "left":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    break;

                case "right":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    column.DisplayFormat.FormatType = FormatType.Custom;
                    if (priceType == "price")
                    {
                        column.DisplayFormat.FormatString = "n" + this.Dbconn.p_num;
                    }
                    else
                    {
                        column.DisplayFormat.FormatString = "n" + this.Dbconn.u_num;
                    }
                    break;

                case "center":
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    break;
            }
            column.Caption = strCaption;
            column.Name = strName;
            column.Width = intWidth;
            // Fill_listview always passes true, which makes every config column sortable with the
            // custom sort mode.
            if (sort)
            {
                column.SortMode = ColumnSortMode.Custom;
                column.OptionsColumn.AllowSort = DefaultBoolean.True;
            }
            else
            {
                column.OptionsColumn.AllowSort = DefaultBoolean.False;
            }
            column.VisibleIndex = Convert.ToInt32(visible);
            return column;
        }
        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Menuitem_insert_Click(sender, e);
        }
        private void BarButtonModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Menuitem_fix_Click(sender, e);
        }
        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Menuitem_del_Click(sender, e);
        }
        /// <summary>
        /// Opens the component-product (BOM) dialog for the focused product's key. Nothing happens
        /// when no row is focused, and the list is not reloaded afterwards.
        /// </summary>
        private void BarButtonBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
            {
                try
                {
                    INPUTPRODUCT_BOM nputproduct_bom = new INPUTPRODUCT_BOM(this.Dbconn, Convert.ToInt32(this.gviewMain.GetFocusedDataRow()[0].ToString()));
                    nputproduct_bom.ShowDialog(this);
                    nputproduct_bom.Dispose();
                }
                catch (Exception exception)
                {
                    this.exception(exception.ToString());
                }
            }
        }
        private void BarButtonPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.print_fill();
        }
        private void BarButtonReflash_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Button_search_Click(sender, new EventArgs());
        }
        /// <summary>
        /// Shows the text "적용" or "미적용" for the "apply" field. Only the value "1" counts as
        /// applied; anything else shows the second text. The value in dt stays as it is.
        /// </summary>
        private void gviewMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "apply")
            {
                if ((e.Value).ToString() == "1")
                {
                    e.DisplayText = "적용";
                }
                else
                {
                    e.DisplayText = "미적용";
                }
            }
        }
        /// <summary>
        /// Clicking the body of the "표시항목" button opens the same popup as its arrow.
        /// </summary>
        private void BarButtonView_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((BarButtonItemLink)e.Link).ShowPopup();
        }
        /// <summary>
        /// Resizes every grid column to fit its content. The next save_form stores the new widths
        /// for the shown columns.
        /// </summary>
        private void BarButtonWidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gviewMain.BestFitColumns();
        }
        /// <summary>
        /// Starts iexcel.exe from the application folder.
        /// </summary>
        private void BarButtonExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start(Application.StartupPath + @"\iexcel.exe");
        }
        /// <summary>
        /// Opens the barcode window modally, without an owner form.
        /// </summary>
        private void BarButtonBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmBarcode barcode = new frmBarcode("바코드출력");
            barcode.ShowDialog();
        }
        /// <summary>
        /// Form-wide shortcuts, received first because KeyPreview is on. Ctrl with P, I, R, D or F
        /// prints, adds, edits, deletes or searches. Without Ctrl or Alt: Escape closes, F1 opens
        /// help, F3 fits column widths, and F5 to F9 ask Main to open other screens by menu name.
        /// Any key combination that includes Alt is ignored.
        /// </summary>
        private void INPUTBASIC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    this.print_fill();
                }
                else if (e.KeyCode == Keys.I)
                {
                    this.Menuitem_insert_Click(sender, e);
                }
                else if (e.KeyCode == Keys.R)
                {
                    this.Menuitem_fix_Click(sender, e);
                }
                else if (e.KeyCode == Keys.D)
                {
                    this.Menuitem_del_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F)
                {
                    this.Button_search_Click(sender, e);
                }
            }
            else if (!e.Alt)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    this.menuItem1_Click(sender, new EventArgs());
                }
                else if (e.KeyCode == Keys.F5)
                {
                    this.Main.Menu_click("매출전표");
                }
                else if (e.KeyCode == Keys.F6)
                {
                    this.Main.Menu_click("매입전표");
                }
                else if (e.KeyCode == Keys.F7)
                {
                    this.Main.Menu_click("지급전표");
                }
                else if (e.KeyCode == Keys.F8)
                {
                    this.Main.Menu_click("수금전표");
                }
                else if (e.KeyCode == Keys.F9)
                {
                    this.Main.Menu_click("입출금전표");
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // BarButtonWidth_ItemClick does not use its arguments, so an event argument
                    // with null item and link is enough here.
                    this.BarButtonWidth_ItemClick(sender, new ItemClickEventArgs(null, null));
                }
            }
        }
        /// <summary>
        /// Toggles the grid's find panel. The check button's state is set from the panel's
        /// visibility as it was before the toggle.
        /// </summary>
        private void Button_context_search_Click(object sender, EventArgs e)
        {
            this.btnContextSearch.Checked = this.gviewMain.IsFindPanelVisible;
            if (this.gviewMain.IsFindPanelVisible)
            {
                this.gviewMain.HideFindPanel();
            }
            else
            {
                this.gviewMain.ShowFindPanel();
            }
        }
        /// <summary>
        /// Writes a bookmark change to the database as soon as the checkbox is edited. It passes
        /// the focused row's key and the new "1" or "0" value. Non-negative handles limit this to
        /// real data rows.
        /// </summary>
        private void gviewMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if ((e.RowHandle >= 0) && (e.Column.FieldName == "bookmark"))
            {
                this.Dbconn.Db_product_bookmark(this.gviewMain.GetFocusedDataRow()[0].ToString(), (e.Value).ToString());
            }
        }
    }
}
