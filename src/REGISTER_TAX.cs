/*
 * Builds one list-and-search window that serves several document kinds, picked by the type string
 * passed to the constructor, such as "매출세금계산서", "거래명세서관리", "견적서관리" or "미발행 매출리스트". Construction
 * first reads display and decimal options from probe.xml. It then shows or hides toolbar buttons,
 * popups and the search panel per type, and binds a DBBILL_mysql to the admin web id where one is
 * needed. Next it restores the saved window geometry from the "form" table of config.xml, and only
 * then calls fill_data. The smaller helpers build check-state tables, load an embedded icon and
 * wire the list box and text box handlers once setup is done.
 */
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using selvalin.UC;
using System.Xml;

namespace selvalin
{
	public partial class REGISTER_TAX : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Win32 SetWindowPos import: moves, resizes or reorders a window by handle, with uFlags
		/// choosing which of those apply.
		/// </summary>
		[DllImport("User32.dll")]
		public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

		/// <summary>
		/// Win32 SendMessage import: sends a message to the window handle synchronously and returns
		/// the handler's result.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);

		/// <summary>
		/// shell32 ShellExecute import: runs a shell verb on a file or URL and returns a value
		/// greater than 32 on success.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern int ShellExecute(int hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowcmd);

		/// <summary>
		/// Starts as true and changes only when probe.xml has a non-empty taxtool2 element that
		/// parses as a Boolean.
		/// </summary>
		private bool tax_form = true;
		private string o_num = "";
		private string o_type = "";
		private string strWebId = "";
		private string strColumnName = "";
		private string regno = "";
		private string newTaxMode = "1";

		public string serial;

		private DBCONN Dbconn;
		private MAIN Main;
		/// <summary>
		/// Starts as the shared instance; for the two tax-invoice types and "거래명세서관리" the
		/// constructor replaces it with a new instance built on Dbconn and carrying strWebId.
		/// </summary>
		private DBBILL_mysql Dbbill = DBBILL_mysql.GetInstance();
		private string type;
		/// <summary>
		/// Key for this window's saved geometry in config.xml; equal to type except for "미발행
		/// 매출리스트", which is looked up with an underscore in place of the space.
		/// </summary>
		private string xml_type;
		private string id;
		private string group;
		/// <summary>
		/// Holds config.xml as loaded by the constructor; its "form" table supplies x, y, width,
		/// height and state per window.
		/// </summary>
		private DataSet ds;
		private DataSet final_ds;
		private DataTable dt_data;
		private DataTable dt_type;
		private DataTable dt_tax;
		private DataTable dt_tran;
		private DataTable dt_state;
		private bool preview;
		private bool click;
		/// <summary>
		/// u_num, u_pro, p_num and p_pro are read from dot_unit, dot_process_unit, dot_price and
		/// dot_process_price in probe.xml and stay 0 when those elements are missing or empty.
		/// </summary>
		private int u_num;
		private int u_pro;
		private int p_num;
		private int p_pro;
		private int width;
		private int height;
		private int top;
		private int left;
		private bool ColumnSort;
		private bool IsSend;
		private int intLeftCount;
		private string formIcon;
		private DevExpress.XtraEditors.DateEdit Datetime_end;
		private DevExpress.XtraEditors.SimpleButton Button_ok;
		private DevExpress.XtraEditors.DateEdit Datetime_start;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.PanelControl panelSearch;
		private System.Windows.Forms.ImageList imageList2;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.SimpleButton Button_31;
		private DevExpress.XtraEditors.TextEdit Textbox_01;
		private DevExpress.XtraEditors.SimpleButton Button_quick;
		private DevExpress.XtraEditors.PanelControl Panel_wait;
		private System.Windows.Forms.ImageList imageList3;
		private DevExpress.XtraEditors.CheckEdit chkStateError;
		private DevExpress.XtraEditors.CheckEdit chkStateSend;
		private DevExpress.XtraEditors.CheckEdit chkOfficeOpen;
		private DevExpress.XtraEditors.CheckEdit chkOfficeNo;
		private DevExpress.XtraEditors.LabelControl labeltax1;
		private DevExpress.XtraEditors.CheckEdit chkTypeZeroRe;
		private DevExpress.XtraEditors.CheckEdit chkTypeZero;
		private DevExpress.XtraEditors.CheckEdit chkTypeNorRe;
		private DevExpress.XtraEditors.CheckEdit chkTypeNor;
		private DevExpress.XtraEditors.CheckEdit chkTaxSmall;
		private DevExpress.XtraEditors.CheckEdit chkTaxNormal;
		private DevExpress.XtraEditors.CheckEdit chkStateNo;
		private DevExpress.XtraEditors.CheckEdit chkStateProcess;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.GroupControl groupEtax;
		private DevExpress.XtraEditors.LabelControl lblEtaxCount;
		private DevExpress.XtraEditors.LabelControl lblEtaxId;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraGrid.GridControl gridMain;
		private MyGridView gviewMain;
		private DevExpress.XtraGrid.Columns.GridColumn columCheck;
		private DevExpress.XtraBars.BarManager barManager1;
		private Bar Toolbar3;
		private BarButtonItem BarButtonAdd;
		private BarButtonItem BarButtonModify;
		private BarButtonItem BarButtonDelete;
		private BarButtonItem BarButtonPreview;
		private BarButtonItem BarButtonReflash;
		private BarButtonItem BarButtonView;
		private BarDockControl barDockControl1;
		private BarDockControl barDockControl2;
		private BarDockControl barDockControl3;
		private BarDockControl barDockControl4;
		private System.Windows.Forms.ImageList imageList1;
		private BarSubItem barSubItem1;
		private BarButtonItem btnNew;
		private BarButtonItem btnSame;
		private BarButtonItem BarButtonEtaxSubmit;
		private BarButtonItem BarButtonEtaxWeb;
		private PopupMenu popupView;
		private BarSubItem Context_view;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private System.Windows.Forms.ContextMenuStrip SubMenu;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_insert;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_fix;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_del;
		private System.Windows.Forms.ToolStripSeparator MenuSeparator;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_CheckAll;
		private System.Windows.Forms.ToolStripMenuItem Menuitem_insertRe;
		private PrintingSystem printProduct;
		private PrintableComponentLink printLink;
		private BarButtonItem BarButtonTranSubmit;
		private BarButtonItem barButtonItem1;
		private BarButtonItem barButtonItem2;
		private Bar bar1;
		private BarButtonItem barButtonItem3;
		private Bar bar2;
		private BarButtonItem barButtonItem4;
		private BarButtonItem barButtonItem5;
		private BarButtonItem barButtonItem6;
		private BarButtonItem barButtonItem7;
		private BarButtonItem barButtonItem8;
		private BarButtonItem barButtonItem9;
		private BarButtonItem barButtonItem10;
		private BarButtonItem barButtonItem11;
		private BarButtonItem barButtonItem12;
		private BarButtonItem barButtonItem13;
		private BarButtonItem barButtonItem14;
		private DevExpress.XtraEditors.PopupContainerEdit popupType;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerType;
		private DevExpress.XtraEditors.PopupContainerEdit popupState;
		private DevExpress.XtraEditors.PopupContainerEdit popupTran;
		private DevExpress.XtraEditors.PopupContainerEdit popupTax;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerTax;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerState;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerTran;
		private System.Windows.Forms.ListBox Listbox_01;
		private DevExpress.XtraEditors.SimpleButton btnRegisterWebid;
		private PopupMenu popupPreview;
		private BarButtonItem barButtonPreviewList;
		private BarButtonItem barButtonPreviewTax;
		private PopupMenu popupAdd;
		private BarButtonItem barButtonrtaxAdd;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
		private System.Windows.Forms.Panel panel_test;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private BarButtonItem barButtonrtaxM1;
		private BarButtonItem barButtonrtaxM2;
		private BarButtonItem barButtonrtaxM3;
		private BarButtonItem barButtonrtaxM4;
		private BarButtonItem barButtonrtaxM5;
		private BarButtonItem barButtonrtaxM6;
		private BarSubItem barSubItem2;
		private System.Windows.Forms.ToolStripMenuItem 계약의해제ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 기재사항착오정정ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 공급가액변동ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 재화의환입ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 내국신용장등사후개설ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 착오에의한이중발급ToolStripMenuItem;
		private ucTitleLbl ucTitleLbl1;
		private System.Windows.Forms.LinkLabel linkLbl_charge;
		private BarButtonItem BarButtonWidth;
		private BarButtonItem barButtonPreview2;
		private BarButtonItem barButtonPreviewTran;
		private PopupMenu popupPreviewTran;
		private DevExpress.XtraEditors.CheckButton btnContextSearch;
		private System.ComponentModel.IContainer components;
		private int[] quick_num;

		/// <summary>
		/// Order matters here: read_xml runs before any layout, per-type layout follows, saved
		/// geometry is applied after that so it overrides the designer sizes, and fill_data runs
		/// last. setting_lookup and event_01 sit outside the try, so they still run when anything
		/// inside it throws.
		/// </summary>
		public REGISTER_TAX(string type, System.Windows.Forms.Form mainform, string id, DBCONN Dbconn)
		{
			this.InitializeComponent();
			this.type = type;
			this.Main = (MAIN)mainform;
			this.Dbconn = Dbconn;
			Dbconn.dbConnectionCheck(false);
			this.read_xml();
			// Both invoice types share the check-all menu and a three-state check editor whose
			// stored values are the strings "2", "1" and "0"; the "0" matches what AddRow writes
			// into a new row.
			if (type == "매출세금계산서" || type == "매입세금계산서")
			{
				// Only the sales invoice type gets the reverse-insert menu item and a visible
				// check column.
				if (type == "매출세금계산서")
				{
					this.Menuitem_insertRe.Visible = true;
					this.columCheck.Visible = true;
					this.ColumnSort = true;
				}
				// The inner assignment shows Menuitem_CheckAll, and its result, true, also shows
				// MenuSeparator.
				this.MenuSeparator.Visible = (this.Menuitem_CheckAll.Visible = true);
				this.repositoryItemCheckEdit1.ValueChecked = "2";
				this.repositoryItemCheckEdit1.ValueGrayed = "1";
				this.repositoryItemCheckEdit1.ValueUnchecked = "0";
				this.setting_lookup();
			}
			if (type == "매입세금계산서")
			{
				this.ColumnSort = true;
			}
			BarItemVisibility visibility;
			// This list has no editing: the chained assignment sets visibility to Never and reuses
			// it to hide Delete, Modify and Add.
			if (type == "미발행 매출리스트")
			{
				DevExpress.XtraBars.BarButtonItem addButton = BarButtonAdd;
				this.BarButtonDelete.Visibility = (visibility = BarItemVisibility.Never);
				this.BarButtonModify.Visibility = visibility;
				addButton.Visibility = visibility;
				this.ColumnSort = true;
			}
			// Format "u" writes the date as year-month-day before the time, so the first 10
			// characters are the date alone; parsing them back gives midnight of the current day.
			// The end date starts equal to it.
			this.Datetime_start.DateTime = Convert.ToDateTime(DateTime.Now.ToString("u").Substring(0, 10));
			this.Datetime_end.DateTime = this.Datetime_start.DateTime;
			this.ds = new DataSet("config");
			try
			{
				// config.xml is read from the application folder. On failure the user is told and
				// Close is called, yet the constructor keeps running.
				this.ds.ReadXml(System.Windows.Forms.Application.StartupPath.ToString() + "\\config.xml");
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("환경설정 파일을 읽을수 없습니다.");
				base.Close();
			}
			try
			{
				this.Datetime_start.Focus();
				// Geometry lookup uses this key rather than type, so only the unissued sales list
				// needs the rename below.
				this.xml_type = type;
				if (type == "미발행 매출리스트")
				{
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
					this.panelSearch.Height = 110;
					// The web id is element 1 of the array from Db_load_admin_serial. An empty id
					// shows btnRegisterWebid, and point_reflash is then called with -1.
					this.strWebId = Dbconn.Db_load_admin_serial()[1];
					this.Dbbill = new DBBILL_mysql(Dbconn);
					this.Dbbill.strWebId = this.strWebId;
					if (this.strWebId == "")
					{
						this.btnRegisterWebid.Visible = true;
					}
					this.point_reflash(-1);
				}
				// Sales invoices show every filter popup, the e-tax group, both e-tax buttons and
				// the charge link. Only this type attaches gviewMain_RowStyle to the grid.
				if (type == "매출세금계산서")
				{
					this.o_type = "매출";
					DevExpress.XtraBars.BarButtonItem etaxSubmit = BarButtonEtaxSubmit;
					this.BarButtonEtaxWeb.Visibility = (visibility = BarItemVisibility.Always);
					etaxSubmit.Visibility = visibility;
					DevExpress.XtraEditors.LabelControl labelControl = labeltax1;
					DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit = popupTax;
					DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit2 = popupTran;
					popupState.Visible = (popupType.Visible = true);
					// Chained assignment: each inner assignment yields true, so the label and the
					// state, type, tran and tax popups all end up visible.
					labelControl.Visible = (popupContainerEdit2.Visible = (popupContainerEdit.Visible = (popupType.Visible = (popupState.Visible = true))));
					selvalin.UC.ucTitleLbl ucTitleLbl = ucTitleLbl1;
					DevExpress.XtraEditors.GroupControl groupControl = groupEtax;
					linkLbl_charge.Visible =  true;
					ucTitleLbl.Visible = (groupControl.Visible = true);
					this.gviewMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gviewMain_RowStyle);
					this.formIcon = "세금계산서";
					this.Main.CrossCertDllCheck(1);
				}
				else if (type == "거래명세서관리")
				{
					this.o_type = "매출";
					this.columCheck.Visible = true;
					this.strWebId = Dbconn.Db_load_admin_serial()[1];
					this.Dbbill = new DBBILL_mysql(Dbconn);
					this.Dbbill.strWebId = this.strWebId;
					this.point_reflash(-1);
					this.repositoryItemCheckEdit1.ValueChecked = "2";
					this.repositoryItemCheckEdit1.ValueGrayed = "1";
					this.repositoryItemCheckEdit1.ValueUnchecked = "0";
					this.BarButtonTranSubmit.Visibility = BarItemVisibility.Always;
					DevExpress.XtraBars.BarButtonItem etaxSubmit = BarButtonEtaxSubmit;
					this.BarButtonEtaxWeb.Visibility = (visibility = BarItemVisibility.Never);
					etaxSubmit.Visibility = visibility;
					System.Windows.Forms.ToolStripSeparator toolStripSeparator = MenuSeparator;
					System.Windows.Forms.ToolStripMenuItem toolStripMenuItem = Menuitem_CheckAll;
					DevExpress.XtraEditors.GroupControl groupControl = groupEtax;
					ucTitleLbl1.Visible = (groupControl.Visible = true);
					toolStripSeparator.Visible = (toolStripMenuItem.Visible = true);
					this.BarButtonEtaxSubmit.Visibility = BarItemVisibility.Never;
					// The search panel is 75 high here, 62 for the remaining types and 110 for the
					// invoice types; Button_ok moves to Y 34 and keeps its X.
					this.panelSearch.Height = 75;
					Button_ok.Location = new System.Drawing.Point(Button_ok.Location.X, 34);
					// With the drop-down cleared, a click on Add goes straight to
					// item_insert_Click instead of opening a menu. The branches below use the same
					// pattern.
					this.BarButtonAdd.DropDownControl = null;
					this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(item_insert_Click);
					this.BarButtonPreview.DropDownControl = popupPreviewTran;
					this.groupEtax.Text = "거래명세서";
					this.formIcon = "거래명세서";
				}
				else if (type == "매입세금계산서")
				{
					this.o_type = "매입";
					this.BarButtonEtaxSubmit.Visibility = BarItemVisibility.Never;
					this.panelSearch.Height = 62;
					Button_ok.Location = new System.Drawing.Point(Button_ok.Location.X, 34);
					this.BarButtonAdd.DropDownControl = null;
					this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(item_insert_Click);
					this.formIcon = "세금계산서";
				}
				else if (type == "견적서관리")
				{
					this.o_type = "매출";
					this.BarButtonEtaxSubmit.Visibility = BarItemVisibility.Never;
					this.panelSearch.Height = 62;
					Button_ok.Location = new System.Drawing.Point(Button_ok.Location.X, 34);
					this.BarButtonAdd.DropDownControl = null;
					this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(item_insert_Click);
					// Preview also loses its drop-down and calls item_preview_Click directly.
					this.BarButtonPreview.DropDownControl = null;
					this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(item_preview_Click);
					this.formIcon = "견적서";
					this.columCheck.Visible = false;
				}
				else if (type == "발주서관리")
				{
					this.o_type = "매입";
					this.BarButtonEtaxSubmit.Visibility = BarItemVisibility.Never;
					this.panelSearch.Height = 62;
					Button_ok.Location = new System.Drawing.Point(Button_ok.Location.X, 34);
					this.BarButtonAdd.DropDownControl = null;
					this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(item_insert_Click);
					this.BarButtonPreview.DropDownControl = null;
					this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(item_preview_Click);
					this.formIcon = "발주서";
					this.columCheck.Visible = false;
				}
				else if (type == "미발행 매출리스트")
				{
					// No Add handler is wired for this type, since its Add button was hidden near
					// the top of the constructor.
					this.o_type = "매출";
					this.BarButtonEtaxSubmit.Visibility = BarItemVisibility.Never;
					this.panelSearch.Height = 62;
					Button_ok.Location = new System.Drawing.Point(Button_ok.Location.X, 34);
					this.BarButtonPreview.DropDownControl = null;
					this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(item_preview_Click);
					this.formIcon = "미발행매출리스트";
					this.columCheck.Visible = false;
					this.ColumnSort = true;
				}
				// Finds the first "form" row whose name equals xml_type. Each value is parsed in
				// its own try, so a bad x, y, width or height is logged and skipped without losing
				// the others. With no matching row the designer geometry stays.
				for (int i = 0; i < this.ds.Tables["form"].Rows.Count; i++)
				{
					if (this.ds.Tables["form"].Rows[i]["name"].ToString() == this.xml_type)
					{
						try
						{
							base.Left = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["x"].ToString());
						}
						catch (System.Exception ex)
						{
							Dbconn.exception(ex.ToString());
						}
						try
						{
							base.Top = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["y"].ToString());
						}
						catch (System.Exception ex2)
						{
							Dbconn.exception(ex2.ToString());
						}
						try
						{
							base.Width = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["width"].ToString());
						}
						catch (System.Exception ex3)
						{
							Dbconn.exception(ex3.ToString());
						}
						try
						{
							base.Height = Convert.ToInt32(this.ds.Tables["form"].Rows[i]["height"].ToString());
						}
						catch (System.Exception ex4)
						{
							Dbconn.exception(ex4.ToString());
						}
						try
						{
							// Only "Max" and "Mini" change the window state; any other value
							// leaves it as it is. The loop breaks after this step whether or not
							// it throws, so later rows with the same name are ignored.
							if (this.ds.Tables["form"].Rows[i]["state"].ToString() == "Max")
							{
								base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
							}
							else
							{
								if (this.ds.Tables["form"].Rows[i]["state"].ToString() == "Mini")
								{
									base.WindowState = System.Windows.Forms.FormWindowState.Minimized;
								}
							}
							break;
						}
						catch (System.Exception ex5)
						{
							Dbconn.exception(ex5.ToString());
							break;
						}
					}
				}
				// Data loads only after all per-type setup and geometry; an exception anywhere
				// above skips it and is logged by the outer catch.
				this.fill_data();
				SelvaLin_Common.Set_Form_Icon(this, this.formIcon);
			}
			catch (System.Exception ex6)
			{
				Dbconn.exception(ex6.ToString());
			}
			// Runs for every type, so the invoice types call it a second time; it only reassigns
			// the same popup control, so the repeat changes nothing.
			this.setting_lookup();
			this.event_01();
		}

		/// <summary>
		/// Attaches the key, selection, mouse and leave handlers of Listbox_01 and the leave
		/// handler of Textbox_01. The constructor calls it once, as its last step, so each handler
		/// is attached a single time per form.
		/// </summary>
		private void event_01()
		{
			this.Listbox_01.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Listbox_01_KeyUp);
			this.Listbox_01.SelectedValueChanged += new System.EventHandler(this.Listbox_01_SelectedValueChanged);
			this.Listbox_01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listbox_01_MouseUp);
			this.Listbox_01.Leave += new System.EventHandler(this.Listbox_01_Leave);
            Textbox_01.Leave += new System.EventHandler(this.Textbox_01_Leave);
		}

		/// <summary>
		/// Loads an icon embedded as "icons.&lt;name&gt;.ico" beside this form's type. A missing
		/// resource is logged and the current icon stays.
		/// </summary>
		private void icon_set(string icon)
		{
			try
			{
				base.Icon = new System.Drawing.Icon(base.GetType(), "icons." + icon + ".ico");
			}
			catch (System.Exception ex)
			{
				this.Dbconn.exception(ex.ToString());
			}
		}

		/// <summary>
		/// Walks probe.xml from the application folder node by node and copies five known settings
		/// into fields. Unknown elements are skipped, and a setting that appears more than once
		/// ends with its last value. The reader is closed only after a full pass.
		/// </summary>
		private void read_xml()
		{
			XmlTextReader xmlTextReader = new System.Xml.XmlTextReader(System.Windows.Forms.Application.StartupPath.ToString() + "\\probe.xml");
			// A null resolver keeps the reader from fetching any external DTD or entity named in
			// the file.
			xmlTextReader.XmlResolver = null;
			while (xmlTextReader.Read())
			{
				if (xmlTextReader.NodeType == XmlNodeType.Element)
				{
					// For each known element the reader moves one node further, onto its text
					// content, whose Value holds the setting.
					if (xmlTextReader.Name == "preview")
					{
						xmlTextReader.Read();
						this.preview = Convert.ToBoolean(xmlTextReader.Value);
					}
					else
					{
						if (xmlTextReader.Name == "dot_unit")
						{
							xmlTextReader.Read();
							// An empty element leaves the reader on its end tag with an empty
							// Value, so this check keeps u_num unchanged; the dot_* and taxtool2
							// branches below follow the same rule.
							if (xmlTextReader.Value.ToString().Trim() != "")
							{
								this.u_num = Convert.ToInt32(xmlTextReader.Value.ToString());
							}
						}
						else
						{
							if (xmlTextReader.Name == "dot_price")
							{
								xmlTextReader.Read();
								if (xmlTextReader.Value.ToString().Trim() != "")
								{
									this.p_num = Convert.ToInt32(xmlTextReader.Value.ToString());
								}
							}
							else
							{
								if (xmlTextReader.Name == "dot_process_unit")
								{
									xmlTextReader.Read();
									if (xmlTextReader.Value.ToString().Trim() != "")
									{
										this.u_pro = Convert.ToInt32(xmlTextReader.Value.ToString());
									}
								}
								else
								{
									if (xmlTextReader.Name == "dot_process_price")
									{
										xmlTextReader.Read();
										if (xmlTextReader.Value.ToString().Trim() != "")
										{
											this.p_pro = Convert.ToInt32(xmlTextReader.Value.ToString());
										}
									}
									else
									{
										if (xmlTextReader.Name == "taxtool2")
										{
											xmlTextReader.Read();
											if (xmlTextReader.Value.Trim() != "")
											{
												// A value that is not "True" or "False" is ignored,
												// keeping tax_form as it was.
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
							}
						}
					}
				}
			}
			xmlTextReader.Close();
		}

		/// <summary>
		/// Links popupType to its drop-down container so that opening the edit shows
		/// popupContainerType.
		/// </summary>
		private void setting_lookup()
		{
			this.popupType.Properties.PopupControl = this.popupContainerType;
		}

		/// <summary>
		/// Adds three string columns, checked, names and counts, to the given table and returns the
		/// same instance, so it can be chained. Calling it twice on one table throws, because the
		/// column names would repeat.
		/// </summary>
		private DataTable AddTable(DataTable dts)
		{
			dts.Columns.Add("checked");
			dts.Columns.Add("names");
			dts.Columns.Add("counts");
			return dts;
		}

		/// <summary>
		/// Fills a row with names and "0" for both checked and counts; "0" is the unchecked value
		/// of the grid's check editor. The row must come from a table shaped by AddTable, and
		/// adding it to that table is left to the caller.
		/// </summary>
		private DataRow AddRow(DataRow drs, string names)
		{
			drs["checked"] = "0";
			drs["names"] = names;
			drs["counts"] = "0";
			return drs;
		}

		/// <summary>
		/// Disposes the designer's component container when called from Dispose(), then lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
