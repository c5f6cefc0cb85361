using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace selvalin
{
    public class REGISTER : XtraForm
    {
        private DBCONN Dbconn;

        private MAIN Main;

        public string serial;

        private string type;

        private string xml_type;

        private string id;

        private string group;

        private DataSet ds;

        private DataSet final_ds;

        private DataTable dt_data;

        private bool preview;

        private bool click;

        /// <summary>
        /// u_num and p_num are decimal places; u_pro and p_pro are rounding modes, used by com.
        /// </summary>
        private int u_num;

        private int u_pro;

        private int p_num;

        private int p_pro;

        /// <summary>
        /// Last window bounds recorded in Normal state, saved to config.xml on close.
        /// </summary>
        private int width;

        private int height;

        private int top;

        private int left;

        private bool ColumnSort;

        /// <summary>
        /// Chooses the print layout for tax_option "3"; read from taxtool2 in probe.xml.
        /// </summary>
        private bool tax_form = true;

        /// <summary>
        /// Customer ids for the items in Listbox_01, in the same order.
        /// </summary>
        private int[] quick_num;

        private int intLeftCount;

        /// <summary>
        /// Id of the selected customer; "" means no customer filter.
        /// </summary>
        private string o_num = "";

        private string o_type = "";

        private string strWebId = "";

        private string formIcon;

        private DateEdit Datetime_end;

        private SimpleButton Button_ok;

        private DateEdit Datetime_start;

        private LabelControl label1;

        private PanelControl panelSearch;

        private ImageList imageList2;

        private LabelControl label2;

        private SimpleButton Button_31;

        private ListBox Listbox_01;

        private TextEdit Textbox_01;

        private SimpleButton Button_quick;

        private PanelControl Panel_wait;

        private ImageList imageList3;

        private CheckEdit chkStateError;

        private CheckEdit chkStateSend;

        private CheckEdit chkOfficeOpen;

        private CheckEdit chkOfficeNo;

        private LabelControl labeltax2;

        private LabelControl labeltax1;

        private LabelControl labeltax4;

        private CheckEdit chkTypeZeroRe;

        private CheckEdit chkTypeZero;

        private CheckEdit chkTypeNorRe;

        private CheckEdit chkTypeNor;

        private CheckEdit chkTaxSmall;

        private CheckEdit chkTaxNormal;

        private LabelControl labeltax3;

        private CheckEdit chkStateNo;

        private CheckEdit chkStateProcess;

        private LabelControl labelControl5;

        private GroupBox groupEtax;

        private LabelControl lblEtaxCount;

        private LabelControl lblEtaxPrice;

        private LabelControl lblEtaxId;

        private LabelControl labelControl7;

        private LabelControl labelControl6;

        private SimpleButton btnCharger;

        private SimpleButton btn_reflash;

        private SimpleButton btn_error_manual;

        private SimpleButton btn_manual;

        private DevExpress.XtraGrid.GridControl gridMain;

        private GridView gviewMain;

        private DevExpress.XtraBars.BarManager barManager1;

        private DevExpress.XtraBars.Bar Toolbar3;

        private BarButtonItem BarButtonAdd;

        private BarButtonItem BarButtonModify;

        private BarButtonItem BarButtonDelete;

        private BarButtonItem BarButtonPreview;

        private BarButtonItem BarButtonEtaxPreview;

        private BarButtonItem BarButtonReflash;

        private BarButtonItem BarButtonView;

        private DevExpress.XtraBars.BarDockControl barDockControl1;

        private DevExpress.XtraBars.BarDockControl barDockControl2;

        private DevExpress.XtraBars.BarDockControl barDockControl3;

        private DevExpress.XtraBars.BarDockControl barDockControl4;

        private ImageList imageList1;

        private BarSubItem barSubItem1;

        private BarButtonItem btnNew;

        private BarButtonItem btnSame;

        private GridColumn columCheck;

        private ContextMenuStrip SubMenu;

        private ToolStripMenuItem Menuitem_insert;

        private ToolStripMenuItem Menuitem_fix;

        private ToolStripMenuItem Menuitem_del;

        private ToolStripSeparator MenuSeparator;

        private BarButtonItem BarButtonEtaxSubmit;

        private BarButtonItem BarButtonEtaxWeb;

        private PopupMenu popupView;

        private BarSubItem Context_view;

        private ToolStripMenuItem Menuitem_CheckAll;

        private RepositoryItemCheckEdit repositoryItemCheckEdit1;

        private ToolStripMenuItem Menuitem_insertRe;

        private PrintingSystem printProduct;

        private PrintableComponentLink printLink;
        private BarButtonItem BarButtonTranSubmit;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem BarButtonWidth;

        private IContainer components;

        [DllImport("User32.dll", EntryPoint = "SetWindowPos")]
        public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern int ShellExecute(int hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowcmd);

        /// <summary>
        /// The order matters. read_xml must run before anything formats numbers or picks a print
        /// layout. config.xml must load before Fill_listview and the window placement, which both
        /// read it. The e-tax web id is loaded before point_reflash shows it.
        /// </summary>
        public REGISTER(string type, Form mainform, string id, DBCONN Dbconn)
        {
            this.InitializeComponent();
            this.type = type;
            this.Main = (MAIN)mainform;
            this.Dbconn = Dbconn;
            this.read_xml();
            if (type == "매출세금계산서" || type == "매입세금계산서")
            {
                if (type == "매출세금계산서")
                {
                    this.Menuitem_insertRe.Visible = true;
                    this.columCheck.Visible = true;
                    this.ColumnSort = true;
                }
                this.groupEtax.Visible = true;
                this.BarButtonEtaxPreview.Visibility = BarItemVisibility.Always;
                this.MenuSeparator.Visible = this.Menuitem_CheckAll.Visible = this.groupEtax.Visible = this.btn_manual.Visible = this.btn_error_manual.Visible = this.btn_reflash.Visible = this.btnCharger.Visible = true;
                // For the tax types the check column holds the strings "2", "1" and "0", not
                // booleans. Menuitem_CheckAll_Click and both submit handlers test for "2".
                this.repositoryItemCheckEdit1.ValueChecked = "2";
                this.repositoryItemCheckEdit1.ValueGrayed = "1";
                this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            }
            if (type == "매입세금계산서")
            {
                this.BarButtonEtaxPreview.Visibility = BarItemVisibility.Always;
                this.ColumnSort = true;
            }
            if (type == "미발행 매출리스트")
            {
                // This list has no add, modify or delete buttons. Double-click and the context
                // menu still reach Menuitem_fix_Click.
                this.BarButtonAdd.Visibility = (this.BarButtonModify.Visibility = (this.BarButtonDelete.Visibility = BarItemVisibility.Never));
                this.ColumnSort = true;
            }
            // The "u" format starts with yyyy-MM-dd, so taking 10 characters gives today's date at
            // midnight.
            this.Datetime_start.DateTime = Convert.ToDateTime(DateTime.Now.ToString("u").Substring(0, 10));
            this.Datetime_end.DateTime = this.Datetime_start.DateTime;
            this.ds = new DataSet("config");
            // If config.xml cannot be read, a message is shown and Close is called; the steps
            // below catch and log their own exceptions.
            try
            {
                this.ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
            }
            catch
            {
                MessageBox.Show("환경설정 파일을 읽을수 없습니다.");
                base.Close();
            }
            try
            {
                this.Datetime_start.Focus();
                this.xml_type = type;
                if (type == "미발행 매출리스트")
                {
                    // xml_type names a table in config.xml and a "name" value in its "form" table,
                    // and XML element names cannot contain the space that type has.
                    this.xml_type = "미발행_매출리스트";
                }
                this.id = id;
                this.group = "발행관리";
                this.Dbconn = Dbconn;
                this.style(this);
                this.final_ds = new DataSet();
                this.Fill_listview();
                if (type == "매출세금계산서" || type == "매입세금계산서")
                {
                    // The e-tax filter rows sit below the default panel height of 66, with the
                    // last one at y 138, so 168 makes them visible. Statement management uses 75
                    // because those filters are hidden for it.
                    this.panelSearch.Height = 168;
                    this.strWebId = Dbconn.Db_load_admin_serial()[1];
                    this.point_reflash(-1);
                }
                if (type == "매출세금계산서")
                {
                    this.o_type = "매출";
                    this.BarButtonEtaxSubmit.Visibility = (this.BarButtonEtaxWeb.Visibility = BarItemVisibility.Always);
                    this.formIcon = "세금계산서";
                }
                else if (type == "거래명세서관리")
                {
                    this.panelSearch.Height = 75;
                    this.o_type = "매출";
                    this.columCheck.Visible = true;
                    this.strWebId = Dbconn.Db_load_admin_serial()[1];
                    this.point_reflash(-1);
                    this.repositoryItemCheckEdit1.ValueChecked = "2";
                    this.repositoryItemCheckEdit1.ValueGrayed = "1";
                    this.repositoryItemCheckEdit1.ValueUnchecked = "0";
                    this.BarButtonTranSubmit.Visibility = BarItemVisibility.Always;
                    this.MenuSeparator.Visible = this.Menuitem_CheckAll.Visible = this.groupEtax.Visible = this.btn_reflash.Visible = this.btnCharger.Visible = true;
                    this.btn_manual.Visible = this.btn_error_manual.Visible = false;
                    this.groupEtax.Text = "거래명세서";
                    this.labeltax1.Visible = this.labeltax2.Visible = this.labeltax3.Visible = this.labeltax4.Visible = false;
                    this.chkOfficeNo.Visible = this.chkOfficeOpen.Visible = this.chkStateError.Visible = this.chkStateNo.Visible = this.chkStateProcess.Visible = this.chkStateSend.Visible = this.chkTaxNormal.Visible = this.chkTaxSmall.Visible = this.chkTypeNor.Visible = this.chkTypeNorRe.Visible = this.chkTypeZero.Visible = this.chkTypeZeroRe.Visible = false;
                    this.formIcon = "거래명세서";
                }
                else if (type == "매입세금계산서")
                {
                    this.o_type = "매입";
                    this.formIcon = "세금계산서";
                }
                else if (type == "견적서관리")
                {
                    this.o_type = "매출";
                    this.formIcon = "견적서";
                    this.columCheck.Visible = false;
                }
                else if (type == "발주서관리")
                {
                    this.o_type = "매입";
                    this.formIcon = "발주서";
                    this.columCheck.Visible = false;
                }
                else if (type == "미발행 매출리스트")
                {
                    this.o_type = "매출";
                    this.formIcon = "미발행매출리스트";
                    this.columCheck.Visible = false;
                    this.ColumnSort = true;
                }
                // Restores the saved window position, size and state for this form. Each value has
                // its own try, so one bad entry only skips that value. The loop stops at the first
                // matching row.
                for (int i = 0; i < this.ds.Tables["form"].Rows.Count; i++)
                {
                    if (this.ds.Tables["form"].Rows[i]["name"].ToString() == this.xml_type)
                    {
                        try
                        {
                            base.Left = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["x"].ToString());
                        }
                        catch (Exception ex)
                        {
                            this.Dbconn.exception(ex.ToString());
                        }
                        try
                        {
                            base.Top = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["y"].ToString());
                        }
                        catch (Exception ex2)
                        {
                            this.Dbconn.exception(ex2.ToString());
                        }
                        try
                        {
                            base.Width = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["width"].ToString());
                        }
                        catch (Exception ex3)
                        {
                            this.Dbconn.exception(ex3.ToString());
                        }
                        try
                        {
                            base.Height = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["height"].ToString());
                        }
                        catch (Exception ex4)
                        {
                            this.Dbconn.exception(ex4.ToString());
                        }
                        try
                        {
                            if (this.ds.Tables["form"].Rows[i]["state"].ToString() == "Max")
                            {
                                base.WindowState = FormWindowState.Maximized;
                            }
                            else if (this.ds.Tables["form"].Rows[i]["state"].ToString() == "Mini")
                            {
                                base.WindowState = FormWindowState.Minimized;
                            }
                            break;
                        }
                        catch (Exception ex5)
                        {
                            this.Dbconn.exception(ex5.ToString());
                            break;
                        }
                    }
                }
                SelvaLin_Common.Set_Form_Icon(this, this.formIcon);
                this.fill_data();
            }
            catch (Exception ex6)
            {
                this.Dbconn.exception(ex6.ToString());
            }
            this.event_01();
        }

        /// <summary>
        /// These list and text box handlers are not wired in InitializeComponent and are added
        /// here.
        /// </summary>
        private void event_01()
        {
            this.Listbox_01.KeyUp += new KeyEventHandler(this.Listbox_01_KeyUp);
            this.Listbox_01.SelectedValueChanged += new EventHandler(this.Listbox_01_SelectedValueChanged);
            this.Listbox_01.MouseUp += new MouseEventHandler(this.Listbox_01_MouseUp);
            this.Listbox_01.Leave += new EventHandler(this.Listbox_01_Leave);
            this.Textbox_01.Leave += new EventHandler(this.Textbox_01_Leave);
        }

        /// <summary>
        /// Loads an icon embedded under "icons.&lt;name&gt;.ico", resolved relative to this type's
        /// namespace. A missing resource is logged and the icon stays unchanged.
        /// </summary>
        private void icon_set(string icon)
        {
            try
            {
                base.Icon = new Icon(base.GetType(), "icons." + icon + ".ico");
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Reads display settings from probe.xml. Each setting is the text node right after its
        /// element, reached by one more Read. Blank decimal settings keep 0. A preview value that
        /// is not a boolean throws out of this method; a bad taxtool2 value is ignored and tax_form
        /// stays true. XmlResolver is null so that no external resources are resolved.
        /// </summary>
        private void read_xml()
        {
            XmlTextReader xmlTextReader = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
            xmlTextReader.XmlResolver = null;
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlTextReader.Name == "preview")
                    {
                        xmlTextReader.Read();
                        this.preview = Convert.ToBoolean(xmlTextReader.Value);
                    }
                    else if (xmlTextReader.Name == "dot_unit")
                    {
                        xmlTextReader.Read();
                        if (xmlTextReader.Value.ToString().Trim() != "")
                        {
                            this.u_num = Convert.ToInt32(xmlTextReader.Value.ToString());
                        }
                    }
                    else if (xmlTextReader.Name == "dot_price")
                    {
                        xmlTextReader.Read();
                        if (xmlTextReader.Value.ToString().Trim() != "")
                        {
                            this.p_num = Convert.ToInt32(xmlTextReader.Value.ToString());
                        }
                    }
                    else if (xmlTextReader.Name == "dot_process_unit")
                    {
                        xmlTextReader.Read();
                        if (xmlTextReader.Value.ToString().Trim() != "")
                        {
                            this.u_pro = Convert.ToInt32(xmlTextReader.Value.ToString());
                        }
                    }
                    else if (xmlTextReader.Name == "dot_process_price")
                    {
                        xmlTextReader.Read();
                        if (xmlTextReader.Value.ToString().Trim() != "")
                        {
                            this.p_pro = Convert.ToInt32(xmlTextReader.Value.ToString());
                        }
                    }
                    else if (xmlTextReader.Name == "taxtool2")
                    {
                        xmlTextReader.Read();
                        if (xmlTextReader.Value.Trim() != "")
                        {
                            try
                            {
                                this.tax_form = Convert.ToBoolean(xmlTextReader.Value);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            xmlTextReader.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(REGISTER));
            this.Datetime_start = new DateEdit();
            this.Datetime_end = new DateEdit();
            this.Button_ok = new SimpleButton();
            this.label1 = new LabelControl();
            this.panelSearch = new PanelControl();
            this.btn_reflash = new SimpleButton();
            this.btnCharger = new SimpleButton();
            this.groupEtax = new GroupBox();
            this.lblEtaxCount = new LabelControl();
            this.lblEtaxPrice = new LabelControl();
            this.lblEtaxId = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.btn_error_manual = new SimpleButton();
            this.btn_manual = new SimpleButton();
            this.chkStateProcess = new CheckEdit();
            this.labeltax3 = new LabelControl();
            this.chkStateNo = new CheckEdit();
            this.chkTypeZeroRe = new CheckEdit();
            this.chkTypeZero = new CheckEdit();
            this.chkTypeNorRe = new CheckEdit();
            this.chkTypeNor = new CheckEdit();
            this.chkTaxSmall = new CheckEdit();
            this.chkTaxNormal = new CheckEdit();
            this.chkStateError = new CheckEdit();
            this.chkStateSend = new CheckEdit();
            this.chkOfficeOpen = new CheckEdit();
            this.chkOfficeNo = new CheckEdit();
            this.labeltax2 = new LabelControl();
            this.labeltax1 = new LabelControl();
            this.labeltax4 = new LabelControl();
            this.Button_quick = new SimpleButton();
            this.Button_31 = new SimpleButton();
            this.label2 = new LabelControl();
            this.Textbox_01 = new TextEdit();
            this.Listbox_01 = new ListBox();
            this.imageList2 = new ImageList(this.components);
            this.Panel_wait = new PanelControl();
            this.imageList3 = new ImageList(this.components);
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.SubMenu = new ContextMenuStrip(this.components);
            this.Menuitem_insert = new ToolStripMenuItem();
            this.Menuitem_fix = new ToolStripMenuItem();
            this.Menuitem_del = new ToolStripMenuItem();
            this.MenuSeparator = new ToolStripSeparator();
            this.Menuitem_CheckAll = new ToolStripMenuItem();
            this.Menuitem_insertRe = new ToolStripMenuItem();
            this.gviewMain = new GridView();
            this.columCheck = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.Toolbar3 = new DevExpress.XtraBars.Bar();
            this.BarButtonAdd = new BarButtonItem();
            this.BarButtonModify = new BarButtonItem();
            this.BarButtonDelete = new BarButtonItem();
            this.BarButtonReflash = new BarButtonItem();
            this.BarButtonView = new BarButtonItem();
            this.popupView = new PopupMenu(this.components);
            this.Context_view = new BarSubItem();
            this.BarButtonWidth = new BarButtonItem();
            this.BarButtonPreview = new BarButtonItem();
            this.BarButtonEtaxPreview = new BarButtonItem();
            this.BarButtonEtaxSubmit = new BarButtonItem();
            this.BarButtonEtaxWeb = new BarButtonItem();
            this.BarButtonTranSubmit = new BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new ImageList(this.components);
            this.barSubItem1 = new BarSubItem();
            this.btnNew = new BarButtonItem();
            this.btnSame = new BarButtonItem();
            this.printProduct = new PrintingSystem(this.components);
            this.printLink = new PrintableComponentLink(this.components);
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)this.Datetime_start.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Datetime_start.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Datetime_end.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Datetime_end.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelSearch).BeginInit();
            this.panelSearch.SuspendLayout();
            this.groupEtax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkStateProcess.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkStateNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTypeZeroRe.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTypeZero.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTypeNorRe.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTypeNor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTaxSmall.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTaxNormal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkStateError.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkStateSend.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOfficeOpen.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOfficeNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Textbox_01.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Panel_wait).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridMain).BeginInit();
            this.SubMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gviewMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.popupView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.printProduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.printLink.ImageCollection).BeginInit();
            base.SuspendLayout();
            this.Datetime_start.EditValue = new DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_start.Location = new Point(88, 11);
            this.Datetime_start.Name = "Datetime_start";
            this.Datetime_start.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Datetime_start.Properties.Appearance.Options.UseFont = true;
            this.Datetime_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            this.Datetime_start.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_start.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_start.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Datetime_start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
            this.Datetime_start.Size = new Size(140, 18);
            this.Datetime_start.TabIndex = 0;
            this.Datetime_start.KeyPress += new KeyPressEventHandler(this.Datetime_start_KeyPress);
            this.Datetime_start.KeyUp += new KeyEventHandler(this.Datetime_start_KeyUp);
            this.Datetime_end.EditValue = new DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.Datetime_end.Location = new Point(234, 11);
            this.Datetime_end.Name = "Datetime_end";
            this.Datetime_end.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Datetime_end.Properties.Appearance.Options.UseFont = true;
            this.Datetime_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            this.Datetime_end.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_end.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.Datetime_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Datetime_end.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.Datetime_end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
            this.Datetime_end.Size = new Size(140, 18);
            this.Datetime_end.TabIndex = 1;
            this.Datetime_end.KeyPress += new KeyPressEventHandler(this.Datetime_end_KeyPress);
            this.Datetime_end.KeyUp += new KeyEventHandler(this.Datetime_start_KeyUp);
            this.Button_ok.Appearance.Font = new Font("굴림", 9f);
            this.Button_ok.Appearance.Options.UseFont = true;
            this.Button_ok.Location = new Point(380, 34);
            this.Button_ok.Name = "Button_ok";
            this.Button_ok.Size = new Size(96, 24);
            this.Button_ok.TabIndex = 3;
            this.Button_ok.Text = "검 색(&F)";
            this.Button_ok.Click += new EventHandler(this.Button_ok_Click);
            this.label1.Appearance.Font = new Font("굴림", 9f);
            this.label1.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new Point(30, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "검색기간:";
            this.panelSearch.Controls.Add(this.btn_reflash);
            this.panelSearch.Controls.Add(this.btnCharger);
            this.panelSearch.Controls.Add(this.groupEtax);
            this.panelSearch.Controls.Add(this.btn_error_manual);
            this.panelSearch.Controls.Add(this.btn_manual);
            this.panelSearch.Controls.Add(this.chkStateProcess);
            this.panelSearch.Controls.Add(this.labeltax3);
            this.panelSearch.Controls.Add(this.chkStateNo);
            this.panelSearch.Controls.Add(this.chkTypeZeroRe);
            this.panelSearch.Controls.Add(this.chkTypeZero);
            this.panelSearch.Controls.Add(this.chkTypeNorRe);
            this.panelSearch.Controls.Add(this.chkTypeNor);
            this.panelSearch.Controls.Add(this.chkTaxSmall);
            this.panelSearch.Controls.Add(this.chkTaxNormal);
            this.panelSearch.Controls.Add(this.chkStateError);
            this.panelSearch.Controls.Add(this.chkStateSend);
            this.panelSearch.Controls.Add(this.chkOfficeOpen);
            this.panelSearch.Controls.Add(this.chkOfficeNo);
            this.panelSearch.Controls.Add(this.labeltax2);
            this.panelSearch.Controls.Add(this.labeltax1);
            this.panelSearch.Controls.Add(this.labeltax4);
            this.panelSearch.Controls.Add(this.Button_quick);
            this.panelSearch.Controls.Add(this.Button_31);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.Button_ok);
            this.panelSearch.Controls.Add(this.Datetime_start);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.Datetime_end);
            this.panelSearch.Controls.Add(this.Textbox_01);
            this.panelSearch.Dock = DockStyle.Top;
            this.panelSearch.Location = new Point(0, 32);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new Size(1213, 66);
            this.panelSearch.TabIndex = 57;
            this.btn_reflash.Appearance.Font = new Font("굴림", 9f);
            this.btn_reflash.Appearance.Options.UseFont = true;
            this.btn_reflash.Location = new Point(793, 3);
            this.btn_reflash.Name = "btn_reflash";
            this.btn_reflash.Size = new Size(63, 24);
            this.btn_reflash.TabIndex = 162;
            this.btn_reflash.Text = "충전확인";
            this.btn_reflash.Visible = false;
            this.btn_reflash.Click += new EventHandler(this.btn_reflash_Click);
            this.btnCharger.Appearance.Font = new Font("굴림", 9f);
            this.btnCharger.Appearance.Options.UseFont = true;
            this.btnCharger.Location = new Point(727, 3);
            this.btnCharger.Name = "btnCharger";
            this.btnCharger.Size = new Size(63, 24);
            this.btnCharger.TabIndex = 161;
            this.btnCharger.Text = "요금충전";
            this.btnCharger.Visible = false;
            this.btnCharger.Click += new EventHandler(this.btnCharger_Click);
            this.groupEtax.Controls.Add(this.lblEtaxCount);
            this.groupEtax.Controls.Add(this.lblEtaxPrice);
            this.groupEtax.Controls.Add(this.lblEtaxId);
            this.groupEtax.Controls.Add(this.labelControl7);
            this.groupEtax.Controls.Add(this.labelControl5);
            this.groupEtax.Controls.Add(this.labelControl6);
            this.groupEtax.Font = new Font("굴림", 9f);
            this.groupEtax.Location = new Point(617, 8);
            this.groupEtax.Name = "groupEtax";
            this.groupEtax.Size = new Size(244, 60);
            this.groupEtax.TabIndex = 160;
            this.groupEtax.TabStop = false;
            this.groupEtax.Text = "전자세금계산서";
            this.groupEtax.Visible = false;
            this.lblEtaxCount.Appearance.Font = new Font("굴림", 9f);
            this.lblEtaxCount.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.lblEtaxCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEtaxCount.Location = new Point(97, 41);
            this.lblEtaxCount.Name = "lblEtaxCount";
            this.lblEtaxCount.Size = new Size(10, 12);
            this.lblEtaxCount.TabIndex = 162;
            this.lblEtaxCount.Text = "0 ";
            this.lblEtaxPrice.Appearance.Font = new Font("굴림", 9f);
            this.lblEtaxPrice.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.lblEtaxPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEtaxPrice.Location = new Point(57, 61);
            this.lblEtaxPrice.Name = "lblEtaxPrice";
            this.lblEtaxPrice.Size = new Size(60, 12);
            this.lblEtaxPrice.TabIndex = 161;
            this.lblEtaxPrice.Text = "건별요금제";
            this.lblEtaxId.Appearance.Font = new Font("굴림", 9f);
            this.lblEtaxId.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.lblEtaxId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEtaxId.Location = new Point(69, 21);
            this.lblEtaxId.Name = "lblEtaxId";
            this.lblEtaxId.Size = new Size(0, 12);
            this.lblEtaxId.TabIndex = 160;
            this.labelControl7.Appearance.Font = new Font("굴림", 9f);
            this.labelControl7.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new Point(11, 21);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(52, 12);
            this.labelControl7.TabIndex = 159;
            this.labelControl7.Text = "웹아이디:";
            this.labelControl5.Appearance.Font = new Font("굴림", 9f);
            this.labelControl5.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new Point(11, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(80, 12);
            this.labelControl5.TabIndex = 157;
            this.labelControl5.Text = "충전된 포인트:";
            this.labelControl6.Appearance.Font = new Font("굴림", 9f);
            this.labelControl6.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new Point(11, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(40, 12);
            this.labelControl6.TabIndex = 158;
            this.labelControl6.Text = "요금제:";
            this.btn_error_manual.Appearance.Font = new Font("굴림", 9f);
            this.btn_error_manual.Appearance.Options.UseFont = true;
            this.btn_error_manual.Location = new Point(617, 104);
            this.btn_error_manual.Name = "btn_error_manual";
            this.btn_error_manual.Size = new Size(244, 26);
            this.btn_error_manual.TabIndex = 164;
            this.btn_error_manual.Text = "전송 오류메세지별 처리방법";
            this.btn_error_manual.Click += new EventHandler(this.btn_error_manual_Click);
            this.btn_manual.Appearance.Font = new Font("굴림", 9f);
            this.btn_manual.Appearance.Options.UseFont = true;
            this.btn_manual.Location = new Point(617, 74);
            this.btn_manual.Name = "btn_manual";
            this.btn_manual.Size = new Size(244, 26);
            this.btn_manual.TabIndex = 163;
            this.btn_manual.Text = "전자세금계산서메뉴얼(MS워드)";
            this.btn_manual.Click += new EventHandler(this.btn_Manual_Click);
            this.chkStateProcess.EditValue = true;
            this.chkStateProcess.Location = new Point(210, 114);
            this.chkStateProcess.Name = "chkStateProcess";
            this.chkStateProcess.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkStateProcess.Properties.Appearance.Options.UseFont = true;
            this.chkStateProcess.Properties.Caption = "신고처리중(999)";
            this.chkStateProcess.Size = new Size(115, 19);
            this.chkStateProcess.TabIndex = 156;
            this.chkStateProcess.ToolTip = "신고처리중";
            this.chkStateProcess.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.labeltax3.Appearance.Font = new Font("굴림", 9f);
            this.labeltax3.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.labeltax3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labeltax3.Location = new Point(30, 116);
            this.labeltax3.Name = "labeltax3";
            this.labeltax3.Size = new Size(52, 12);
            this.labeltax3.TabIndex = 155;
            this.labeltax3.Text = "전송상태:";
            this.chkStateNo.EditValue = true;
            this.chkStateNo.Location = new Point(86, 113);
            this.chkStateNo.Name = "chkStateNo";
            this.chkStateNo.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkStateNo.Properties.Appearance.Options.UseFont = true;
            this.chkStateNo.Properties.Caption = "미전송(999)";
            this.chkStateNo.Size = new Size(105, 19);
            this.chkStateNo.TabIndex = 154;
            this.chkStateNo.ToolTip = "미전송";
            this.chkStateNo.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkTypeZeroRe.EditValue = true;
            this.chkTypeZeroRe.Location = new Point(482, 64);
            this.chkTypeZeroRe.Name = "chkTypeZeroRe";
            this.chkTypeZeroRe.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkTypeZeroRe.Properties.Appearance.ForeColor = Color.FromArgb(27, 41, 62);
            this.chkTypeZeroRe.Properties.Appearance.Options.UseFont = true;
            this.chkTypeZeroRe.Properties.Appearance.Options.UseForeColor = true;
            this.chkTypeZeroRe.Properties.Caption = "수정계산서(9999)";
            this.chkTypeZeroRe.Size = new Size(129, 19);
            this.chkTypeZeroRe.TabIndex = 153;
            this.chkTypeZeroRe.Tag = "04";
            this.chkTypeZeroRe.ToolTip = "수정계산서";
            this.chkTypeZeroRe.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkTypeZero.EditValue = true;
            this.chkTypeZero.Location = new Point(368, 64);
            this.chkTypeZero.Name = "chkTypeZero";
            this.chkTypeZero.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkTypeZero.Properties.Appearance.Options.UseFont = true;
            this.chkTypeZero.Properties.Caption = "계산서(9999)";
            this.chkTypeZero.Size = new Size(108, 19);
            this.chkTypeZero.TabIndex = 152;
            this.chkTypeZero.Tag = "03";
            this.chkTypeZero.ToolTip = "계산서";
            this.chkTypeZero.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkTypeNorRe.EditValue = true;
            this.chkTypeNorRe.Location = new Point(210, 64);
            this.chkTypeNorRe.Name = "chkTypeNorRe";
            this.chkTypeNorRe.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkTypeNorRe.Properties.Appearance.Options.UseFont = true;
            this.chkTypeNorRe.Properties.Caption = "수정세금계산서(9999)";
            this.chkTypeNorRe.Size = new Size(152, 19);
            this.chkTypeNorRe.TabIndex = 151;
            this.chkTypeNorRe.Tag = "02";
            this.chkTypeNorRe.ToolTip = "수정세금계산서";
            this.chkTypeNorRe.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkTypeNor.EditValue = true;
            this.chkTypeNor.Location = new Point(86, 63);
            this.chkTypeNor.Name = "chkTypeNor";
            this.chkTypeNor.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkTypeNor.Properties.Appearance.Options.UseFont = true;
            this.chkTypeNor.Properties.Caption = "세금계산서(9999)";
            this.chkTypeNor.Size = new Size(127, 19);
            this.chkTypeNor.TabIndex = 150;
            this.chkTypeNor.Tag = "01";
            this.chkTypeNor.ToolTip = "세금계산서";
            this.chkTypeNor.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkTaxSmall.EditValue = true;
            this.chkTaxSmall.Location = new Point(210, 88);
            this.chkTaxSmall.Name = "chkTaxSmall";
            this.chkTaxSmall.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkTaxSmall.Properties.Appearance.Options.UseFont = true;
            this.chkTaxSmall.Properties.Caption = "영세율(999)";
            this.chkTaxSmall.Size = new Size(101, 19);
            this.chkTaxSmall.TabIndex = 146;
            this.chkTaxSmall.Tag = "02";
            this.chkTaxSmall.ToolTip = "영세율";
            this.chkTaxSmall.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkTaxNormal.EditValue = true;
            this.chkTaxNormal.Location = new Point(86, 88);
            this.chkTaxNormal.Name = "chkTaxNormal";
            this.chkTaxNormal.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkTaxNormal.Properties.Appearance.Options.UseFont = true;
            this.chkTaxNormal.Properties.Caption = "일반과세(999)";
            this.chkTaxNormal.Size = new Size(105, 19);
            this.chkTaxNormal.TabIndex = 145;
            this.chkTaxNormal.Tag = "01";
            this.chkTaxNormal.ToolTip = "일반과세";
            this.chkTaxNormal.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkStateError.EditValue = true;
            this.chkStateError.Location = new Point(469, 114);
            this.chkStateError.Name = "chkStateError";
            this.chkStateError.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkStateError.Properties.Appearance.ForeColor = Color.Red;
            this.chkStateError.Properties.Appearance.Options.UseFont = true;
            this.chkStateError.Properties.Appearance.Options.UseForeColor = true;
            this.chkStateError.Properties.Caption = "신고오류(999)";
            this.chkStateError.Size = new Size(110, 19);
            this.chkStateError.TabIndex = 144;
            this.chkStateError.ToolTip = "신고오류";
            this.chkStateError.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkStateSend.EditValue = true;
            this.chkStateSend.Location = new Point(348, 114);
            this.chkStateSend.Name = "chkStateSend";
            this.chkStateSend.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkStateSend.Properties.Appearance.Options.UseFont = true;
            this.chkStateSend.Properties.Caption = "신고완료(999)";
            this.chkStateSend.Size = new Size(115, 19);
            this.chkStateSend.TabIndex = 143;
            this.chkStateSend.ToolTip = "신고완료";
            this.chkStateSend.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkOfficeOpen.EditValue = true;
            this.chkOfficeOpen.Location = new Point(210, 138);
            this.chkOfficeOpen.Name = "chkOfficeOpen";
            this.chkOfficeOpen.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkOfficeOpen.Properties.Appearance.Options.UseFont = true;
            this.chkOfficeOpen.Properties.Caption = "개봉(999)";
            this.chkOfficeOpen.Size = new Size(85, 19);
            this.chkOfficeOpen.TabIndex = 138;
            this.chkOfficeOpen.Tag = "";
            this.chkOfficeOpen.ToolTip = "개봉";
            this.chkOfficeOpen.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.chkOfficeNo.EditValue = true;
            this.chkOfficeNo.Location = new Point(86, 138);
            this.chkOfficeNo.Name = "chkOfficeNo";
            this.chkOfficeNo.Properties.Appearance.Font = new Font("굴림", 9f);
            this.chkOfficeNo.Properties.Appearance.Options.UseFont = true;
            this.chkOfficeNo.Properties.Caption = "미개봉(999)";
            this.chkOfficeNo.Size = new Size(105, 19);
            this.chkOfficeNo.TabIndex = 137;
            this.chkOfficeNo.Tag = "";
            this.chkOfficeNo.ToolTip = "미개봉";
            this.chkOfficeNo.CheckedChanged += new EventHandler(this.chkState_CheckedChanged);
            this.labeltax2.Appearance.Font = new Font("굴림", 9f);
            this.labeltax2.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.labeltax2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labeltax2.Location = new Point(30, 91);
            this.labeltax2.Name = "labeltax2";
            this.labeltax2.Size = new Size(52, 12);
            this.labeltax2.TabIndex = 48;
            this.labeltax2.Text = "과세형태:";
            this.labeltax1.Appearance.Font = new Font("굴림", 9f);
            this.labeltax1.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.labeltax1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labeltax1.Location = new Point(18, 66);
            this.labeltax1.Name = "labeltax1";
            this.labeltax1.Size = new Size(64, 12);
            this.labeltax1.TabIndex = 47;
            this.labeltax1.Text = "계산서종류:";
            this.labeltax4.Appearance.Font = new Font("굴림", 9f);
            this.labeltax4.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.labeltax4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labeltax4.Location = new Point(18, 141);
            this.labeltax4.Name = "labeltax4";
            this.labeltax4.Size = new Size(64, 12);
            this.labeltax4.TabIndex = 46;
            this.labeltax4.Text = "거래처상태:";
            this.Button_quick.Appearance.Font = new Font("굴림", 9f);
            this.Button_quick.Appearance.Options.UseFont = true;
            this.Button_quick.Location = new Point(380, 8);
            this.Button_quick.Name = "Button_quick";
            this.Button_quick.Size = new Size(124, 24);
            this.Button_quick.TabIndex = 45;
            this.Button_quick.Text = "최근한달검색(F2)";
            this.Button_quick.Click += new EventHandler(this.Button_quick_Click);
            this.Button_31.Appearance.Font = new Font("굴림", 9f);
            this.Button_31.Appearance.Options.UseFont = true;
            this.Button_31.Location = new Point(350, 34);
            this.Button_31.Name = "Button_31";
            this.Button_31.Size = new Size(24, 24);
            this.Button_31.TabIndex = 12;
            this.Button_31.Text = "...";
            this.Button_31.Click += new EventHandler(this.Button_31_Click);
            this.label2.Appearance.Font = new Font("굴림", 9f);
            this.label2.Appearance.ForeColor = Color.FromArgb(0, 67, 209);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new Point(42, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "거래처:";
            this.Textbox_01.Location = new Point(88, 37);
            this.Textbox_01.Name = "Textbox_01";
            this.Textbox_01.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Textbox_01.Properties.Appearance.Options.UseFont = true;
            this.Textbox_01.Size = new Size(256, 18);
            this.Textbox_01.TabIndex = 6;
            this.Textbox_01.TextChanged += new EventHandler(this.Textbox_onum_TextChanged);
            this.Textbox_01.KeyUp += new KeyEventHandler(this.Textbox_01_KeyUp);
            this.Listbox_01.BorderStyle = BorderStyle.FixedSingle;
            this.Listbox_01.ItemHeight = 12;
            this.Listbox_01.Location = new Point(88, 86);
            this.Listbox_01.Name = "Listbox_01";
            this.Listbox_01.Size = new Size(256, 62);
            this.Listbox_01.TabIndex = 136;
            this.Listbox_01.Visible = false;
            this.imageList2.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList2.ImageStream");
            this.imageList2.TransparentColor = Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.Panel_wait.Appearance.BackColor = Color.White;
            this.Panel_wait.Appearance.Options.UseBackColor = true;
            this.Panel_wait.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Panel_wait.Location = new Point(427, 219);
            this.Panel_wait.Name = "Panel_wait";
            this.Panel_wait.Size = new Size(256, 55);
            this.Panel_wait.TabIndex = 194;
            this.Panel_wait.Visible = false;
            this.Panel_wait.Paint += new PaintEventHandler(this.Panel_wait_Paint);
            this.imageList3.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList3.ImageStream");
            this.imageList3.TransparentColor = Color.Magenta;
            this.imageList3.Images.SetKeyName(0, "");
            this.imageList3.Images.SetKeyName(1, "");
            this.gridMain.ContextMenuStrip = this.SubMenu;
            this.gridMain.Dock = DockStyle.Fill;
            this.gridMain.Location = new Point(0, 98);
            this.gridMain.LookAndFeel.SkinName = "VS2010";
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gviewMain;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemCheckEdit1
			});
            this.gridMain.Size = new Size(1213, 545);
            this.gridMain.TabIndex = 196;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gviewMain
			});
            this.SubMenu.Items.AddRange(new ToolStripItem[]
			{
				this.Menuitem_insert,
				this.Menuitem_fix,
				this.Menuitem_del,
				this.MenuSeparator,
				this.Menuitem_CheckAll,
				this.Menuitem_insertRe
			});
            this.SubMenu.Name = "SubMenu";
            this.SubMenu.Size = new Size(197, 120);
            this.Menuitem_insert.Name = "Menuitem_insert";
            this.Menuitem_insert.Size = new Size(196, 22);
            this.Menuitem_insert.Text = "추가(&I)";
            this.Menuitem_insert.Click += new EventHandler(this.Menuitem_insert_Click);
            this.Menuitem_fix.Name = "Menuitem_fix";
            this.Menuitem_fix.Size = new Size(196, 22);
            this.Menuitem_fix.Text = "수정(&R)";
            this.Menuitem_fix.Click += new EventHandler(this.Menuitem_fix_Click);
            this.Menuitem_del.Name = "Menuitem_del";
            this.Menuitem_del.Size = new Size(196, 22);
            this.Menuitem_del.Text = "삭제(&D)";
            this.Menuitem_del.Click += new EventHandler(this.Menuitem_del_Click);
            this.MenuSeparator.Name = "MenuSeparator";
            this.MenuSeparator.Size = new Size(193, 6);
            this.MenuSeparator.Visible = false;
            this.Menuitem_CheckAll.Name = "Menuitem_CheckAll";
            this.Menuitem_CheckAll.Size = new Size(196, 22);
            this.Menuitem_CheckAll.Text = "미전송 모두 체크";
            this.Menuitem_CheckAll.Visible = false;
            this.Menuitem_CheckAll.Click += new EventHandler(this.Menuitem_CheckAll_Click);
            this.Menuitem_insertRe.Name = "Menuitem_insertRe";
            this.Menuitem_insertRe.Size = new Size(196, 22);
            this.Menuitem_insertRe.Text = "수정세금계산서등록(&T)";
            this.Menuitem_insertRe.Visible = false;
            this.Menuitem_insertRe.Click += new EventHandler(this.Menuitem_insertRe_click);
            this.gviewMain.Columns.AddRange(new GridColumn[]
			{
				this.columCheck
			});
            this.gviewMain.GridControl = this.gridMain;
            this.gviewMain.Name = "gviewMain";
            this.gviewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gviewMain.OptionsMenu.EnableColumnMenu = false;
            this.gviewMain.OptionsMenu.EnableFooterMenu = false;
            this.gviewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gviewMain.OptionsView.ShowGroupPanel = false;
            this.gviewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gviewMain_CustomColumnDisplayText);
            this.gviewMain.DoubleClick += new EventHandler(this.gviewMain_DoubleClick);
            this.columCheck.AppearanceCell.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.columCheck.AppearanceCell.Options.UseFont = true;
            this.columCheck.AppearanceCell.Options.UseTextOptions = true;
            this.columCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columCheck.AppearanceHeader.Font = new Font("굴림", 9f, FontStyle.Bold);
            this.columCheck.AppearanceHeader.Options.UseFont = true;
            this.columCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.columCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columCheck.Caption = "체크";
            this.columCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.columCheck.FieldName = "checks";
            this.columCheck.Name = "columCheck";
            this.columCheck.OptionsColumn.FixedWidth = true;
            this.columCheck.Visible = true;
            this.columCheck.VisibleIndex = 0;
            this.columCheck.Width = 40;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "2";
            this.repositoryItemCheckEdit1.DisplayValueGrayed = "1";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "0";
            this.repositoryItemCheckEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[]
			{
				this.Toolbar3
			});
            this.barManager1.Categories.AddRange(new BarManagerCategory[]
			{
				new BarManagerCategory("popupProduct", new Guid("eb9c560d-4163-4df4-9543-6da77f1093cb"))
			});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new BarItem[]
			{
				this.BarButtonPreview,
				this.BarButtonReflash,
				this.BarButtonView,
				this.BarButtonAdd,
				this.BarButtonModify,
				this.BarButtonDelete,
				this.barSubItem1,
				this.btnNew,
				this.btnSame,
				this.BarButtonEtaxPreview,
				this.BarButtonEtaxSubmit,
				this.BarButtonEtaxWeb,
				this.Context_view,
				this.BarButtonTranSubmit,
				this.BarButtonWidth
			});
            this.barManager1.MainMenu = this.Toolbar3;
            this.barManager1.MaxItemId = 27;
            this.Toolbar3.BarName = "Main menu";
            this.Toolbar3.DockCol = 0;
            this.Toolbar3.DockRow = 0;
            this.Toolbar3.DockStyle = BarDockStyle.Top;
            this.Toolbar3.FloatLocation = new Point(48, 194);
            this.Toolbar3.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.BarButtonAdd),
				new LinkPersistInfo(this.BarButtonModify),
				new LinkPersistInfo(this.BarButtonDelete),
				new LinkPersistInfo(this.BarButtonReflash),
				new LinkPersistInfo(this.BarButtonView),
				new LinkPersistInfo(this.BarButtonWidth),
				new LinkPersistInfo(this.BarButtonPreview, true),
				new LinkPersistInfo(this.BarButtonEtaxPreview, true),
				new LinkPersistInfo(this.BarButtonEtaxSubmit),
				new LinkPersistInfo(this.BarButtonEtaxWeb),
				new LinkPersistInfo(this.BarButtonTranSubmit)
			});
            this.Toolbar3.OptionsBar.UseWholeRow = true;
            this.Toolbar3.Text = "Main menu";
            this.BarButtonAdd.Caption = "등록";
            this.BarButtonAdd.Id = 12;
            this.BarButtonAdd.ImageIndex = 2;
            this.BarButtonAdd.Name = "BarButtonAdd";
            this.BarButtonAdd.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonAdd.ItemClick += new ItemClickEventHandler(this.item_insert_Click);
            this.BarButtonModify.Caption = "수정";
            this.BarButtonModify.Id = 13;
            this.BarButtonModify.ImageIndex = 3;
            this.BarButtonModify.Name = "BarButtonModify";
            this.BarButtonModify.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonModify.ItemClick += new ItemClickEventHandler(this.item_fix_Click);
            this.BarButtonDelete.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BarButtonDelete.Caption = "삭제";
            this.BarButtonDelete.Id = 14;
            this.BarButtonDelete.ImageIndex = 1;
            this.BarButtonDelete.Name = "BarButtonDelete";
            this.BarButtonDelete.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonDelete.ItemClick += new ItemClickEventHandler(this.item_del_Click);
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonReflash.ItemClick += new ItemClickEventHandler(this.item_reflash_Click);
            this.BarButtonView.ActAsDropDown = true;
            this.BarButtonView.ButtonStyle = BarButtonStyle.DropDown;
            this.BarButtonView.Caption = "보기";
            this.BarButtonView.DropDownControl = this.popupView;
            this.BarButtonView.Id = 4;
            this.BarButtonView.ImageIndex = 6;
            this.BarButtonView.Name = "BarButtonView";
            this.BarButtonView.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.popupView.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.Context_view)
			});
            this.popupView.Manager = this.barManager1;
            this.popupView.Name = "popupView";
            this.Context_view.Caption = "표시할항목";
            this.Context_view.Id = 23;
            this.Context_view.Name = "Context_view";
            this.BarButtonWidth.Caption = "자동조절(F3)";
            this.BarButtonWidth.Id = 26;
            this.BarButtonWidth.ImageIndex = 10;
            this.BarButtonWidth.ItemShortcut = new BarShortcut(Keys.F3);
            this.BarButtonWidth.Name = "BarButtonWidth";
            this.BarButtonWidth.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonWidth.ItemClick += new ItemClickEventHandler(this.BarButtonWidth_ItemClick);
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 4;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonPreview.ItemClick += new ItemClickEventHandler(this.item_preview_Click);
            this.BarButtonEtaxPreview.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BarButtonEtaxPreview.Caption = "세금계산서 인쇄";
            this.BarButtonEtaxPreview.Id = 20;
            this.BarButtonEtaxPreview.ImageIndex = 4;
            this.BarButtonEtaxPreview.Name = "BarButtonEtaxPreview";
            this.BarButtonEtaxPreview.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonEtaxPreview.Visibility = BarItemVisibility.Never;
            this.BarButtonEtaxPreview.ItemClick += new ItemClickEventHandler(this.BarButtonEtaxPreview_ItemClick);
            this.BarButtonEtaxSubmit.Caption = "전자세금계산서 발행";
            this.BarButtonEtaxSubmit.Id = 21;
            this.BarButtonEtaxSubmit.ImageIndex = 9;
            this.BarButtonEtaxSubmit.Name = "BarButtonEtaxSubmit";
            this.BarButtonEtaxSubmit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonEtaxSubmit.Visibility = BarItemVisibility.Never;
            this.BarButtonEtaxSubmit.ItemClick += new ItemClickEventHandler(this.BarButtonEtaxSubmit_ItemClick);
            this.BarButtonEtaxWeb.Caption = "전자세금계산서 홈페이지";
            this.BarButtonEtaxWeb.Id = 22;
            this.BarButtonEtaxWeb.ImageIndex = 8;
            this.BarButtonEtaxWeb.Name = "BarButtonEtaxWeb";
            this.BarButtonEtaxWeb.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonEtaxWeb.Visibility = BarItemVisibility.Never;
            this.BarButtonEtaxWeb.ItemClick += new ItemClickEventHandler(this.BarButtonEtaxWeb_ItemClick);
            this.BarButtonTranSubmit.Caption = "거래명세서 발행";
            this.BarButtonTranSubmit.Id = 24;
            this.BarButtonTranSubmit.ImageIndex = 9;
            this.BarButtonTranSubmit.Name = "BarButtonTranSubmit";
            this.BarButtonTranSubmit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.BarButtonTranSubmit.Visibility = BarItemVisibility.Never;
            this.BarButtonTranSubmit.ItemClick += new ItemClickEventHandler(this.BarButtonTranSubmit_ItemClick);
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = DockStyle.Top;
            this.barDockControl1.Location = new Point(0, 0);
            this.barDockControl1.Size = new Size(1213, 32);
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = DockStyle.Bottom;
            this.barDockControl2.Location = new Point(0, 643);
            this.barDockControl2.Size = new Size(1213, 0);
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = DockStyle.Left;
            this.barDockControl3.Location = new Point(0, 32);
            this.barDockControl3.Size = new Size(0, 611);
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = DockStyle.Right;
            this.barDockControl4.Location = new Point(1213, 32);
            this.barDockControl4.Size = new Size(0, 611);
            this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Empty;
            this.imageList1.Images.SetKeyName(0, "box_product.png");
            this.imageList1.Images.SetKeyName(1, "delete.png");
            this.imageList1.Images.SetKeyName(2, "insert.png");
            this.imageList1.Images.SetKeyName(3, "modify.png");
            this.imageList1.Images.SetKeyName(4, "preview.png");
            this.imageList1.Images.SetKeyName(5, "reflash.png");
            this.imageList1.Images.SetKeyName(6, "view.png");
            this.imageList1.Images.SetKeyName(7, "box_product.png");
            this.imageList1.Images.SetKeyName(8, "etax.png");
            this.imageList1.Images.SetKeyName(9, "etax_add.png");
            this.imageList1.Images.SetKeyName(10, "width2.png");
            this.barSubItem1.Caption = "표시할내용";
            this.barSubItem1.Id = 16;
            this.barSubItem1.Name = "barSubItem1";
            this.btnNew.Caption = "신규 품목 추가";
            this.btnNew.CategoryGuid = new Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnNew.Id = 18;
            this.btnNew.Name = "btnNew";
            this.btnSame.Caption = "같은 품목의 규격 추가";
            this.btnSame.CategoryGuid = new Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnSame.Id = 19;
            this.btnSame.Name = "btnSame";
            this.printProduct.Links.AddRange(new object[]
			{
				this.printLink
			});
            this.printLink.ImageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject("printLink.ImageCollection.ImageStream");
            this.printLink.PrintingSystem = this.printProduct;
            this.printLink.PrintingSystemBase = this.printProduct;
            this.barButtonItem1.Caption = "전자세금계산서 발행";
            this.barButtonItem1.Id = 21;
            this.barButtonItem1.ImageIndex = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.Visibility = BarItemVisibility.Never;
            this.barButtonItem2.Caption = "전자세금계산서 관리";
            this.barButtonItem2.Id = 22;
            this.barButtonItem2.ImageIndex = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem2.Visibility = BarItemVisibility.Never;
            this.Appearance.Font = new Font("굴림", 9f);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new Size(6, 14);
            base.ClientSize = new Size(1213, 643);
            base.Controls.Add(this.Panel_wait);
            base.Controls.Add(this.Listbox_01);
            base.Controls.Add(this.gridMain);
            base.Controls.Add(this.panelSearch);
            base.Controls.Add(this.barDockControl3);
            base.Controls.Add(this.barDockControl4);
            base.Controls.Add(this.barDockControl2);
            base.Controls.Add(this.barDockControl1);
            base.KeyPreview = true;
            base.LookAndFeel.SkinName = "VS2010";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "REGISTER";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "REGISTER";
            this.FormClosing += new FormClosingEventHandler(this.REGISTER_Closing);
            this.Click += new EventHandler(this.Menuitem_CheckAll_Click);
            this.KeyDown += new KeyEventHandler(this.REGISTER_KeyDown);
            this.KeyUp += new KeyEventHandler(this.REGISTER_KeyUp);
            this.Move += new EventHandler(this.REGISTER_Resize);
            this.Resize += new EventHandler(this.REGISTER_Resize);
            ((System.ComponentModel.ISupportInitialize)this.Datetime_start.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Datetime_start.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Datetime_end.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Datetime_end.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelSearch).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.groupEtax.ResumeLayout(false);
            this.groupEtax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkStateProcess.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkStateNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTypeZeroRe.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTypeZero.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTypeNorRe.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTypeNor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTaxSmall.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkTaxNormal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkStateError.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkStateSend.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOfficeOpen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOfficeNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Textbox_01.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Panel_wait).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridMain).EndInit();
            this.SubMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gviewMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.popupView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.printProduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.printLink.ImageCollection).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Walks the control tree recursively. WinForms Buttons get the system flat style except
        /// the named ones, Labels get it unless their name starts with "el", and every CheckEdit is
        /// checked, which turns all filter boxes on. The first exception stops the rest of the
        /// walk.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control control in parent.Controls)
                {
                    Button button = control as Button;
                    Label label = control as Label;
                    CheckEdit checkEdit = control as CheckEdit;
                    if (button != null)
                    {
                        if (!(button.Name == "Button_search_office") && !(button.Name == "Button_search_user") && !(button.Name == "button2") && !(button.Name == "button3") && !(button.Name == "button1"))
                        {
                            button.FlatStyle = FlatStyle.System;
                        }
                    }
                    else if (label != null)
                    {
                        if (label.Name.Substring(0, 2) != "el")
                        {
                            label.FlatStyle = FlatStyle.System;
                        }
                    }
                    else if (checkEdit != null)
                    {
                        checkEdit.Checked = true;
                    }
                    this.style(control);
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Dbconn.can_open returning true means access is denied here, and the method returns
        /// false. An exception during the check is logged and the form is allowed to open.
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
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            return true;
        }

        /// <summary>
        /// Builds the grid columns and the column check menu from the config table named xml_type.
        /// Its rows give each column's caption ("item"), "width", "align" and "visible".
        /// </summary>
        private void Fill_listview()
        {
            try
            {
                new LinkPersistInfo();
                // Removes columns left from an earlier build, keeping the "checks" column.
                for (int i = this.gviewMain.Columns.Count; i > 1; i--)
                {
                    if (this.gviewMain.Columns[i].FieldName != "checks")
                    {
                        this.gviewMain.Columns.RemoveAt(i);
                    }
                }
                DataTable dataTable = this.ds.Tables[this.xml_type];
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    // Check items are added only while the menu count differs from the config row
                    // count, so a rebuild does not add the captions twice.
                    if (this.ds.Tables[this.xml_type].Rows.Count != this.Context_view.LinksPersistInfo.Count && dataTable.Rows.Count != this.Context_view.LinksPersistInfo.Count)
                    {
                        BarCheckItem barCheckItem = new BarCheckItem(this.barManager1);
                        if (dataTable.Rows[j]["visible"].ToString() == "-1")
                        {
                            barCheckItem.Checked = false;
                        }
                        else
                        {
                            barCheckItem.Checked = true;
                        }
                        barCheckItem.Caption = dataTable.Rows[j]["item"].ToString();
                        barCheckItem.ItemClick += new ItemClickEventHandler(this.showitem_Click);
                        this.Context_view.LinksPersistInfo.Add(new LinkPersistInfo(barCheckItem));
                    }
                    this.gviewMain.Columns.Add(this.AddColumn("column_" + j, dataTable.Rows[j]["item"].ToString(), Convert.ToInt32(dataTable.Rows[j]["width"].ToString()), dataTable.Rows[j]["align"].ToString(), dataTable.Rows[j]["visible"].ToString(), this.ColumnSort));
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// "right" alignment also formats the column as a whole number with separators
        /// ("{0:#,##0}"): 1234567.8 shows as "1,234,568". An align value not listed keeps the
        /// default alignment. The visible string becomes the VisibleIndex, and "-1" hides the
        /// column. Cells are read-only and cannot be filtered.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn AddColumn(string strName, string strCaption, int intWidth, string strAlign, string visible, bool sort)
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn.AppearanceCell.Font = new Font("굴림", 9f);
            gridColumn.AppearanceHeader.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            gridColumn.AppearanceCell.Options.UseFont = gridColumn.AppearanceCell.Options.UseTextOptions = gridColumn.AppearanceHeader.Options.UseFont = gridColumn.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn.OptionsColumn.AllowEdit = gridColumn.OptionsColumn.AllowFocus = gridColumn.OptionsFilter.AllowAutoFilter = gridColumn.OptionsFilter.AllowFilter = false;
            gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            switch (strAlign)
            {
                case "left":
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    break;
                case "right":
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "{0:#,##0}";
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    break;
                case "center":
                    gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    break;
            }
            gridColumn.Caption = strCaption;
            gridColumn.Name = strName;
            gridColumn.Width = intWidth;
            if (sort)
            {
                // Sorting is enabled but custom, so a sort order only appears if a custom sort
                // handler is attached.
                gridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            gridColumn.VisibleIndex = Convert.ToInt32(visible);
            return gridColumn;
        }

        private void chkState_CheckedChanged(object sender, EventArgs e)
        {
            this.fill_tax(true);
        }

        /// <summary>
        /// Copies the rows into a new table with the same schema as the first row's table. An empty
        /// array gives null, not an empty table.
        /// </summary>
        private DataTable ConvertToDataTable(DataRow[] dRows)
        {
            DataTable dataTable;
            if (dRows.Length != 0)
            {
                dataTable = dRows[0].Table.Clone();
            }
            else
            {
                return null;
            }
            DataRow[] array = dRows;
            for (int i = 0; i < array.Length; i++)
            {
                DataRow dataRow = array[i];
                DataRow dataRow2 = dataTable.NewRow();
                dataRow2.ItemArray = (object[])dataRow.ItemArray.Clone();
                dataTable.Rows.Add(dataRow2);
            }
            return dataTable;
        }

        /// <summary>
        /// Rebuilds the row filter from the check boxes. Boxes in one group are joined with OR, and
        /// the groups are joined with AND. A group with no box checked adds no condition, so
        /// unchecking a whole group shows every row rather than none. Example: with only chkTypeNor
        /// and chkTypeZero checked in the first group, the filter gets " AND (
        /// [tax_option]&lt;&gt;3 AND [tax_option_sub]=0  OR  ([tax_option]=3 AND
        /// [tax_option_sub]=0) ) ". AND binds tighter than OR, so the first term needs no brackets
        /// of its own.
        /// </summary>
        private void fill_tax(bool IsFillter = false)
        {
            try
            {
                // With IsFillter false the filter stays the always-true "1=1 ".
                string filterText = "1=1 ";
                string text = "";
                string text2 = "";
                string text3 = "";
                string text4 = "";
                if (IsFillter)
                {
                    if (this.chkTypeNor.Checked)
                    {
                        text3 += " AND ( [tax_option]<>3 AND [tax_option_sub]=0 ";
                    }
                    if (this.chkTypeNorRe.Checked)
                    {
                        text3 += ((text3 == "") ? " AND (" : " OR ");
                        text3 += " ([tax_option]<>3 AND [tax_option_sub]=1) ";
                    }
                    if (this.chkTypeZero.Checked)
                    {
                        text3 += ((text3 == "") ? " AND (" : " OR ");
                        text3 += " ([tax_option]=3 AND [tax_option_sub]=0) ";
                    }
                    if (this.chkTypeZeroRe.Checked)
                    {
                        text3 += ((text3 == "") ? " AND (" : " OR ");
                        text3 += " ([tax_option]=3 AND [tax_option_sub]=1) ";
                    }
                    filterText += ((text3 == "") ? "" : (text3 + ") "));
                    if (this.chkTaxNormal.Checked)
                    {
                        text2 += " AND ( [tax_option]<>4 ";
                    }
                    if (this.chkTaxSmall.Checked)
                    {
                        text2 += ((text2 == "") ? " AND (" : " OR ");
                        text2 += " [tax_option]=4 ";
                    }
                    filterText += ((text2 == "") ? "" : (text2 + ") "));
                    if (this.chkStateNo.Checked)
                    {
                        text4 += " AND ( [issu_seqno] is null ";
                    }
                    if (this.chkStateProcess.Checked)
                    {
                        text4 += ((text4 == "") ? " AND (" : " OR ");
                        text4 += " [stat_code] in ('01','02', 06, '07') ";
                    }
                    if (this.chkStateSend.Checked)
                    {
                        text4 += ((text4 == "") ? " AND (" : " OR ");
                        text4 += " [stat_code] = '00' ";
                    }
                    if (this.chkStateError.Checked)
                    {
                        text4 += ((text4 == "") ? " AND (" : " OR ");
                        text4 += " [stat_code] in ('03', '04', '05', '88', '99') ";
                    }
                    filterText += ((text4 == "") ? "" : (text4 + ") "));
                    if (this.chkOfficeNo.Checked)
                    {
                        text += " AND ( [company_state]=0 ";
                    }
                    if (this.chkOfficeOpen.Checked)
                    {
                        text += ((text == "") ? " AND (" : " OR ");
                        text += " [company_state]=1 ";
                    }
                    filterText += ((text == "") ? "" : (text + ") "));
                }
                // The grid is rebound to dt_data, so the filter always applies to the last loaded
                // rows.
                this.gridMain.DataSource = this.dt_data;
                this.gviewMain.ActiveFilter.Clear();
                GridView gridView = this.gviewMain;
                if (filterText != "1=1")
                {
                    // The filter string refers to several fields; the "num" column only serves as
                    // the key the filter is stored under.
                    gridView.ActiveFilter.Add(gridView.Columns["num"], new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filterText, ""));
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        private void ColumnGetVisible()
        {
            for (int i = 0; i < this.Context_view.LinksPersistInfo.Count; i++)
            {
                // The config "visible" value is used as the VisibleIndex, and -1 hides the column.
                // This walks one grid column per check item in Context_view, which assumes there
                // are no more check items than config rows.
                this.gviewMain.Columns[i + 1].VisibleIndex = Convert.ToInt32(this.ds.Tables[this.xml_type].Rows[i]["visible"].ToString());
            }
        }

        private void ColumnSetVisible()
        {
            for (int i = 0; i < this.ds.Tables[this.xml_type].Rows.Count; i++)
            {
                if ((this.Context_view.LinksPersistInfo[i].Item as BarCheckItem).Checked)
                {
                    this.ds.Tables[this.xml_type].Rows[i]["visible"] = (this.gviewMain.Columns[i].VisibleIndex + 1);
                }
                else
                {
                    this.ds.Tables[this.xml_type].Rows[i]["visible"] = -1;
                }
            }
        }

        private void check_tax_state()
        {
            // "1" is sent for types starting with "매출" and "2" for all others. The date range is
            // sent as yyyyMMdd and matches the range used to load dt_data. Rows are matched on
            // ISSU_ID, and rows with an empty ISSU_ID never match.
            List<ReturnTaxStatus> taxStatus = CallApiService.GetTaxStatus(this.strWebId, (this.type.Substring(0, 2) == "매출") ? "1" : "2", this.Datetime_start.DateTime.ToString("yyyyMMdd"), this.Datetime_end.DateTime.ToString("yyyyMMdd"));
            foreach (ReturnTaxStatus current in taxStatus)
            {
                foreach (DataRow dataRow in this.dt_data.Rows)
                {
                    if (dataRow["ISSU_ID"].ToString() != "" && dataRow["ISSU_ID"].ToString() == current.IssuId)
                    {
                        // "000000" and an empty code both mean no error, so err_msg is left alone.
                        if (current.ErrCode != "" && current.ErrCode != "000000")
                        {
                            dataRow["err_msg"] = current.ErrMsg + "(" + current.ErrCode + ")";
                        }
                        // The row is written back when its status differs from the service, or
                        // when the receiver has viewed the document ("Y") while company_state is
                        // still "0". An empty StatCode keeps the local status but the update still
                        // runs. The break means each service entry updates at most one row.
                        if (dataRow["stat_code"].ToString() != current.StatCode || (current.RcvViewYn == "Y" && dataRow["company_state"].ToString() == "0"))
                        {
                            if (current.StatCode != "")
                            {
                                dataRow["stat_code"] = current.StatCode;
                            }
                            this.Dbconn.new_tax_state_update(dataRow["issu_seqno"].ToString(), dataRow["stat_code"].ToString(), current.RcvViewYn);
                            break;
                        }
                    }
                }
            }
        }

        private void check_tran_state()
        {
            List<ReturnTranStatus> tranStatus = CallApiService.GetTranStatus(this.strWebId, this.Datetime_start.DateTime.ToString("yyyyMMdd"), this.Datetime_end.DateTime.ToString("yyyyMMdd"));
            foreach (ReturnTranStatus current in tranStatus)
            {
                foreach (DataRow dataRow in this.dt_data.Rows)
                {
                    // A statement not yet linked to the service (empty issu_id) is matched by
                    // issu_seqno against ErpSeq and gets its sequence stored in the database. The
                    // in-memory issu_id stays empty, so that row's status is compared only after
                    // the next load.
                    if (dataRow["issu_seqno"].ToString() == current.ErpSeq && current.TransStatSeq != "" && dataRow["issu_id"].ToString() == "")
                    {
                        this.Dbconn.new_tran_seq_id_update(dataRow["issu_seqno"].ToString(), current.TransStatSeq);
                    }
                    // Statement rows are matched on issu_id against TransStatSeq. Statement status
                    // codes are single digits ("1", "2"), unlike the two-digit tax codes.
                    if (dataRow["issu_id"].ToString() != "" && dataRow["issu_id"].ToString() == current.TransStatSeq)
                    {
                        if (current.ErrCode != "" && current.ErrCode != "000000")
                        {
                            dataRow["err_msg"] = current.ErrMsg + "(" + current.ErrCode + ")";
                        }
                        if (dataRow["stat_code"].ToString() != current.StatCode || (current.RcvViewYn == "Y" && dataRow["company_state"].ToString() == "0"))
                        {
                            if (current.StatCode != "")
                            {
                                dataRow["stat_code"] = current.StatCode;
                            }
                            this.Dbconn.new_tran_state_update(dataRow["issu_id"].ToString(), dataRow["stat_code"].ToString(), current.RcvViewYn);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads dt_data for the current type with dates as yyyy-MM-dd. The tax types refresh
        /// statuses from the service before counting, so the counts in the filter captions reflect
        /// the updated stat_code. Statement management filters by Textbox_01.Text; the other types
        /// filter by o_num.
        /// </summary>
        private void xml_load()
        {
            try
            {
                if (this.type == "매출세금계산서" || this.type == "매입세금계산서")
                {
                    if (this.type == "매출세금계산서")
                    {
                        this.dt_data = this.Dbconn.new_tax_load_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), "매출", this.o_num);
                    }
                    else
                    {
                        this.dt_data = this.Dbconn.new_tax_load_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), "매입", this.o_num);
                    }
                    this.check_tax_state();
                    this.chkTypeNor.Text = this.chkTypeNor.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option<>3 AND tax_option_sub=0").Length.ToString(), true) + ")";
                    this.chkTypeNorRe.Text = this.chkTypeNorRe.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option<>3 AND tax_option_sub=1").Length.ToString(), true) + ")";
                    this.chkTypeZero.Text = this.chkTypeZero.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option=3 AND tax_option_sub=0").Length.ToString(), true) + ")";
                    this.chkTypeZeroRe.Text = this.chkTypeZeroRe.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option=3 AND tax_option_sub=1").Length.ToString(), true) + ")";
                    this.chkTaxNormal.Text = this.chkTaxNormal.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option<>4").Length.ToString(), true) + ")";
                    this.chkTaxSmall.Text = this.chkTaxSmall.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("tax_option=4").Length.ToString(), true) + ")";
                    this.chkStateNo.Text = this.chkStateNo.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("issu_seqno is null").Length.ToString(), true) + ")";
                    this.chkStateProcess.Text = this.chkStateProcess.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("stat_code in ('01','02', 06, '07')").Length.ToString(), true) + ")";
                    this.chkStateSend.Text = this.chkStateSend.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("stat_code='00'").Length.ToString(), true) + ")";
                    this.chkStateError.Text = this.chkStateError.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("stat_code in ('03', '04', '05', '88', '99')").Length.ToString(), true) + ")";
                    this.chkOfficeNo.Text = this.chkOfficeNo.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("company_state=0").Length.ToString(), true) + ")";
                    this.chkOfficeOpen.Text = this.chkOfficeOpen.ToolTip + "(" + this.Dbconn.com_clong(this.dt_data.Select("company_state=1").Length.ToString(), true) + ")";
                    return;
                }
                if (this.type == "거래명세서관리")
                {
                    this.dt_data = this.Dbconn.tran_load_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), this.Textbox_01.Text);
                    this.check_tran_state();
                    return;
                }
                if (this.type == "견적서관리")
                {
                    this.dt_data = this.Dbconn.ord_load_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), 1, this.o_num);
                }
                else if (this.type == "발주서관리")
                {
                    this.dt_data = this.Dbconn.ord_load_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), 2, this.o_num);
                }
                else if (this.type == "미발행 매출리스트")
                {
                    this.dt_data = this.Dbconn.new_tax_notpublish_list(this.Datetime_start.DateTime.ToString("u").Substring(0, 10), this.Datetime_end.DateTime.ToString("u").Substring(0, 10), this.o_num);
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        private void Button_ok_Click(object sender, EventArgs e)
        {
            this.fill_data();
        }

        /// <summary>
        /// Loads rows for the current type and range, then maps grid columns to data columns. Grid
        /// column 0 is the check column, so grid column i+1 belongs to config row i. For "견적서관리"
        /// and "발주서관리" it takes data column i; for the other types it takes data column i+1,
        /// skipping the first data column. The loaded table must therefore have its columns in the
        /// same order as the config rows, with at least as many. show_wait sets Main.running and
        /// the last line clears it, even after an exception.
        /// </summary>
        public void fill_data()
        {
            try
            {
                this.show_wait();
                this.xml_load();
                for (int i = 0; i < this.ds.Tables[this.xml_type].Rows.Count; i++)
                {
                    if (this.xml_type == "견적서관리" || this.xml_type == "발주서관리")
                    {
                        this.gviewMain.Columns[i + 1].FieldName = this.dt_data.Columns[i].ColumnName;
                    }
                    else
                    {
                        this.gviewMain.Columns[i + 1].FieldName = this.dt_data.Columns[i + 1].ColumnName;
                    }
                }
                this.gridMain.DataSource = this.dt_data;
                this.ColumnGetVisible();
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            this.Panel_wait.Visible = false;
            this.Main.running = false;
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void new_print_fill()
        {
            if (this.gviewMain.GetFocusedDataSourceRowIndex() < 0)
            {
                return;
            }
            try
            {
                using (Print_tax print_tax = new Print_tax(this.Main))
                {
                    this.show_wait();
                    DataSet dataSet = null;
                    dataSet = new DataSet("print");
                    DataTable dataTable = new DataTable("other");
                    DataTable dataTable2 = new DataTable("datas");
                    DataTable dataTable3 = new DataTable("checklist");
                    DataTable dataTable4 = new DataTable("users");
                    DataTable dataTable5 = new DataTable("users2");
                    DataTable dataTable6 = new DataTable("datas1");
                    DataRow focusedDataRow = this.gviewMain.GetFocusedDataRow();
                    // The focused row's first column is taken as the tax id, and its "num" column
                    // feeds the member lookup. Db_tax_load must return at least one row. The print
                    // layout carries four item lines, _0 to _3, and no more.
                    DataTable dataTable7 = this.Dbconn.Db_tax_load(Convert.ToInt32(focusedDataRow[0].ToString()));
                    dataTable4 = this.Dbconn.Crystal_member_new(Convert.ToInt32(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                    dataTable.Columns.Add("year");
                    dataTable.Columns.Add("month");
                    dataTable.Columns.Add("day");
                    dataTable.Columns.Add("tran_number");
                    DataRow dataRow = dataTable.NewRow();
                    // pdate is normalized to yyyy-MM-dd, so Substring(0,4), (5,2) and (8,2) give
                    // year, month and day.
                    dataTable7.Rows[0]["pdate"] = Convert.ToDateTime(dataTable7.Rows[0]["pdate"].ToString()).ToString("u").Substring(0, 10);
                    dataRow["year"] = dataTable7.Rows[0]["pdate"].ToString().Substring(0, 4);
                    dataRow["month"] = dataTable7.Rows[0]["pdate"].ToString().Substring(5, 2);
                    dataRow["day"] = dataTable7.Rows[0]["pdate"].ToString().Substring(8, 2);
                    dataRow["tran_number"] = dataTable7.Rows[0]["tax_number"].ToString();
                    dataTable.Rows.Add(dataRow);
                    dataTable6 = this.Dbconn.Make_datas();
                    dataTable6.Rows[0]["sum_supply"] = dataTable7.Rows[0]["supply_price"];
                    // The tax amount uses com_clong with false, which rounds up with no
                    // separators; the other amounts round normally and get separators.
                    dataTable6.Rows[0]["sum_tex"] = this.com_clong(dataTable7.Rows[0]["tax_price"].ToString(), false);
                    dataTable6.Rows[0]["tex_total"] = this.com_clong(dataTable7.Rows[0]["total_price"].ToString(), true);
                    if (dataTable7.Rows[0]["pay_type"].ToString() == "1")
                    {
                        dataTable6.Rows[0]["etc"] = "영수";
                    }
                    else
                    {
                        dataTable6.Rows[0]["etc"] = "청구";
                    }
                    dataTable6.Rows[0]["memos"] = dataTable7.Rows[0]["memos"];
                    dataTable6.Rows[0]["month_0"] = dataTable7.Rows[0]["month_0"];
                    dataTable6.Rows[0]["day_0"] = dataTable7.Rows[0]["day_0"];
                    dataTable6.Rows[0]["product_0"] = dataTable7.Rows[0]["product_0"];
                    dataTable6.Rows[0]["unit_0"] = this.com(dataTable7.Rows[0]["unit_0"].ToString(), true, "unit");
                    dataTable6.Rows[0]["price_0"] = this.com(dataTable7.Rows[0]["price_0"].ToString(), true, "price");
                    dataTable6.Rows[0]["supply_0"] = this.com_clong(dataTable7.Rows[0]["supply_0"].ToString(), true);
                    dataTable6.Rows[0]["tax_0"] = this.com_clong(dataTable7.Rows[0]["tax_0"].ToString(), true);
                    dataTable6.Rows[0]["month_1"] = dataTable7.Rows[0]["month_1"];
                    dataTable6.Rows[0]["day_1"] = dataTable7.Rows[0]["day_1"];
                    dataTable6.Rows[0]["product_1"] = dataTable7.Rows[0]["product_1"];
                    dataTable6.Rows[0]["unit_1"] = this.com(dataTable7.Rows[0]["unit_1"].ToString(), true, "unit");
                    dataTable6.Rows[0]["price_1"] = this.com(dataTable7.Rows[0]["price_1"].ToString(), true, "price");
                    dataTable6.Rows[0]["supply_1"] = this.com_clong(dataTable7.Rows[0]["supply_1"].ToString(), true);
                    dataTable6.Rows[0]["tax_1"] = this.com_clong(dataTable7.Rows[0]["tax_1"].ToString(), true);
                    dataTable6.Rows[0]["month_2"] = dataTable7.Rows[0]["month_2"];
                    dataTable6.Rows[0]["day_2"] = dataTable7.Rows[0]["day_2"];
                    dataTable6.Rows[0]["product_2"] = dataTable7.Rows[0]["product_2"];
                    dataTable6.Rows[0]["unit_2"] = this.com(dataTable7.Rows[0]["unit_2"].ToString(), true, "unit");
                    dataTable6.Rows[0]["price_2"] = this.com(dataTable7.Rows[0]["price_2"].ToString(), true, "price");
                    dataTable6.Rows[0]["supply_2"] = this.com_clong(dataTable7.Rows[0]["supply_2"].ToString(), true);
                    dataTable6.Rows[0]["tax_2"] = this.com_clong(dataTable7.Rows[0]["tax_2"].ToString(), true);
                    dataTable6.Rows[0]["month_3"] = dataTable7.Rows[0]["month_3"];
                    dataTable6.Rows[0]["day_3"] = dataTable7.Rows[0]["day_3"];
                    dataTable6.Rows[0]["product_3"] = dataTable7.Rows[0]["product_3"];
                    dataTable6.Rows[0]["unit_3"] = this.com(dataTable7.Rows[0]["unit_3"].ToString(), true, "unit");
                    dataTable6.Rows[0]["price_3"] = this.com(dataTable7.Rows[0]["price_3"].ToString(), true, "price");
                    dataTable6.Rows[0]["supply_3"] = this.com_clong(dataTable7.Rows[0]["supply_3"].ToString(), true);
                    dataTable6.Rows[0]["tax_3"] = this.com_clong(dataTable7.Rows[0]["tax_3"].ToString(), true);
                    dataSet.Tables.Add(dataTable);
                    dataSet.Tables.Add(dataTable3);
                    dataSet.Tables.Add(dataTable4);
                    dataSet.Tables.Add(dataTable6);
                    // tax_option "3" prints with layout "세금계산서3" when tax_form is true and
                    // "세금계산서2" when it is false. Every other tax_option uses "세금계산서". tax_form
                    // comes from taxtool2 in probe.xml and defaults to true.
                    if (dataTable7.Rows[0]["tax_option"].ToString() == "3")
                    {
                        if (this.tax_form)
                        {
                            print_tax.setting_basic("세금계산서3", dataSet);
                        }
                        else
                        {
                            print_tax.setting_basic("세금계산서2", dataSet);
                        }
                    }
                    else
                    {
                        print_tax.setting_basic("세금계산서", dataSet);
                    }
                    print_tax.ShowDialog();
                    dataSet = null;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            // Clears the busy flag and the wait panel that show_wait set, even after an exception.
            this.Main.running = false;
            this.Panel_wait.Visible = false;
        }

        private void REGISTER_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus from the start date to the end date and then to the search button.
        /// </summary>
        private void Datetime_start_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Datetime_end.Focus();
            }
        }

        private void Datetime_end_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_ok.Focus();
            }
        }

        /// <summary>
        /// Also wired to Move. Only Normal-state bounds are recorded, so maximizing or minimizing
        /// does not overwrite the size that save_form stores.
        /// </summary>
        private void REGISTER_Resize(object sender, EventArgs e)
        {
            try
            {
                if (base.WindowState == FormWindowState.Normal)
                {
                    this.width = base.Width;
                    this.height = base.Height;
                    this.top = base.Top;
                    this.left = base.Left;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Each type uses its own delete call; the tax types pass "num" as a string, the other
        /// types as Int64. "미발행 매출리스트" has no delete. After a delete the grid is reloaded before
        /// the message is shown.
        /// </summary>
        private void Menuitem_del_Click(object sender, EventArgs e)
        {
            if (this.type == "매출세금계산서" || this.type == "매입세금계산서")
            {
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1 && MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.Dbconn.tax_del_new(this.gviewMain.GetFocusedDataRow()["num"].ToString());
                    this.fill_data();
                    MessageBox.Show("삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (this.type == "거래명세서관리")
            {
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1 && MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.Dbconn.tran_del(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                    this.fill_data();
                    MessageBox.Show("삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (this.type == "견적서관리")
            {
                if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1 && MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.Dbconn.ord_del(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                    this.fill_data();
                    MessageBox.Show("삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else if (this.type == "발주서관리" && this.gviewMain.GetFocusedDataSourceRowIndex() > -1 && MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                this.Dbconn.ord_del(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                this.fill_data();
                MessageBox.Show("삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only an issued invoice (non-empty issu_seqno) that is not itself an amendment
        /// (tax_option_sub "1") can get an amendment. It opens FORMTAX with the flag true, filled
        /// from the focused row's first column.
        /// </summary>
        private void Menuitem_insertRe_click(object sender, EventArgs e)
        {
            if (!(this.type == "매출세금계산서") && !(this.type == "매입세금계산서"))
            {
                return;
            }
            if (this.gviewMain.GetFocusedDataSourceRowIndex() <= -1)
            {
                return;
            }
            DataRow focusedDataRow = this.gviewMain.GetFocusedDataRow();
            if (focusedDataRow["issu_seqno"].ToString() == "")
            {
                MessageBox.Show("아직 발행되지 않은 세금계산서 입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (focusedDataRow["tax_option_sub"].ToString() == "1")
            {
                MessageBox.Show("이미 발행된 수정세금계산서 입니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), true);
            formTax.update_fill_data(this.gviewMain.GetFocusedDataRow()[0].ToString(), false);
            formTax.ShowDialog();
            formTax.Dispose();
            this.fill_data();
        }

        /// <summary>
        /// The grid is reloaded after any of these dialogs, including after an exception.
        /// </summary>
        private void Menuitem_insert_Click(object sender, EventArgs e)
        {
            try
            {
                FORMTAX formTax;
                if (this.type == "매출세금계산서")
                {
                    formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                    formTax.ShowDialog();
                    formTax.Dispose();
                }
                else if (this.type == "매입세금계산서")
                {
                    formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                    formTax.ShowDialog();
                    formTax.Dispose();
                }
                else if (this.type == "거래명세서관리")
                {
                    INPUTTAX inputTax = new INPUTTAX(this.Dbconn, 4, this.Main);
                    inputTax.ShowDialog(this);
                    inputTax.Dispose();
                }
                else
                {
                    if (this.type == "견적서관리")
                    {
                        INPUTORDER inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main);
                        if (inputOrder.ShowDialog(this) == DialogResult.Yes)
                        {
                            inputOrder.Dispose();
                            base.Close();
                        }
                    }
                    if (this.type == "발주서관리")
                    {
                        INPUTORDER inputOrder2 = new INPUTORDER(this.type, this.Dbconn, this.Main);
                        if (inputOrder2.ShowDialog(this) == DialogResult.Yes)
                        {
                            inputOrder2.Dispose();
                            base.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            this.Button_ok_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Double-clicking a row also lands here. For the tax types an amendment row opens with the
        /// flag true. With no focused row, an empty form opens for a new entry. The order dialogs
        /// set updating only while update_setting fills them, and the grid is reloaded only when
        /// they return OK.
        /// </summary>
        private void Menuitem_fix_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult;
                INPUTORDER inputOrder;
                if (this.type == "매출세금계산서" || this.type == "매입세금계산서")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        DataRow focusedDataRow = this.gviewMain.GetFocusedDataRow();
                        if (focusedDataRow["tax_option_sub"].ToString() == "1")
                        {
                            FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), true);
                            formTax.update_fill_data(this.gviewMain.GetFocusedDataRow()["num"].ToString(), true);
                            formTax.ShowDialog(this);
                            formTax.Dispose();
                        }
                        else
                        {
                            FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                            formTax.update_fill_data(this.gviewMain.GetFocusedDataRow()["num"].ToString(), false);
                            formTax.ShowDialog(this);
                            formTax.Dispose();
                        }
                    }
                    else
                    {
                        FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                        formTax.ShowDialog(this);
                        formTax.Dispose();
                    }
                    this.Button_ok_Click(sender, e);
                }
                else if (this.type == "미발행 매출리스트")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        // An unissued row opens a new sales invoice pre-filled from that row and
                        // the current date range.
                        using (FORMTAX formTax = new FORMTAX(this.Dbconn, "매출", false))
                        {
                            formTax.setting_notpublish(this.gviewMain.GetFocusedDataRow()["num"].ToString(), this.Datetime_start.DateTime, this.Datetime_end.DateTime);
                            formTax.ShowDialog(this);
                        }
                    }
                    this.Button_ok_Click(sender, e);
                }
                else if (this.type == "거래명세서관리")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        using (INPUTTAX inputTax = new INPUTTAX(this.Dbconn, 4, this.Main))
                        {
                            inputTax.update_office_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                            inputTax.update_product_setting(this.Dbconn.ConvertInt64(this.gviewMain.GetFocusedDataRow()["num"].ToString()));
                            inputTax.ShowDialog(this);
                        }
                    }
                    this.Button_ok_Click(sender, e);
                }
                else if (this.type == "견적서관리")
                {
                    if (this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                    {
                        int num = Convert.ToInt32(this.gviewMain.GetFocusedDataRow()["num"].ToString());
                        using (inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main))
                        {
                            inputOrder.updating = true;
                            inputOrder.update_setting(num);
                            inputOrder.updating = false;
                            dialogResult = inputOrder.ShowDialog(this);
                        }
                        if (dialogResult == DialogResult.OK)
                        {
                            this.Button_ok_Click(sender, e);
                        }
                    }
                }
                else if (this.type == "발주서관리" && this.gviewMain.GetFocusedDataSourceRowIndex() > -1)
                {
                    int num = Convert.ToInt32(this.gviewMain.GetFocusedDataRow()["num"].ToString());
                    using (inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main))
                    {
                        inputOrder.updating = true;
                        inputOrder.update_setting(num);
                        inputOrder.updating = false;
                        dialogResult = inputOrder.ShowDialog(this);
                    }
                    if (dialogResult == DialogResult.OK)
                    {
                        this.Button_ok_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// OK reloads the grid, and No closes this form.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            INPUTORDER inputOrder;
            if (this.type == "견적서관리")
            {
                inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main);
            }
            else
            {
                inputOrder = new INPUTORDER(this.type, this.Dbconn, this.Main);
            }
            DialogResult dialogResult = inputOrder.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                this.Button_ok_Click(new object(), new EventArgs());
                inputOrder.Dispose();
                return;
            }
            if (dialogResult == DialogResult.No)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Prints the grid as it is shown, with a header giving the search range and customer text,
        /// and a footer with page numbers and the two Db_Admin values.
        /// </summary>
        private void item_preview_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The check column is hidden while printing and shown again afterwards, only for
                // the types that display it.
                if (this.type == "매출세금계산서" || this.type == "매입세금계산서" || this.type == "거래명세서관리")
                {
                    this.columCheck.Visible = false;
                }
                DataTable dataTable = new DataTable("final2");
                dataTable.Columns.Add("second");
                dataTable.Columns.Add("third");
                dataTable.Columns.Add("fourth");
                dataTable.Columns.Add("fiveth");
                dataTable.Columns.Add("sixth");
                dataTable.Columns.Add("seven");
                dataTable.Columns.Add("eight");
                dataTable.Columns.Add("nine");
                DataRow dataRow = dataTable.NewRow();
                dataRow["second"] = "검색기간: " + this.Datetime_start.DateTime.ToString("u").Substring(0, 10) + " 부터 " + this.Datetime_end.DateTime.ToString("u").Substring(0, 10) + " 까지";
                if (this.Textbox_01.Text != "")
                {
                    dataRow["third"] = "거래처검색: " + this.Textbox_01.Text;
                }
                string[] array = this.Dbconn.Db_Admin();
                dataRow["seven"] = array[0];
                dataRow["nine"] = array[1];
                dataTable.Rows.Add(dataRow);
                this.printLink.ClearDocument();
                this.printLink.Component = this.gridMain;
                DataRow dataRow2 = dataTable.Rows[0];
                RichTextBox richTextBox = new RichTextBox();
                // The header lines are first written as the plain words second, third, fourth and
                // fiveth, then replaced through Text, so the inserted values never have to be
                // escaped as RTF. The document uses code page 949 and font charset 129. Only
                // non-empty fields get a line.
                string rtf = "{\\rtf1\\ansi\\ansicpg949\\deff0\\deflang1033\\deflangfe1042{\\fonttbl{\\f0\\fnil\\fcharset129 \\'b1\\'bc\\'b8\\'b2;}}\\viewkind4\\uc1\\pard\\lang1042\\f0\\fs18 ";
                if (dataRow2["second"].ToString() != "")
                {
                    rtf += "second ";
                }
                if (dataRow2["third"].ToString() != "")
                {
                    rtf += " \\par third";
                }
                if (dataRow2["fourth"].ToString() != "")
                {
                    rtf += " \\par fourth";
                }
                if (dataRow2["fiveth"].ToString() != "")
                {
                    rtf += " \\par fiveth ";
                }
                rtf += "}";
                richTextBox.Rtf = rtf;
                richTextBox.Text = richTextBox.Text.Replace("second", dataRow2["second"].ToString());
                richTextBox.Text = richTextBox.Text.Replace("third", dataRow2["third"].ToString());
                richTextBox.Text = richTextBox.Text.Replace("fourth", dataRow2["fourth"].ToString());
                richTextBox.Text = richTextBox.Text.Replace("fiveth", dataRow2["fiveth"].ToString());
                this.printLink.RtfReportHeader = richTextBox.Rtf;
                this.printLink.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[]
				{
					this.type,
					"",
					"[Date Printed]"
				}, new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 129), BrickAlignment.Center), new PageFooterArea(new string[]
				{
					"\r\n[Page # of Pages #]",
					"",
					"\r\n" + dataRow2["seven"].ToString() + ", " + dataRow2["nine"].ToString()
				}, new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129), BrickAlignment.Far));
                // preview comes from probe.xml. When it is true a preview dialog opens; when it is
                // false the print dialog opens directly.
                if (this.preview)
                {
                    new Print_diagram(this.printProduct, this.type, false).ShowDialog(this);
                }
                else
                {
                    this.printProduct.PrintDlg();
                }
                if (this.type == "매출세금계산서" || this.type == "매입세금계산서" || this.type == "거래명세서관리")
                {
                    this.columCheck.Visible = true;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        private void item_setup_Click(object sender, EventArgs e)
        {
            PrintDocument document = new PrintDocument();
            PrintDialog printDialog = new PrintDialog
            {
                Document = document
            };
            printDialog.ShowDialog();
            printDialog.Dispose();
        }

        private void item_fix_Click(object sender, ItemClickEventArgs e)
        {
            this.Menuitem_fix_Click(sender, e);
        }

        private void item_del_Click(object sender, ItemClickEventArgs e)
        {
            this.Menuitem_del_Click(sender, e);
        }

        private void item_reflash_Click(object sender, ItemClickEventArgs e)
        {
            this.Button_ok_Click(sender, new EventArgs());
        }

        private void item_insert_Click(object sender, ItemClickEventArgs e)
        {
            if (this.type == "매출세금계산서" || this.type == "매입세금계산서")
            {
                FORMTAX formTax = new FORMTAX(this.Dbconn, this.type.Substring(0, 2), false);
                formTax.ShowDialog(this);
                formTax.Dispose();
                this.Button_ok_Click(new object(), new EventArgs());
                return;
            }
            if (this.type == "거래명세서관리")
            {
                this.Menuitem_insert_Click(sender, e);
                this.Button_ok_Click(new object(), new EventArgs());
                return;
            }
            if (this.type == "견적서관리" || this.type == "발주서관리")
            {
                this.menuItem4_Click(sender, e);
            }
        }

        /// <summary>
        /// Saves the layout before telling MAIN the form is closing, while the handle and columns
        /// still exist.
        /// </summary>
        private void REGISTER_Closing(object sender, FormClosingEventArgs e)
        {
            this.save_form();
            this.Main.form_close(base.Handle);
        }

        /// <summary>
        /// Re-reads config.xml before writing so that entries saved by other forms since this one
        /// opened are kept. Bounds come from the last Normal-state values that REGISTER_Resize
        /// recorded, so a maximized or minimized form stores its restored size and place. The
        /// window state itself is saved as "Normal", "Max" or "Mini".
        /// </summary>
        private void save_form()
        {
            try
            {
                this.ds.Clear();
                this.ds.ReadXml(Application.StartupPath + "\\config.xml");
                for (int i = 0; i < this.ds.Tables["form"].Rows.Count; i++)
                {
                    if (this.ds.Tables["form"].Rows[i]["name"].ToString() == this.xml_type)
                    {
                        this.ds.Tables["form"].Rows[i]["width"] = this.width;
                        this.ds.Tables["form"].Rows[i]["height"] = this.height;
                        this.ds.Tables["form"].Rows[i]["x"] = this.left;
                        this.ds.Tables["form"].Rows[i]["y"] = this.top;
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
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            try
            {
                int num = 0;
                // Check items are matched to config rows by caption. A checked item stores its
                // grid column's VisibleIndex and width; an unchecked item stores -1. A caption
                // with no matching row is skipped. Grid column i+1 pairs with check item i because
                // column 0 is the check column.
                for (int i = 0; i < this.Context_view.LinksPersistInfo.Count; i++)
                {
                    for (int j = 0; j < this.ds.Tables[this.xml_type].Rows.Count; j++)
                    {
                        if (this.Context_view.LinksPersistInfo[i].Item.Caption == this.ds.Tables[this.xml_type].Rows[j]["item"].ToString())
                        {
                            if ((this.Context_view.LinksPersistInfo[i].Item as BarCheckItem).Checked)
                            {
                                this.ds.Tables[this.xml_type].Rows[j]["visible"] = this.gviewMain.Columns[i + 1].VisibleIndex;
                                this.ds.Tables[this.xml_type].Rows[j]["width"] = this.gviewMain.Columns[i + 1].Width;
                                num++;
                                break;
                            }
                            this.ds.Tables[this.xml_type].Rows[j]["visible"] = -1;
                            break;
                        }
                    }
                }
                // The schema is written too, so the next ReadXml gets the same tables and types
                // back.
                this.ds.WriteXml(Application.StartupPath + "\\config.xml", XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        public void owner_close()
        {
            base.Close();
        }

        public void diagram_show(string names, string date, string text, string data1)
        {
            this.Main.diagram_show_link(names, date, text, data1);
        }

        public string com(string str, bool com, string type)
        {
            int num = 0;
            int num2 = 0;
            if (type == "price")
            {
                num = this.p_num;
                num2 = this.p_pro;
            }
            else if (type == "unit")
            {
                num = this.u_num;
                num2 = this.u_pro;
            }
            // Mode 3 is handled exactly like mode 1, so it rounds half away from zero.
            if (num2 == 3)
            {
                num2 = 1;
            }
            if (str == null || str == "" || str == "NaN")
            {
                str = "0";
            }
            string[] array = str.Split(new char[]
			{
				'.'
			});
            try
            {
                string result;
                if (array.Length == 1)
                {
                    if (com)
                    {
                        if (num == 0)
                        {
                            // The pattern inserts a comma before every full group of three digits
                            // counted from the end of the string, but only where a digit comes
                            // before it. "1234567" becomes "1,234,567" and "-1234" becomes
                            // "-1,234". It needs the integer part to end the string, so only
                            // array[0] is passed in.
                            result = Regex.Replace(array[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None);
                        }
                        else
                        {
                            result = Regex.Replace(array[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None) + ".".PadRight(num + 1, '0');
                        }
                    }
                    else if (num == 0)
                    {
                        result = array[0];
                    }
                    else
                    {
                        result = array[0] + ".".PadRight(num + 1, '0');
                    }
                }
                else if (array[1].Length <= num)
                {
                    if (com)
                    {
                        result = Regex.Replace(array[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None) + "." + array[1].PadRight(num, '0');
                    }
                    else
                    {
                        result = array[0] + "." + array[1].PadRight(num, '0');
                    }
                }
                else
                {
                    // There are more decimals than allowed. Mode 0 rounds up through Mathup, mode
                    // 1 rounds through Roundup and mode 2 cuts the extra digits; any other mode
                    // leaves str unchanged. Example with 2 places: "3.14159" gives "3.15" in mode
                    // 0 and "3.14" in modes 1 and 2.
                    if (num2 == 0)
                    {
                        str = this.Mathup(str, num);
                    }
                    else if (num2 == 1)
                    {
                        str = this.Roundup(str, num);
                    }
                    else if (num2 == 2)
                    {
                        if (num == 0)
                        {
                            str = array[0];
                        }
                        else
                        {
                            str = array[0] + "." + array[1].Substring(0, num);
                        }
                    }
                    // Rounding can drop trailing zeros or the whole fraction, so the result is
                    // padded back to exactly num places, or cut to the integer part when num is 0.
                    // Example: "2.999" with 2 places in mode 1 rounds to "3", which becomes
                    // "3.00".
                    if (str.Split(new char[]
					{
						'.'
					}).Length != 1 || num != 0)
                    {
                        if (num == 0 && str.Split(new char[]
						{
							'.'
						}).Length > 1)
                        {
                            str = str.Split(new char[]
							{
								'.'
							})[0];
                        }
                        else if (num > 0 && str.Split(new char[]
						{
							'.'
						}).Length > 1)
                        {
                            if (str.Split(new char[]
							{
								'.'
							})[1].Length < num)
                            {
                                str = str.Split(new char[]
								{
									'.'
								})[0] + "." + str.Split(new char[]
								{
									'.'
								})[1].PadRight(num, '0');
                            }
                        }
                        else if (num > 0 && str.Split(new char[]
						{
							'.'
						}).Length == 1)
                        {
                            str += ".".PadRight(num + 1, '0');
                        }
                    }
                    if (com)
                    {
                        if (str.Split(new char[]
						{
							'.'
						}).Length == 1)
                        {
                            result = Regex.Replace(str, "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None);
                        }
                        else
                        {
                            result = Regex.Replace(str.Split(new char[]
							{
								'.'
							})[0], "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None) + "." + str.Split(new char[]
							{
								'.'
							})[1];
                        }
                    }
                    else
                    {
                        result = str;
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            // Reached only after an exception. The input is returned as it stood after the empty
            // or "NaN" substitution.
            return str;
        }

        private string Roundup(string value, int digits)
        {
            string result;
            try
            {
                double num = Convert.ToDouble(value);
                int num2 = Math.Sign(num);
                double num3 = Math.Pow(10.0, (double)digits);
                double num4 = Math.Floor(Math.Abs(num) * num3 + 0.5);
                double num5 = (double)num2 * num4 / num3;
                result = num5.ToString();
            }
            catch
            {
                result = value;
            }
            return result;
        }

        /// <summary>
        /// Rounds up once the digits past the kept ones reach 0.1 of a unit, because 0.9 is added
        /// before flooring. Examples at 0 digits: 7.25 gives floor(8.15) = 8, while 7.0625 gives
        /// floor(7.9625) = 7. At 1 digit, 1.25 gives floor(13.4) = 13, so 1.3. Unparsable input is
        /// returned unchanged.
        /// </summary>
        private string Mathup(string value, int digits)
        {
            string result;
            try
            {
                double num = Convert.ToDouble(value);
                int num2 = Math.Sign(num);
                double num3 = Math.Pow(10.0, (double)digits);
                double num4 = Math.Floor(Math.Abs(num) * num3 + 0.9);
                double num5 = (double)num2 * num4 / num3;
                result = num5.ToString();
            }
            catch
            {
                result = value;
            }
            return result;
        }

        /// <summary>
        /// Formats as a whole number. With com true it rounds half away from zero and adds
        /// separators; with com false it rounds up through Mathup and adds none. Example: "1234.5"
        /// gives "1,235" with true and "1235" with false. Blank input comes back as given.
        /// </summary>
        private string com_clong(string aa, bool com)
        {
            if (aa.Trim() == "")
            {
                return aa;
            }
            try
            {
                if (com)
                {
                    return Regex.Replace(this.Roundup(aa, 0), "(?<=\\d)(?=(\\d\\d\\d)+$)", ",", RegexOptions.None);
                }
                return this.Mathup(aa, 0);
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            return aa;
        }

        /// <summary>
        /// Strips the separators that com and com_clong add. Example: "1,234.50" gives "1234.50".
        /// </summary>
        public string decom(string str)
        {
            return str.Replace(",", "");
        }

        /// <summary>
        /// Handles F12 for both date editors; Datetime_end is wired to this handler as well.
        /// </summary>
        private void Datetime_start_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    selvalin.REGISTER.SendMessage((sender as DateEdit).Handle, 256u, 115, 4063233);
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Text is set before o_num because the TextChanged handler clears o_num.
        /// </summary>
        private void Button_31_Click(object sender, EventArgs e)
        {
            try
            {
                MULTISEARCH multiSearch;
                if (sender.GetType().Name == "Button")
                {
                    multiSearch = new MULTISEARCH("거래처" + this.type, "", this.Dbconn);
                }
                else
                {
                    multiSearch = new MULTISEARCH("거래처" + this.type, this.Textbox_01.Text, this.Dbconn);
                }
                multiSearch.ShowDialog(this);
                if (multiSearch.DialogResult == DialogResult.OK && multiSearch.select_num != "")
                {
                    this.Textbox_01.Text = multiSearch.selectname;
                    this.o_num = multiSearch.select_num;
                }
                multiSearch = null;
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Any edit to the customer text drops the selected customer id. Code that sets both must
        /// assign Text before o_num, as Button_31_Click does.
        /// </summary>
        private void Textbox_onum_TextChanged(object sender, EventArgs e)
        {
            this.o_num = "";
        }

        private void Listbox_01_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Listbox_01.Items.Count != 0 && this.Listbox_01.SelectedItems.Count != 0)
            {
                // quick_num runs parallel to the list items. By now SelectedValueChanged has
                // already put this item into the text box, so the assignment below does not change
                // the text and o_num survives.
                this.o_num = this.quick_num[this.Listbox_01.SelectedIndex].ToString();
                this.Textbox_01.Text = this.Listbox_01.SelectedItem.ToString();
                if (this.Listbox_01.Visible)
                {
                    this.Listbox_01.Visible = false;
                }
                this.Button_ok.Focus();
            }
        }

        private void Listbox_01_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.Listbox_01.SelectedIndex != -1)
            {
                this.Textbox_01.Text = this.Listbox_01.SelectedItem.ToString();
                this.Textbox_01.SelectAll();
            }
        }

        private void Listbox_01_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.Listbox_01.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.Listbox_01.SelectedItems.Count != 0)
                    {
                        this.o_num = this.quick_num[this.Listbox_01.SelectedIndex].ToString();
                        this.Textbox_01.Text = this.Listbox_01.SelectedItem.ToString();
                        this.Listbox_01.Visible = false;
                        this.Button_ok.Focus();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Up && this.Listbox_01.SelectedItem == this.Listbox_01.Items[0])
                {
                    this.Textbox_01.Focus();
                    this.Textbox_01.SelectAll();
                    return;
                }
            }
            else
            {
                this.Textbox_01.Focus();
                this.Listbox_01.Visible = false;
            }
        }

        private void Listbox_01_Leave(object sender, EventArgs e)
        {
            if (!this.Textbox_01.Focused)
            {
                this.Listbox_01.Visible = false;
            }
        }

        private void Textbox_01_Leave(object sender, EventArgs e)
        {
            if (!this.Listbox_01.Focused && this.Listbox_01.Visible)
            {
                this.Listbox_01.Visible = false;
            }
        }

        /// <summary>
        /// Keys.ProcessKey comes from IME composition and is ignored. Up and Down move into the
        /// suggestion list, F12 opens the full search, and Return closes the list and moves to
        /// search. Any other key re-runs the quick search on the current text.
        /// </summary>
        private void Textbox_01_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.ProcessKey)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (this.Listbox_01.Visible)
                        {
                            this.Listbox_01.Focus();
                            if (this.Listbox_01.Items.Count != 0)
                            {
                                this.Listbox_01.SelectedItem = this.Listbox_01.Items[0];
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        this.Listbox_01.Focus();
                        if (this.Listbox_01.Items.Count != 0)
                        {
                            this.Listbox_01.SelectedItem = this.Listbox_01.Items[0];
                        }
                    }
                    else if (e.KeyCode == Keys.F12)
                    {
                        try
                        {
                            MULTISEARCH multiSearch;
                            if (sender.GetType().Name == "Button")
                            {
                                multiSearch = new MULTISEARCH("거래처" + this.o_type, "", this.Dbconn);
                            }
                            else
                            {
                                multiSearch = new MULTISEARCH("거래처" + this.o_type, this.Textbox_01.Text, this.Dbconn);
                            }
                            multiSearch.ShowDialog(this);
                            if (multiSearch.DialogResult == DialogResult.OK && multiSearch.select_num != "")
                            {
                                this.Textbox_01.Text = multiSearch.selectname;
                                this.o_num = multiSearch.select_num;
                            }
                            multiSearch = null;
                        }
                        catch (Exception ex)
                        {
                            this.Dbconn.exception(ex.ToString());
                        }
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        this.Listbox_01.Visible = false;
                        this.Button_ok.Focus();
                    }
                    else
                    {
                        try
                        {
                            this.Listbox_01.Items.Clear();
                            if (this.Textbox_01.Text.Trim() != "")
                            {
                                DataTable dataTable = new DataTable("aaa");
                                dataTable = this.Dbconn.quick_search_office(this.Textbox_01.Text, this.o_type, 0);
                                if (dataTable.Rows.Count != 0)
                                {
                                    // quick_num is rebuilt only when rows come back. With no rows
                                    // the list is shown empty and the old array stays, but it
                                    // cannot be indexed without an item.
                                    this.quick_num = new int[dataTable.Rows.Count];
                                    for (int i = 0; i < dataTable.Rows.Count; i++)
                                    {
                                        this.quick_num[i] = Convert.ToInt32(dataTable.Rows[i][0].ToString());
                                        this.Listbox_01.Items.Add(dataTable.Rows[i]["name"]);
                                    }
                                }
                                this.Listbox_01.Visible = true;
                            }
                            else if (this.Listbox_01.Visible)
                            {
                                this.Listbox_01.Visible = false;
                            }
                        }
                        catch (Exception ex2)
                        {
                            this.Dbconn.exception(ex2.ToString());
                        }
                    }
                }
            }
            catch (Exception ex3)
            {
                this.Dbconn.exception(ex3.ToString());
            }
        }

        /// <summary>
        /// Updates the config row whose caption matches the clicked check item, then reapplies
        /// visibility to the grid. A shown column gets its row position plus one as VisibleIndex.
        /// </summary>
        private void showitem_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                BarCheckItem barCheckItem = e.Item as BarCheckItem;
                if (barCheckItem == null)
                {
                    return;
                }
                for (int i = 0; i < this.ds.Tables[this.xml_type].Rows.Count; i++)
                {
                    if (this.ds.Tables[this.xml_type].Rows[i]["item"].ToString() == barCheckItem.Caption)
                    {
                        if (barCheckItem.Checked)
                        {
                            this.ds.Tables[this.xml_type].Rows[i]["visible"] = i + 1;
                            break;
                        }
                        this.ds.Tables[this.xml_type].Rows[i]["visible"] = "-1";
                        break;
                    }
                }
                this.ColumnGetVisible();
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Searches from one month before now up to now. The time of day is dropped when xml_load
        /// formats the dates. AddMonths clamps the day, so from the 31st the start lands on the
        /// last day of a shorter month.
        /// </summary>
        private void Button_quick_Click(object sender, EventArgs e)
        {
            this.Datetime_end.DateTime = DateTime.Now;
            this.Datetime_start.DateTime = this.Datetime_end.DateTime.AddMonths(-1);
            this.fill_data();
        }

        private void Panel_wait_Paint(object sender, PaintEventArgs e)
        {
            Brush brush = new SolidBrush(Color.Black);
            e.Graphics.DrawString("처리중입니다.", this.Font, brush, 80f, 10f);
            e.Graphics.DrawString("잠시만 기다려 주십시요...", this.Font, brush, 50f, 28f);
        }

        /// <summary>
        /// Centers the wait panel using a width of 280: a form 1213 wide puts it at x = (1213 -
        /// 280) / 2 = 466, and forms narrower than 280 put it at x 10. Refresh paints the panel
        /// immediately, because the UI thread stays busy until the work finishes. Main.running is
        /// set to true here, and each caller must set it back to false.
        /// </summary>
        private void show_wait()
        {
            if (base.Size.Width < 280)
            {
                this.Panel_wait.Location = new Point(10, this.Panel_wait.Location.Y);
            }
            else
            {
                this.Panel_wait.Location = new Point((base.Size.Width - 280) / 2, this.Panel_wait.Location.Y);
            }
            this.Panel_wait.Show();
            this.Panel_wait.Refresh();
            this.Main.running = true;
        }

        private void Listview_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                if (e.Item.Checked && this.dt_data.Rows[Convert.ToInt32(e.Item.ToolTipText)]["stat_code"].ToString() != "" && MessageBox.Show(string.Format("이미 전송한 {0} 입니다.재전송하시겠습니까 ?", (this.type == "거래명세서관리") ? "거래명세서" : "계산서"), "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    e.Item.Checked = false;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Checks every row not yet sent (empty stat_code) and leaves sent rows as they are.
        /// </summary>
        private void Menuitem_CheckAll_Click(object sender, EventArgs e)
        {
            foreach (DataRow dataRow in (this.gridMain.DataSource as DataTable).Rows)
            {
                if (dataRow["stat_code"].ToString() == "")
                {
                    dataRow["checks"] = "2";
                }
            }
        }

        private void btnCharger_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", CallApiService.strHomeUrl + "board/bbs/program_point_link.php");
        }

        private void btn_error_manual_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", CallApiService.strHomeUrl + "share/php/etax_err_link.php");
        }

        private void btn_reflash_Click(object sender, EventArgs e)
        {
            this.point_reflash(-1);
        }

        /// <summary>
        /// With -1 this only shows the web id and the balance and returns true; no amount is
        /// checked. Any other value first requires a balance of at least 200, then at least
        /// intCheckPoint. So point_reflash(50) still fails below 200. A balance of "-1" means the
        /// login failed: the form is closed and false is returned. An exception also returns false.
        /// </summary>
        private bool point_reflash(int intCheckPoint)
        {
            try
            {
                this.lblEtaxId.Text = this.strWebId;
                // The label shows strWebId, while the balance is loaded for clsEasyFax.WebID.
                ReturnUserPointData returnUserPointData = CallApiService.LoadUserPoint(clsEasyFax.WebID);
                if (returnUserPointData.MemberPoint == "-1")
                {
                    MessageBox.Show("아이디나 비밀번호가 맞지 않습니다.\n기초자료등록 - 자사정보등록 에서 입력내용을 확인해주십시요.");
                    base.Close();
                    return false;
                }
                this.lblEtaxCount.Text = returnUserPointData.MemberPoint;
                if (intCheckPoint == -1)
                {
                    return true;
                }
                if (Convert.ToInt32(returnUserPointData.MemberPoint) < 200)
                {
                    MessageBox.Show("충전된 포인트를 모두 사용하셨습니다(건당 200포인트). '요금충전'버튼을 눌러 포인트를 충전후 사용해주십시요.");
                    return false;
                }
                if (Convert.ToInt32(returnUserPointData.MemberPoint) < intCheckPoint)
                {
                    MessageBox.Show("전송하고자 하는 수보다 남아있는 포인트가 작습니다.  '요금충전'버튼을 눌러 충전후 사용해주십시요.");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
            return false;
        }

        private void btn_Manual_Click(object sender, EventArgs e)
        {
            // Opens etax_manual.doc from the program folder with whatever application is
            // registered for it.
            selvalin.REGISTER.ShellExecute(0, string.Empty, Application.StartupPath + "\\etax_manual.doc", string.Empty, string.Empty, 1);
        }

        /// <summary>
        /// e.ListSourceRowIndex indexes dt_data directly, so the grid's data source must be dt_data
        /// itself and not a copy or subset. fill_data and fill_tax both bind it that way. Codes not
        /// listed fall to the default label, and so does an empty code.
        /// </summary>
        private void gviewMain_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DataRow dataRow = this.dt_data.Rows[e.ListSourceRowIndex];
            if (this.type == "매출세금계산서")
            {
                switch (e.Column.FieldName)
                {
                case "stat_code":
                    switch (dataRow["stat_code"].ToString())
                    {
                    case "01":
                        e.DisplayText = "접수대기";
                        return;
                    case "02":
                        // For tax_option "3", code "02" shows the same label as "00".
                        if (dataRow["tax_option"].ToString() == "3")
                        {
                            e.DisplayText = "발행완료";
                            return;
                        }
                        e.DisplayText = "국세청전송대기(접수확인)";
                        return;
                    case "03":
                        e.DisplayText = "접수거절";
                        return;
                    case "04":
                        e.DisplayText = "삭제";
                        return;
                    case "05":
                        e.DisplayText = "발행취소(예약발행취소)";
                        return;
                    case "06":
                        e.DisplayText = "결재대기";
                        return;
                    case "07":
                        e.DisplayText = "국세청처리중";
                        return;
                    case "08":
                        e.DisplayText = "역발행등록";
                        return;
                    case "09":
                        e.DisplayText = "임시저장";
                        return;
                    case "99":
                        e.DisplayText = "국세청오류";
                        return;
                    case "00":
                        e.DisplayText = "발행완료";
                        return;
                    case "66":
                        e.DisplayText = "예약발행";
                        return;
                    case "88":
                        e.DisplayText = "삭제";
                        return;
                    default:
                        e.DisplayText = "전송전";
                        return;
                    }
                case "tax_option":
                    if (dataRow["tax_option"].ToString() == "3")
                    {
                        if (dataRow["tax_option_sub"].ToString() == "1")
                        {
                            e.DisplayText = "수정계산서";
                            return;
                        }
                        e.DisplayText = "계산서";
                        return;
                    }
                    if (dataRow["tax_option_sub"].ToString() == "1")
                    {
                        e.DisplayText = "수정세금계산서";
                        return;
                    }
                    e.DisplayText = "세금계산서";
                    return;
                case "sbill":
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "전송전";
                        return;
                    }
                    e.DisplayText = "전송완료";
                    return;
                case "company_state":
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "미개봉";
                        return;
                    }
                    e.DisplayText = "개봉완료";
                    return;
                }
            }
            else if (this.type == "거래명세서관리")
            {
                string fieldName = e.Column.FieldName;
                if (fieldName == "stat_code")
                {
                    switch (dataRow["stat_code"].ToString())
                    {
                    case "1":
                        e.DisplayText = "전송처리중";
                        return;
                    case "2":
                        e.DisplayText = "전송완료";
                        return;
                    default:
                        e.DisplayText = "전송전";
                        return;
                    }
                }
                else if (fieldName == "company_state")
                {
                    if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "개봉완료";
                        return;
                    }
                    e.DisplayText = "미개봉";
                }
            }
        }

        private void gviewMain_DoubleClick(object sender, EventArgs e)
        {
            this.Menuitem_fix_Click(sender, e);
        }

        private void BarButtonEtaxPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.new_print_fill();
        }

        /// <summary>
        /// Submits every row whose checks value is "2". CheckSign must return "" before anything is
        /// sent. A reply starting with "0|" shows its second part, starts the setup program and
        /// exits the application. Any other non-empty reply is shown and the submit stops.
        /// </summary>
        private void BarButtonEtaxSubmit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Button_ok.Focus();
            string[] array = this.Dbconn.Db_load_admin_serial();
            if (array[0] == "" || array[1] == "")
            {
                MessageBox.Show("사업장 설정에서 사업자등록번호 또는 웹아이디가 입력되어 있지 않습니다.");
                return;
            }
            string text = "";
            using (DBBILL_mysql billDb = new DBBILL_mysql(null))
            {
                text = billDb.CheckSign();
            }
            if (text != "")
            {
                if (text.Split(new char[]
				{
					'|'
				})[0] != "0")
                {
                    MessageBox.Show(text + "\n문제가 계속 되는 경우 고객센터로 문의 바랍니다.");
                    return;
                }
                MessageBox.Show(text.Split(new char[]
				{
					'|'
				})[1] + "\n\n인터넷 창을 모두 종료한뒤 '확인'을 누르시면 \n이지판매재고관리 프로그램 종료후 전자인증 프로그램이 재설치 됩니다.\n\n설치완료후 이지판매재고관리를 다시 실행해 주십시요.\n\n문제가 계속 되는 경우 고객센터로 문의 바랍니다.");
                Process.Start(Application.StartupPath + "\\one_click_setup.exe", "ApplicationRun");
                Application.Exit();
                return;
            }
            else
            {
                // The balance is re-read before each row is sent. If it runs short, the grid is
                // reloaded and the loop stops, but rows already sent stay sent. The text from each
                // send is appended to text, which is still "" on this branch, so an empty text at
                // the end means every send returned nothing.
                foreach (DataRow dataRow in this.dt_data.Rows)
                {
                    if (dataRow["checks"].ToString() == "2")
                    {
                        if (!this.point_reflash(200))
                        {
                            this.fill_data();
                            return;
                        }
                        using (DBBILL_mysql billDb2 = new DBBILL_mysql(null))
                        {
                            text += billDb2.send_data(dataRow[0].ToString());
                        }
                    }
                }
                if (text == "")
                {
                    this.point_reflash(-1);
                    MessageBox.Show("전송이 완료되었습니다.\n 전송상태가 '발행완료'로 표시되어야 세금계산서가 발행이 완료 됩니다.\n 전송후 반드시 '발행완료'로 변경되는지 확인하셔야 합니다.\n '발행완료'로 변경되지 않아 이월된 지연가산세에 대해서는 책임지지 않습니다.");
                    this.fill_data();
                    return;
                }
                MessageBox.Show(text, "전송중 에러", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        private void BarButtonEtaxWeb_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both Db_load_admin_serial entries must be non-empty before the site opens.
            string[] array = this.Dbconn.Db_load_admin_serial();
            if (array[0] == "" || array[1] == "")
            {
                MessageBox.Show("사업장 설정에서 사업자등록번호 또는 웹아이디가 입력되어 있지 않습니다.");
                return;
            }
            try
            {
                Process.Start("explorer.exe", "https://etax.example/");
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Works like the tax submit but keeps no sign check. It asks for 50 points per checked
        /// row, which point_reflash raises to its 200 minimum. num counts the checked rows so that
        /// an empty selection gets its own message. After an error the grid is not reloaded.
        /// </summary>
        private void BarButtonTranSubmit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int num = 0;
                this.Button_ok.Focus();
                string[] array = this.Dbconn.Db_load_admin_serial();
                if (array[0] == "" || array[1] == "")
                {
                    MessageBox.Show("사업장 설정에서 사업자등록번호 또는 웹아이디가 입력되어 있지 않습니다.");
                }
                else
                {
                    string text = "";
                    foreach (DataRow dataRow in this.dt_data.Rows)
                    {
                        if (dataRow["checks"].ToString() == "2")
                        {
                            num++;
                            if (!this.point_reflash(50))
                            {
                                this.fill_data();
                                return;
                            }
                            using (DBBILL_mysql billDb = new DBBILL_mysql(null))
                            {
                                text += billDb.tran_send_data(this.strWebId, dataRow[0].ToString());
                            }
                        }
                    }
                    if (text == "")
                    {
                        if (num > 0)
                        {
                            this.point_reflash(-1);
                            MessageBox.Show("전송이 완료되었습니다.");
                        }
                        else
                        {
                            MessageBox.Show("전송하고자 하는 거래명세서를 체크해 주십시요.");
                        }
                        this.fill_data();
                    }
                    else
                    {
                        MessageBox.Show(text, "전송중 에러", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }

        private void BarButtonWidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gviewMain.BestFitColumns();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Ctrl+F
        /// searches, Esc closes, F5 to F9 open other menus in MAIN and F2 runs the one-month
        /// search. F3 is the shortcut of BarButtonWidth.
        /// </summary>
        private void REGISTER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.F)
                {
                    this.Button_ok_Click(sender, e);
                    return;
                }
            }
            else if (!e.Alt)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
                    return;
                }
                if (e.KeyCode == Keys.F5)
                {
                    this.Main.Menu_click("매출전표");
                    return;
                }
                if (e.KeyCode == Keys.F6)
                {
                    this.Main.Menu_click("매입전표");
                    return;
                }
                if (e.KeyCode == Keys.F7)
                {
                    this.Main.Menu_click("지급전표");
                    return;
                }
                if (e.KeyCode == Keys.F8)
                {
                    this.Main.Menu_click("수금전표");
                    return;
                }
                if (e.KeyCode == Keys.F9)
                {
                    this.Main.Menu_click("입출금전표");
                    return;
                }
                if (e.KeyCode == Keys.F2)
                {
                    this.Button_quick_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Checking a row that already has a status asks for confirmation; answering No unchecks it
        /// again. The editor fires in buffered mode.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as CheckEdit).Checked && this.gviewMain.GetFocusedDataRow()["stat_code"].ToString() != "" && MessageBox.Show("이미 전송한 계산서 입니다. 재전송하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    (sender as CheckEdit).Checked = false;
                }
            }
            catch (Exception ex)
            {
                this.Dbconn.exception(ex.ToString());
            }
        }
    }
}
