/*
 * Shows and maintains carry-over records (either bills or receivables/payables, picked by the type
 * string) in a list backed by a DataTable fetched through DBCONN. The constructor builds the
 * columns for the chosen type and loads rows. The add, edit and delete actions open MOVEBILL or
 * MOVEINOUT dialogs or call DBCONN delete methods, then reload the whole list from the database.
 * The list item index is used directly as the row index into the shared table dt, so the list and
 * dt must always be rebuilt together. Printing and Excel export read the same dt or list contents,
 * shaped by settings loaded from probe.xml, and every caught exception is appended to err.log
 * through exception().
 */
namespace selvalin
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;

    /// <summary>
    /// The form is driven entirely by the type string given to the constructor. Only "어음이월" and
    /// "채권채무이월" get columns and data; any other value leaves the list empty and the listview alias
    /// unset.
    /// </summary>
    public class INPUTMOVE : XtraForm
    {
        DBCONN Dbconn;
        MAIN Main;
        /// <summary>
        /// Rows from the last fill_bill or fill_inout call. Row i corresponds to Listview_main item
        /// i, which is how edit and delete find the record behind a selected item.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Rebuilt on each print by print_dataset and handed to Print_allist.
        /// </summary>
        DataSet ds_print;
        public String serial;
        string type;
        string icon;
        string id;
        string group;
        /// <summary>
        /// Print option flags copied into the "users" table of the print dataset. xml_load replaces
        /// this array with a fresh one of five nulls before filling it, so any tag missing from
        /// probe.xml leaves a null here rather than "".
        /// </summary>
        string[] check = {"", "", "", "", ""};
        /// <summary>
        /// Read from the "preview" element of probe.xml. When true, print_fill opens the report
        /// dialog; when false, it prints directly.
        /// </summary>
        bool preview;
        bool click;
        /// <summary>
        /// Decimal-place settings from probe.xml used by com(): u_num and p_num are digit counts,
        /// and u_pro and p_pro select the rounding mode (0 round up, 1 or 3 round half away from
        /// zero, 2 truncate). Each stays 0 when its element is blank.
        /// </summary>
        int u_num, u_pro, p_num, p_pro;




        /// <summary>
        /// Alias for Listview_main, set only by setting_bill or setting_inout. The Ctrl+E shortcut
        /// and the item_* handlers read their item count through it.
        /// </summary>
        ListView listview;
        #region Member Variables

        /// <summary>
        /// Win32 SendMessage import, used only by Date_picker_KeyUp to post a key message to a
        /// picker's window handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);



        private ListView Listview_main;
        private ContextMenu Menus;
        private MenuItem Menuitem_insert;
        private MenuItem Menuitem_fix;
        private MenuItem Menuitem_del;
        private ImageList i2;

        private SimpleButton Button_search;
        private TextEdit Textbox_search;
        private LabelControl Label_search;
        private ImageList imageList2;
        private ListBox Listbox_office;
        private PanelControl panel1;
        private BarManager barManager1;
        private Bar bar3;
        private BarButtonItem BarButtonPreview;
        private BarButtonItem BarButtonReflash;
        private BarButtonItem BarButtonAdd;
        private BarButtonItem BarButtonModify;
        private BarButtonItem BarButtonDelete;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarSubItem Context_view;
        private BarButtonItem btnNew;
        private BarButtonItem btnSame;
        private BarButtonItem barButtonWidth;
        private ImageList imageList1;
        private System.ComponentModel.IContainer components;
        #endregion
        /// <summary>
        /// The caller passes the carry-over type, the main form that tracks open windows, a user id
        /// used for the permission check, and a shared database connection.
        /// </summary>
        public INPUTMOVE(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            InitializeComponent();
            try
            {
                // Runs after InitializeComponent so the controls it restyles already exist.
                style(this);
                Main = mainform;
                group = "초기이월정보";
                this.id = id;
                this.type = type;
                this.Dbconn = Dbconn;
                // Called before any query below, so the fill methods run against a checked
                // connection.
                Dbconn.dbConnectionCheck(false);
                // Columns and data are loaded here, before xml_load runs. This is harmless because
                // the first fill only uses com_clong, which does not read the digit settings that
                // xml_load sets.
                if (type == "어음이월")
                {
                    setting_bill();
                    icon = "027";
                    BarButtonPreview.Visibility = BarItemVisibility.Never;
                }
                else if (type == "채권채무이월")
                {
                    setting_inout();
                    icon = "028";
                    BarButtonPreview.Visibility = BarItemVisibility.Never;
                }                
                SelvaLin_Common.Set_Form_Icon(this, "이월");
                
                // Loads the print flags, the preview mode and the decimal settings that later
                // print and format calls depend on.
                xml_load();

                // The suggestion list starts hidden and is only shown by the Textbox_search_KeyUp
                // suggestion branch.
                Listbox_office.Visible = false;
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// 이벤트 연결
        /// </summary>
        private void event_conect()
        {
            //업계조회리스트에 대한 이벤트 처리
            Listbox_office.KeyUp += new System.Windows.Forms.KeyEventHandler(Listbox_office_KeyUp);
            // Wires the suggestion list and the search box together so that focus can move between
            // them without hiding the list. See Listbox_office_Leave and Textbox_search_Leave.
            Listbox_office.SelectedValueChanged += new System.EventHandler(Listbox_office_SelectedValueChanged);
            Listbox_office.MouseUp += new System.Windows.Forms.MouseEventHandler(Listbox_office_MouseUp);
            Listbox_office.Leave += new System.EventHandler(Listbox_office_Leave);
            Textbox_search.Leave += new System.EventHandler(Textbox_search_Leave);
        }

        /// <summary>
        /// 폼아이콘 설정
        /// </summary>
        private void set_icon()
        {
            try
            {
                // Loads an embedded icon resource named from the icon code set in the constructor;
                // a missing resource is logged instead of thrown.
                this.Icon = new System.Drawing.Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// Returns false, after showing a no-permission message, when Dbconn.can_open reports true
        /// for this user, group and type. The caller should check this before showing the form.
        /// </summary>
        public bool can_open()
        {
            try
            {
                // A true result from DBCONN means access is denied here, which is the opposite of
                // what the method's own return value means.
                if(Dbconn.can_open(id, group,type))
                {
                    System.Windows.Forms.MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
            // Reached both when access is allowed and when the check itself threw, because the
            // exception is only logged.
            return true;
        }
        /// <summary>
        /// 외관변경
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                // Walks the control tree depth-first, so controls nested inside containers such as
                // panel1 are reached through the recursive call below.
                foreach (System.Windows.Forms.Control con in parent.Controls)
                {
                    System.Windows.Forms.Button bt = con as System.Windows.Forms.Button;
                    System.Windows.Forms.Label label = con as System.Windows.Forms.Label;
                    if (bt != null)
                    {
                        bt.FlatStyle = System.Windows.Forms.FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        label.FlatStyle = System.Windows.Forms.FlatStyle.System;

                    }
                    style(con);
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// 리스트 범위 설정
        /// </summary>
        private void setting_bill()
        {
            try
            {
                // Sets the bill-number caption for the search box; Textbox_search text is passed
                // to Db_move_bill as a filter.
                this.Label_search.Text = "어음번호:"; 
                // The six headers line up with table columns 1 to 6 as filled by fill_bill; column
                // 0 is kept only as the item Tag.
                Listview_main.Columns.Add("어음번호", 100, System.Windows.Forms.HorizontalAlignment.Left);//bill_num
                Listview_main.Columns.Add("어음구분", 100, System.Windows.Forms.HorizontalAlignment.Left);//bill_type
                Listview_main.Columns.Add("액면가", 100, System.Windows.Forms.HorizontalAlignment.Right);//bill_price
                Listview_main.Columns.Add("어음만기일", 100, System.Windows.Forms.HorizontalAlignment.Left);//bill_date
                Listview_main.Columns.Add("수취/지급처", 200, System.Windows.Forms.HorizontalAlignment.Left);//PO_NM
                Listview_main.Columns.Add("수취일", 100, System.Windows.Forms.HorizontalAlignment.Left);//mdt
                Listview_main.View = View.Details;
                // Clears any items, then points the listview alias at the main list before the
                // first load.
                Listview_main.Items.Clear();
                listview = Listview_main;
                fill_bill();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        private void setting_inout()
        {
            try
            {
                this.Label_search.Text = "구분명:"; 

                // The six headers line up with table columns 0 to 5 as filled by fill_inout.
                // Column 6 holds the key used for deletion, and inout_fix reads columns up to 8.
                Listview_main.Columns.Add("채권/채무", 100, System.Windows.Forms.HorizontalAlignment.Left);//10 채권/채무
                Listview_main.Columns.Add("구분", 100, System.Windows.Forms.HorizontalAlignment.Left);//11 구분
                Listview_main.Columns.Add("관련항목코드", 200, System.Windows.Forms.HorizontalAlignment.Left);//12 MEM_CD
                Listview_main.Columns.Add("관련항목명", 100, System.Windows.Forms.HorizontalAlignment.Left);//13 MEM_NM
                Listview_main.Columns.Add("이월금액", 100, System.Windows.Forms.HorizontalAlignment.Right);//14 AMT
                Listview_main.Columns.Add("이월일자", 100, System.Windows.Forms.HorizontalAlignment.Left);//16 MDT
                Listview_main.View = View.Details;
                Listview_main.Items.Clear();
                listview = Listview_main;
                // Runs while the search box is still empty, so the first load passes "" and loads
                // without a filter.
                fill_inout();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 사용되는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components such as the image lists before the base form disposes
            // its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and wiring: a double-click on the list opens the edit path, list KeyDown
        /// gives Enter/Delete/Insert shortcuts, and KeyPreview lets INPUTMOVE_KeyUp see shortcuts
        /// typed in child controls. The bar buttons delegate to the same menu handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTMOVE));
            this.Listview_main = new System.Windows.Forms.ListView();
            this.i2 = new System.Windows.Forms.ImageList();
            this.Menus = new System.Windows.Forms.ContextMenu();
            this.Menuitem_insert = new System.Windows.Forms.MenuItem();
            this.Menuitem_fix = new System.Windows.Forms.MenuItem();
            this.Menuitem_del = new System.Windows.Forms.MenuItem();
            this.Textbox_search = new DevExpress.XtraEditors.TextEdit();
            this.Button_search = new DevExpress.XtraEditors.SimpleButton();
            this.Label_search = new DevExpress.XtraEditors.LabelControl();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.Listbox_office = new System.Windows.Forms.ListBox();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BarButtonAdd = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonModify = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonPreview = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.Context_view = new DevExpress.XtraBars.BarSubItem();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSame = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWidth = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // Listview_main
            // 
            this.Listview_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_main.FullRowSelect = true;
            this.Listview_main.GridLines = true;
            this.Listview_main.HideSelection = false;
            this.Listview_main.Location = new System.Drawing.Point(0, 74);
            this.Listview_main.MultiSelect = false;
            this.Listview_main.Name = "Listview_main";
            this.Listview_main.Size = new System.Drawing.Size(696, 519);
            this.Listview_main.SmallImageList = this.i2;
            this.Listview_main.TabIndex = 1;
            this.Listview_main.UseCompatibleStateImageBehavior = false;
            this.Listview_main.View = System.Windows.Forms.View.SmallIcon;
            this.Listview_main.DoubleClick += new System.EventHandler(this.Menuitem_fix_Click);
            this.Listview_main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Listview_main_KeyDown);
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // Menus
            // 
            this.Menus.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Menuitem_insert,
            this.Menuitem_fix,
            this.Menuitem_del});
            // 
            // Menuitem_insert
            // 
            this.Menuitem_insert.Index = 0;
            this.Menuitem_insert.Text = "추가(&I)";
            this.Menuitem_insert.Click += new System.EventHandler(this.Menuitem_insert_Click);
            // 
            // Menuitem_fix
            // 
            this.Menuitem_fix.Index = 1;
            this.Menuitem_fix.Text = "수정(&R)";
            this.Menuitem_fix.Click += new System.EventHandler(this.Menuitem_fix_Click);
            // 
            // Menuitem_del
            // 
            this.Menuitem_del.Index = 2;
            this.Menuitem_del.Text = "삭제(&D)";
            this.Menuitem_del.Click += new System.EventHandler(this.Menuitem_del_Click);
            // 
            // Textbox_search
            // 
            this.Textbox_search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_search.Location = new System.Drawing.Point(111, 8);
            this.Textbox_search.Name = "Textbox_search";
            this.Textbox_search.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_search.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_search.Properties.Appearance.Options.UseFont = true;
            this.Textbox_search.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_search.Properties.MaxLength = 40;
            this.Textbox_search.Size = new System.Drawing.Size(146, 18);
            this.Textbox_search.TabIndex = 0;
            this.Textbox_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_search_KeyUp);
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
            this.Button_search.TabIndex = 1;
            this.Button_search.Text = "검 색(&F)";
            this.Button_search.Click += new System.EventHandler(this.Button_search_Click);
            // 
            // Label_search
            // 
            this.Label_search.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_search.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_search.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label_search.Location = new System.Drawing.Point(8, 11);
            this.Label_search.Name = "Label_search";
            this.Label_search.Size = new System.Drawing.Size(100, 12);
            this.Label_search.TabIndex = 11;
            this.Label_search.Text = "그룹명:";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            // 
            // Listbox_office
            // 
            this.Listbox_office.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox_office.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Listbox_office.ItemHeight = 12;
            this.Listbox_office.Location = new System.Drawing.Point(111, 65);
            this.Listbox_office.Name = "Listbox_office";
            this.Listbox_office.Size = new System.Drawing.Size(160, 62);
            this.Listbox_office.TabIndex = 135;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_search);
            this.panel1.Controls.Add(this.Label_search);
            this.panel1.Controls.Add(this.Textbox_search);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(696, 34);
            this.panel1.TabIndex = 0;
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
            this.BarButtonAdd,
            this.BarButtonModify,
            this.BarButtonDelete,
            this.Context_view,
            this.btnNew,
            this.btnSame,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarButtonReflash, true)});
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // BarButtonAdd
            // 
            this.BarButtonAdd.Caption = "추가";
            this.BarButtonAdd.Id = 12;
            this.BarButtonAdd.ImageIndex = 2;
            this.BarButtonAdd.Name = "BarButtonAdd";
            this.BarButtonAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonAdd_ItemClick);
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
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(696, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 593);
            this.barDockControl2.Size = new System.Drawing.Size(696, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 553);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(696, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 553);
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
            // 
            // Context_view
            // 
            this.Context_view.Caption = "표시항목";
            this.Context_view.Id = 16;
            this.Context_view.Name = "Context_view";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "신규 품목 추가";
            this.btnNew.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnNew.Id = 18;
            this.btnNew.Name = "btnNew";
            // 
            // btnSame
            // 
            this.btnSame.Caption = "같은 품목의 규격 추가";
            this.btnSame.CategoryGuid = new System.Guid("eb9c560d-4163-4df4-9543-6da77f1093cb");
            this.btnSame.Id = 19;
            this.btnSame.Name = "btnSame";
            // 
            // barButtonWidth
            // 
            this.barButtonWidth.Caption = "자동조절(F3)";
            this.barButtonWidth.Id = 21;
            this.barButtonWidth.Name = "barButtonWidth";
            // 
            // INPUTMOVE
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(696, 593);
            this.Controls.Add(this.Listbox_office);
            this.Controls.Add(this.Listview_main);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "INPUTMOVE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUTMOVE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTMOVE_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTMOVE_KeyUp);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Listview_main_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 내용 수정
        /// <summary>
        /// 선택한 항목 수정
        /// </summary>
        private void Menuitem_fix_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each branch does nothing when no row is selected, so keyboard and double-click
                // callers need no selection check of their own.
                if (type == "어음이월")
                {
                    if (Listview_main.SelectedItems.Count != 0)
                    {
                        bill_fix();
                    }
                }
                else if (type == "채권채무이월")
                {
                    if (this.Listview_main.SelectedItems.Count != 0)
                    {
                        inout_fix();
                    }
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        #region 추가
        private void Menuitem_insert_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (type == "어음이월")
                {
                    // The dialog is modal. The list is reloaded only on an OK result, and the
                    // dialog is disposed explicitly afterwards because ShowDialog does not dispose
                    // it.
                    MOVEBILL bill = new MOVEBILL(Dbconn,this);
                    bill.ShowDialog(this);
                    if (bill.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        fill_bill();
                    }
                    bill.Dispose();
                }
                else if (type == "채권채무이월")
                {
                    // The receivables/payables dialog gets only the connection, unlike MOVEBILL,
                    // which is also given this form.
                    MOVEINOUT bill = new MOVEINOUT(Dbconn);
                    bill.ShowDialog(this);
                    if (bill.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        fill_inout();
                    }
                    bill.Dispose();
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        #region 내용 삭제
        private void Menuitem_del_Click(object sender, System.EventArgs e)
        {
            try
            {
                //리스트 삭제버튼
                if (Listview_main.SelectedItems.Count != 0)
                {
                    // Deletion runs only after a Yes answer. Each branch then refills the list, so
                    // dt and the list stay index-aligned for the next action.
                    if (System.Windows.Forms.MessageBox.Show("삭제 하시겠습니까?", "정보", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (type == "어음이월")
                        {
                            // Bills are deleted by table column 0 of the row at the selected
                            // item's index, converted with ConvertInt64.
                            Dbconn.Db_move_bill_delete(Dbconn.ConvertInt64(dt.Rows[Listview_main.SelectedItems[0].Index][0].ToString()));
                            fill_bill();
                        }
                        if (type == "채권채무이월")
                        {
                            // Receivables/payables rows are deleted by table column 6, not column
                            // 0.
                            Dbconn.Db_move_inout_delete(Dbconn.ConvertInt64(dt.Rows[Listview_main.SelectedItems[0].Index][6].ToString()));
                            fill_inout();
                        }

                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("대상을 선택해 주세요.");
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }

        #endregion
        #region 어음이월
        private void fill_bill()
        {
            try
            {
                // Both branches end up passing a trimmed string, so an all-space entry loads
                // without a filter, exactly like an empty box.
                if (Textbox_search.Text.Trim() == "")
                {
                    dt = Dbconn.Db_move_bill("");
                }
                else
                {
                    dt = Dbconn.Db_move_bill(Textbox_search.Text.Trim());
                }
                // Items are cleared before BeginUpdate, then rebuilt in dt row order. This keeps
                // the item index equal to the row index as long as the list is not sorted.
                Listview_main.Items.Clear();
                Listview_main.BeginUpdate();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The visible first column is table column 1; column 0 is stored as Tag rather
                    // than shown.
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][1].ToString());
                    item.Tag = dt.Rows[i][0].ToString();
                    // Columns 2 to 6 become the five subitems, giving six visible columns to match
                    // setting_bill.
                    for (int j = 2; j < 7; j++)
                    {
                        // Column 3 is the face value. com_clong rounds it to a whole number and
                        // adds thousands separators, so "1234.5" shows as "1,235".
                        if (j == 3)
                        {
                            item.SubItems.Add(com_clong(dt.Rows[i][j].ToString(), true));
                        }
                        else
                        item.SubItems.Add(dt.Rows[i][j].ToString());
                    }
                    
                    Listview_main.Items.Add(item);
                }
                Listview_main.EndUpdate();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// 어음이월 수정 함수
        /// </summary>
        private void bill_fix()
        {
            try
            {
                // The array is one longer than the table's column count, but only indexes 0 to 6
                // are filled, so the table needs at least seven columns.
                string[] str = new string[dt.Columns.Count + 1];
                for (int j = 0; j < 7; j++)
                {
                    
                    if (j == 3)
                    {
                        // Commas are stripped from column 3 so the dialog receives a plain number
                        // string.
                        str[j] = decom(dt.Rows[Listview_main.SelectedItems[0].Index][j].ToString());
                    }
                    else
                    str[j] = dt.Rows[Listview_main.SelectedItems[0].Index][j].ToString();
                }
                // The existing-record constructor of MOVEBILL is used, which distinguishes an edit
                // from the add path in Menuitem_insert_Click.
                MOVEBILL bill = new MOVEBILL(str,Dbconn, this);
                bill.ShowDialog(this);
                if (bill.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    fill_bill();
                }
                bill.Dispose();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        #region 채권채무 이월
        private void fill_inout()
        {
            try
            {
                if (Textbox_search.Text.Trim() == "")
                {
                    dt = Dbconn.Db_move_inout("");
                }
                else
                {
                    dt = Dbconn.Db_move_inout(Textbox_search.Text.Trim());
                }
                Listview_main.Items.Clear();
                Listview_main.BeginUpdate();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The first visible column is table column 0, and there is no Tag. Deletion
                    // later reads the key straight from dt column 6 by index.
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(dt.Rows[i][0].ToString());
                    for (int j = 1; j < 6; j++)
                    {
                        // Column 4 is the carry-over amount, shown rounded to a whole number with
                        // commas.
                        if (j == 4)
                        {
                            item.SubItems.Add(com_clong(dt.Rows[i][j].ToString(), true));
                        }
                        else
                            item.SubItems.Add(dt.Rows[i][j].ToString());
                    }

                    Listview_main.Items.Add(item);
                }
                Listview_main.EndUpdate();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// 채권채무이월 수정 함수
        /// </summary>
        private void inout_fix()
        {
            try
            {
                // Copies columns 0 to 8 unchanged, so this needs a table with at least nine
                // columns. The amount is passed as stored, without comma stripping.
                string[] str = new string[dt.Columns.Count ];
                for (int j = 0; j < 9; j++)
                {

                    str[j] = dt.Rows[Listview_main.SelectedItems[0].Index][j].ToString();
                }
                MOVEINOUT bill = new MOVEINOUT(str,Dbconn);
                bill.ShowDialog(this);
                if (bill.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    fill_inout();
                }
                bill.Dispose();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 마우스 이벤트
        /// 리스트뷰의 오른쪽 마우스 이벤트
        /// </summary>
        private void Listview_main_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a right-button release opens the context menu with add, edit and delete; other
            // buttons are ignored.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Menus.Show(Listview_main, new Point(e.X, e.Y));
            }

        }

        /// <summary>
        /// 숫자인지 아닌지 구별
        /// 정규표현식이 아닌 로직처리함
        /// 숫자이면 true
        /// 숫자가 아니면 false 리턴
        /// <param name="str"></param>
        /// </summary>
        /// <returns></returns>
        private bool num_check(string str)
        {
            try
            {
                // Counts decimal points seen so far. A non-digit is accepted when it is a point,
                // or when the string starts with "-". For example, "12.5" returns true and "12a"
                // returns false.
                int num = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    // Char.IsNumber also accepts Unicode numeric characters, not only ASCII
                    // digits.
                    if (!System.Char.IsNumber(str, i))
                    {
                        if (str.Substring(0, 1) == "-")
                        {
                        }
                        else
                        {
                            if (str.Substring(i, 1) == ".")
                            {
                                if (num > 1)
                                {
                                    //숫자가 아님
                                    return false;
                                }
                                else
                                {
                                    num++;
                                }
                            }
                            else
                            {
                                //숫자가 아님
                                return false;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
            // Also reached for an empty string, which has no characters to reject.
            return true;
        }

        /// <summary>
        /// 단축키 이벤트
        /// F1 도움말 기능
        /// esc 폼종료
        /// ctrl+i 추가
        /// ctrl+d 삭제
        /// ctrl+r 수정
        /// ctrl+f 검색
        /// ctrl+p 리스트 프린트
        /// ctrl+e 리스트 엑셀파일로 저장
        /// </summary>
        private void INPUTMOVE_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Runs for keys released anywhere in the form because KeyPreview is on. Ctrl shortcuts
            // map onto the same handlers as the menu, and plain Escape and F1 are handled in the
            // final branch.
            if (e.Control)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.I)
                {
                    // The context menu holds three items from the designer, so this guard passes
                    // unless items are removed at run time.
                    if (Menus.MenuItems.Count > 1)
                    {
                        Menuitem_insert_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.R)
                {
                    // No selection check is needed here because Menuitem_fix_Click ignores an
                    // empty selection.
                    Menuitem_fix_Click(sender, e);
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.D)
                {
                    if (Menus.MenuItems.Count > 1)
                    {
                        Menuitem_del_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F)
                {
                    Button_search_Click(sender, e);
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.P)
                {
                    print_fill();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.E)
                {
                    // Export is skipped when the list is empty, so no empty workbook is written.
                    if (listview.Items.Count != 0)
                    {
                        excel_out();
                    }
                }
            }
            else if (e.Alt)
            {

            }
            else
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    this.Close();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F1)
                {
                    // Opens the help file next to the executable at the keyword index entry for
                    // this screen.
                    System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + @"\probe.chm", System.Windows.Forms.HelpNavigator.KeywordIndex, "초기이월작업");
                }

            }

        }

        #region 검색
        /// <summary>
        /// 검색버튼 텍스트 조건 없으면 검색 0
        /// </summary>
        private void Button_search_Click(object sender, System.EventArgs e)
        {
            // Acts as both search and refresh, because each fill method reads the current search
            // text itself.
            if (type == "어음이월")
            {
                fill_bill();
            }
            else if (type == "채권채무이월")
            {
                fill_inout();
            }
            
        }
        #endregion
        #region 리포트 함수
        /// <summary>
        /// 리포트 프린트 함수
        /// </summary>
        private void print_fill()
        {
            try
            {
                // Both branches run the same steps; the type string is also passed to Print_allist
                // so it can pick the report layout for the table built in print_dataset.
                if (type == "어음이월")
                {
                    if (Listview_main.Items.Count != 0)
                    {
                        print_dataset();
                        using (Print_allist print_allist = new Print_allist())
                        {
                            print_allist.setting_basic(type, ds_print);
                            // Preview shows the report dialog; otherwise print(false) is called
                            // directly.
                            if (preview)
                            {
                                print_allist.ShowDialog();
                            }
                            else
                            {
                                print_allist.print(false);
                            }
                        }
                    }
                }
                else if (type == "채권채무이월")
                {
                    if (Listview_main.Items.Count != 0)
                    {
                        print_dataset();
                        using (Print_allist print_allist = new Print_allist())
                        {
                            print_allist.setting_basic(type, ds_print);
                            if (preview)
                            {
                                print_allist.ShowDialog();
                            }
                            else
                            {
                                print_allist.print(false);
                            }
                        }
                    }
                }
                
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// 데이터 셋 작성 함수
        /// </summary>
        private void print_dataset()
        {
            try
            {
                // Builds three tables: "final2" with one header row (type and today's date),
                // "final" with a copy of dt, and "users" with the five print flags.
                ds_print = new DataSet();
                DataTable user_tb1;
                DataTable dt1 = new DataTable("final2");
                dt1.Columns.Add("first");
                dt1.Columns.Add("second");
                dt1.Columns.Add("third");
                dt1.Columns.Add("fourth");
                dt1.Columns.Add("fiveth");
                dt1.Columns.Add("sixth");
                dt1.Columns.Add("seven");
                dt1.Columns.Add("eight");
                DataRow dr3 = dt1.NewRow();
                dr3["first"] = type;
                // The "u" format starts with yyyy-MM-dd, so the first ten characters are the date
                // alone.
                dr3["seven"] = System.DateTime.Now.ToString("u").Substring(0, 10);
                dt1.Rows.Add(dr3);

                DataTable dt2 = new DataTable("final");
                dt2.Columns.Add("num");
                dt2.Columns.Add("header1");
                dt2.Columns.Add("header2");
                dt2.Columns.Add("header3");
                dt2.Columns.Add("header4");
                dt2.Columns.Add("header5");
                dt2.Columns.Add("header6");
                dt2.Columns.Add("header7");
                dt2.Columns.Add("header8");
                dt2.Columns.Add("header9");
                dt2.Columns.Add("header10");
                dt2.Columns.Add("header11");
                dt2.Columns.Add("header12");
                dt2.Columns.Add("header13");
                dt2.Columns.Add("header14");
                dt2.Columns.Add("header15");
                dt2.Columns.Add("header16");
                dt2.Columns.Add("header17");
                dt2.Columns.Add("header18");

                DataRow dr2;
                // Copies by position. dt column 0 lands in "num", column 1 in "header1" and so on,
                // so dt may have at most 19 columns.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dr2 = dt2.NewRow();
                    for (int j = 0; j < dt.Columns.Count ; j++)
                    {
                       
                            dr2[j] = dt.Rows[i][j];
                        
                    }
                    dt2.Rows.Add(dr2);
                }
                // Dropping "num" removes dt column 0 from the report. For bills this is the key
                // kept as the item Tag, and the bill number becomes header1.
                dt2.Columns.Remove("num");
                // Carries the flags read from the first, second, third, force and fifth elements
                // of probe.xml.
                user_tb1 = new DataTable("users");
                user_tb1.Columns.Add("check1", Type.GetType("System.String"));
                user_tb1.Columns.Add("check2", Type.GetType("System.String"));
                user_tb1.Columns.Add("check3", Type.GetType("System.String"));
                user_tb1.Columns.Add("check4", Type.GetType("System.String"));
                user_tb1.Columns.Add("check5", Type.GetType("System.String"));
                DataRow user_row1 = user_tb1.NewRow();
                user_row1["check1"] = check[0];
                user_row1["check2"] = check[1];
                user_row1["check3"] = check[2];
                user_row1["check4"] = check[3];
                user_row1["check5"] = check[4];
                user_tb1.Rows.Add(user_row1);
                ds_print.Tables.Add(dt1);
                ds_print.Tables.Add(dt2);
                ds_print.Tables.Add(user_tb1);
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        #region 환경불러오기
        /// <summary>
        /// 환경값 설정 함수
        /// </summary>
        private void xml_load()
        {
            try
            {
                // A fresh array means flags for elements absent from the file remain null rather
                // than keeping earlier values.
                check = new string[5];
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(System.Windows.Forms.Application.StartupPath.ToString() + @"\probe.xml");
                // Clearing the resolver stops the reader from fetching external DTDs or entities
                // while reading the settings file.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (reader.Name == "first")
                        {
                            // Advances to the element's text node and takes its Value. For an
                            // empty element the next node has an empty Value, so the flag becomes
                            // "".
                            reader.Read();
                            check[0] = reader.Value;
                        }
                        else if (reader.Name == "second")
                        {
                            reader.Read();
                            check[1] = reader.Value;
                        }
                        else if (reader.Name == "third")
                        {
                            reader.Read();
                            check[2] = reader.Value;
                        }
                        else if (reader.Name == "force")
                        {
                            reader.Read();
                            check[3] = reader.Value;
                        }
                        else if (reader.Name == "fifth")
                        {
                            reader.Read();
                            check[4] = reader.Value;
                        }
                        else if (reader.Name == "preview")
                        {
                            reader.Read();
                            // Convert.ToBoolean accepts only "True" or "False" in any case. Any
                            // other text throws, which ends reading at that point, so later
                            // settings keep their defaults.
                            preview = Convert.ToBoolean(reader.Value);
                        }
                        else if (reader.Name == "dot_unit")
                        {
                            reader.Read();
                            // Blank values leave the field at its previous value (0 unless set
                            // earlier), so each digit and rounding setting is optional.
                            if (reader.Value.ToString().Trim() != "")
                            {
                                u_num = Convert.ToInt32(reader.Value.ToString());
                            }
                            
                        }
                        else if (reader.Name == "dot_price")
                        {
                            reader.Read();
                            if (reader.Value.ToString().Trim() != "")
                            {
                                p_num = Convert.ToInt32(reader.Value.ToString());
                            }
                            
                        }

                        else if (reader.Name == "dot_process_unit")
                        {
                            reader.Read();
                            if (reader.Value.ToString().Trim() != "")
                            {
                                u_pro = Convert.ToInt32(reader.Value.ToString());
                            }
                        }
                        else if (reader.Name == "dot_process_price")
                        {
                            reader.Read();
                            if (reader.Value.ToString().Trim() != "")
                            {
                                p_pro = Convert.ToInt32(reader.Value.ToString());
                            }
                        }

                    }
                }
                reader.Close();
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion
        #region 엑설변호
        /// <summary>
        /// 리스트 엑셀 저장 함수
        /// </summary>
        private void excel_out()
        {
            try
            {
                string path = "";
                System.Windows.Forms.SaveFileDialog excel = new System.Windows.Forms.SaveFileDialog();
                excel.OverwritePrompt = true;
                excel.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                // Nothing happens when the save dialog is cancelled.
                if (excel.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    path = excel.FileName;
                    try
                    {
                        // The target file is removed first so the export starts from a new
                        // workbook. If deletion fails, for example because the file is open
                        // elsewhere, a message is shown and the export stops.
                        if (System.IO.File.Exists(path) == true)
                        {
                            System.IO.File.Delete(path);
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("현재 저장할 엑셀파일이 사용중입니다.");
                        return;
                    }

                    DBCONN_EXCEL Db_excel = new DBCONN_EXCEL();
                    string right = "";
                    try
                    {
                        // A false result from Connect ends the export silently.
                        if (Db_excel.Connect(path))
                        {
                            for (int i = 0; i < Listview_main.Columns.Count; i++)
                            {
                                right = "";
                                // A flag of "1" marks right-aligned list columns, which are the
                                // amount columns set up in setting_bill and setting_inout.
                                if (Listview_main.Columns[i].TextAlign == System.Windows.Forms.HorizontalAlignment.Right)
                                {
                                    right = "1";
                                }
                                Db_excel.Add_column1(Listview_main.Columns[i].Text, right);
                            }

                            // Columns must all be added before Make_column, and rows are added
                            // only after it. Each row is written from the visible ListViewItem, so
                            // the export matches the formatted list rather than the raw dt.
                            Db_excel.Make_column();
                            for (int i = 0; i < Listview_main.Items.Count; i++)
                            {
                                Db_excel.Add_data(Listview_main.Items[i]);
                            }
                            Db_excel.Close();
                            System.Windows.Forms.MessageBox.Show("저장되었습니다.\n위치:" + path);
                        }
                        else
                        {
                            return;
                        }
                    }
                    catch (System.Exception dse)
                    {
                        exception(dse.ToString());
                    }
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The toolbar buttons reuse the menu handlers, so toolbar, context menu and shortcuts
        /// share one code path per action.
        /// </summary>
        private void BarButtonAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Menuitem_insert_Click(sender, e);
        }

        private void BarButtonModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Menuitem_fix_Click(sender, e);
        }

        private void BarButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Menuitem_del_Click(sender, e);
        }

        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            print_fill();
        }

        /// <summary>
        /// Refresh is a search with the current text, passing a fresh EventArgs because the handler
        /// ignores its arguments.
        /// </summary>
        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Button_search_Click(sender, new EventArgs());
        }

        /// <summary>
        /// The item_* handlers mirror the toolbar actions with an empty-list guard; the ones that
        /// print both go through print_fill, which picks preview or direct print from the preview
        /// setting.
        /// </summary>
        private void item_excel_Click(object sender, System.EventArgs e)
        {
            if (listview.Items.Count != 0)
            {
                excel_out();
            }
        }

        private void item_preview_Click(object sender, System.EventArgs e)
        {
            if (listview.Items.Count != 0)
            {
                print_fill();
            }
        }

        private void item_print_Click(object sender, System.EventArgs e)
        {
            if (listview.Items.Count != 0)
            {
                print_fill();
            }
        }

        private void item_setup_Click(object sender, System.EventArgs e)
        {
            // The printer choice made in this dialog is held only by the local PrintDocument
            // created here.
            PrintDocument prtdoci = new PrintDocument();
            PrintDialog dialog = new PrintDialog();

            dialog.Document = prtdoci;
            dialog.ShowDialog();
            dialog.Dispose();
        }

        private void item_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void item_insert_Click(object sender, System.EventArgs e)
        {
            Menuitem_insert_Click(sender, e);
        }

        private void item_fix_Click(object sender, System.EventArgs e)
        {
            Menuitem_fix_Click(sender, e);
        }

        private void item_del_Click(object sender, System.EventArgs e)
        {
            Menuitem_del_Click(sender, e);
        }

        private void item_reflash_Click(object sender, System.EventArgs e)
        {
            Button_search_Click(sender, new EventArgs());
        }

        /// <summary>
        /// A click on a suggestion hides the list and runs the search with the text that
        /// SelectedValueChanged already copied into the box.
        /// </summary>
        private void Listbox_office_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox_office.SelectedItem != null)
            {
                if (Listbox_office.Visible)
                {
                    Listbox_office.Visible = false;
                }
                Button_search_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies each highlighted suggestion into the search box and selects it, so typing
        /// replaces it.
        /// </summary>
        private void Listbox_office_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                Textbox_search.Text = Listbox_office.SelectedItem.ToString();
                Textbox_search.SelectAll();
            }
        }

        /// <summary>
        /// Enter commits the highlighted suggestion and searches. Up on the first item returns
        /// focus to the text box. With nothing selected, focus goes back and the list hides.
        /// </summary>
        private void Listbox_office_KeyUp(object sender, KeyEventArgs e)
        {
            if (Listbox_office.SelectedIndex != -1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    Textbox_search.Text = Listbox_office.SelectedItem.ToString();
                    Listbox_office.Visible = false;
                    Button_search_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Compares against the first item so that moving up past the top leaves the
                    // list instead of staying on it.
                    if (Listbox_office.SelectedItem == Listbox_office.Items[0])
                    {
                        Textbox_search.Focus();
                        Textbox_search.SelectAll();
                    }
                }

            }
            else
            {
                Textbox_search.Focus();
                Listbox_office.Visible = false;
            }

        }

        /// <summary>
        /// Hides the list unless focus moved into the search box; paired with Textbox_search_Leave,
        /// this keeps the list open while focus moves between the two.
        /// </summary>
        private void Listbox_office_Leave(object sender, EventArgs e)
        {
            if (!Textbox_search.Focused)
            {

                Listbox_office.Visible = false;
            }
        }

        /// <summary>
        /// Hides the list unless focus moved into it.
        /// </summary>
        private void Textbox_search_Leave(object sender, EventArgs e)
        {
            if (!Listbox_office.Focused)
            {
                if (Listbox_office.Visible)
                {
                    Listbox_office.Visible = false;
                }
            }
        }

        private void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Ignores ProcessKey, the code reported while an input method is composing text, so
            // half-typed Hangul does not trigger a lookup.
            if (e.KeyCode == Keys.ProcessKey)
            {
                return;
            }
            //리스트가 보일때 방향키를 누르면 리스트 안으로 들어감
            //Textbox는 리스트 연상검색 처리
            if (type == "미수금이월" || type == "미지급금이월")
            {

                // Up enters the list only when it is already visible and selects its first entry.
                if (e.KeyCode == Keys.Up)
                {
                    if (Listbox_office.Visible)
                    {
                        Listbox_office.Focus();
                        if (Listbox_office.Items.Count != 0)
                        {
                            Listbox_office.SelectedItem = Listbox_office.Items[0];
                        }
                    }

                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down enters the list even when it is hidden, selecting the first entry if
                    // there is one.
                    Listbox_office.Focus();
                    if (Listbox_office.Items.Count != 0)
                    {
                        Listbox_office.SelectedItem = Listbox_office.Items[0];
                    }

                }
                else if (e.KeyCode == Keys.Return)
                {
                    Listbox_office.Visible = false;
                    Button_search_Click(sender, e);
                }
                else
                {
                    try
                    {
                        // Any other key rebuilds the suggestions from quick_search_office using
                        // the current text, and shows the list even when no names match. Clearing
                        // the box hides it.
                        Listbox_office.Items.Clear();
                        if (Textbox_search.Text.Trim() != "")
                        {
                            DataTable dt = new DataTable("aaa");
                            dt = Dbconn.quick_search_office(Textbox_search.Text, "", 0);
                            if (dt.Rows.Count != 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    Listbox_office.Items.Add(dt.Rows[i]["name"]);
                                }
                            }
                            Listbox_office.Visible = true;
                        }
                        else
                        {
                            if (Listbox_office.Visible)
                            {
                                Listbox_office.Visible = false;
                            }
                        }

                    }
                    catch (System.Exception ee)
                    {
                        exception(ee.ToString());
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // For the two types this form sets up, Enter is the only key handled here, and it
                // runs the search.
                Button_search_Click(sender, e);
            }
        }

        private void INPUTMOVE_Closing(object sender, FormClosingEventArgs e)
        {
            // Reports this window's handle to the main form as the form closes.
            Main.form_close(this.Handle);
        }
        public void diagram_show(string name)
        {
            try
            {
                // Forwards a menu name to the main form's menu handler; failures are logged.
                Main.Menu_click(name);
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
        }
        /// <summary>
        /// <param name="str"></param>數位
        /// <param name="com"></param>true:com false:decom
        /// <param name="type"></param>단가 unit 수량 price 금액
        /// 단위 환경값 설정
        /// 숫자 , com decom
        /// </summary>
        /// <returns></returns>
        public string com(string str, bool com, string type)
        {
            //점설정 com소수점,type소수점타입
            int dot_num=0;
            // The type argument picks the digit count and rounding mode. Any value other than
            // "price" or "unit" leaves both at 0, meaning whole numbers with round-up.
            int tye=0;
            if(type =="price"){
                    dot_num = p_num;
                    tye = p_pro;
            }else if(type =="unit"){
                dot_num = u_num;
                tye = u_pro;
            }
            // Mode 3 is treated the same as mode 1.
            if (tye == 3)
            {
                tye = 1;
            }
            // Null, empty and "NaN" are all formatted as zero, so "" with two digits gives "0.00".
            if (str == null || str == "" || str =="NaN")
            {
                str = "0";
            }
            // Splitting on "." yields one part for whole numbers and two for decimals; the
            // branches below depend on that count.
            string[] strs = str.Split('.');
            try
            {
                // Whole-number input is padded with zeros. With dot_num 2 and com true, "1500"
                // becomes "1,500" plus ".00", giving "1,500.00".
                if (strs.Length == 1)
                {
                    if (com)
                    {
                        if (dot_num == 0)
                            return Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",");
                        else
                        return Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",")+ ".".PadRight(dot_num + 1,'0');
                    }
                    else
                    {
                        if (dot_num == 0)
                            return strs[0];
                        else
                        return strs[0] + ".".PadRight(dot_num + 1, '0');
                    }
                }
                else
                {
                    // Fractions no longer than dot_num are padded, not rounded. With dot_num 3,
                    // "2.5" becomes "2.500".
                    if (strs[1].Length <= dot_num)
                    {
                        if (com)
                        {
                            return Regex.Replace(strs[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + strs[1].PadRight(dot_num, '0');
                        }
                        else
                        {
                            return strs[0] + "." + strs[1].PadRight(dot_num, '0');
                        }
                    }
                    else
                    {
                        // Longer fractions are cut to dot_num. With p_num 2 and p_pro 1,
                        // "1234567.891" goes through Roundup to "1234567.89" and is shown as
                        // "1,234,567.89".
                        if (tye == 0)
                        {
                            str = Mathup(str, dot_num);
                        }
                        else if (tye == 1)
                        {
                            str = Roundup(str, dot_num);
                        }
                        else if (tye == 2)
                        {
                            // Truncation keeps the first dot_num fraction digits; with dot_num 0
                            // it keeps the integer part only.
                            if (dot_num == 0)
                                str = strs[0];
                            else
                                str = strs[0] + "." + (strs[1].Substring(0, dot_num));
                        }
                        // Roundup and Mathup return double.ToString text, which may have fewer
                        // fraction digits than dot_num, so the result is split again instead of
                        // reusing strs.
                        if (com)
                        {
                            if (str.Split('.').Length == 1)
                            {
                                return Regex.Replace(str, @"(?<=\d)(?=(\d\d\d)+$)", ",");
                            }
                            else
                            return Regex.Replace(str.Split('.')[0], @"(?<=\d)(?=(\d\d\d)+$)", ",") + "." + str.Split('.')[1];
                        }
                        else
                        {
                            if (str.Split('.').Length == 1)
                            {
                                return str;
                            }
                            else
                            return str.Split('.')[0] + "." + str.Split('.')[1];
                        }
                    }
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
            // Reached only when an exception was logged; the value returned is str after the
            // null/empty/"NaN" replacement.
            return str;
        }
        /// <summary>
        /// <param name="aaa"></param>문자
        /// <param name="com"></param>true:com false:decom
        /// 소수자리가 있을경우 소수자리를 버림
        /// </summary>
        /// <returns></returns>
        private string com_clong(string aaa, bool com)
        {
            // Blank input, including all spaces, is returned as given instead of being turned into
            // zero.
            if (aaa.Trim() == "")
            {
                return aaa;
            }
            try
            {
                if (com)
                {
                    // com true rounds half away from zero to a whole number and adds commas. com
                    // false applies Mathup with 0 digits and adds no commas.
                    return Regex.Replace(Roundup(aaa, 0), @"(?<=\d)(?=(\d\d\d)+$)", ",");
                }
                else
                {
                    return Mathup(aaa, 0);
                }
            }
            catch (System.Exception ee)
            {
                exception(ee.ToString());
            }
            return aaa;
        }
        /// <summary>
        /// 반올림 함수
        /// <param name="value"></param>문자열
        /// <param name="digits"></param>자릿수
        /// </summary>
        /// <returns></returns>
        private string Roundup(string value, int digits)
        {
            try
            {
                double m_value = Convert.ToDouble(value);
                int intFlag = Math.Sign(m_value);
                double num = Math.Pow(10, digits);
                // Works on the magnitude and restores the sign afterwards, so halves round away
                // from zero. For example, 2.5 gives 3 and -2.5 gives -3.
                double xx = Math.Floor(Math.Abs(m_value) * num + 0.5);
                double m_result = (intFlag * xx) / num;
                return m_result.ToString();
            }
            catch
            {
                return value;
            }
        }

        private string Mathup(string value, int digits)
        {
            try
            {
                double m_value = Convert.ToDouble(value);
                int intFlag = Math.Sign(m_value);
                double num = Math.Pow(10, digits);
                // Adding 0.9 before the floor raises the magnitude whenever the next digit is 1 or
                // more. For example, 2.15 becomes 3 and 2.05 stays 2.
                double xx = Math.Floor(Math.Abs(m_value) * num + 0.9);
                double m_result = (intFlag * xx) / num;
                return m_result.ToString();
            }
            catch
            {
                return value;
            }
        }
        /// <summary>
        /// 1,000,000 decom->decommal 1000000
        /// </summary>
        /// <returns></returns>
        public string decom(string str)
        {
            // Used by bill_fix so that the edit dialog receives an amount without separators.
            return str.Replace(",", "");
        }



        #region 키보드이벤트
        /// <summary>
        /// F12 날짜 콤보
        /// </summary>
        private void Date_picker_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    // Fires on F12 release. The sender must be a DateTimePicker, since the cast
                    // throws otherwise and the exception is logged.
                    SendMessage(((DateTimePicker)sender).Handle, 0x100, 0x73, (int)0x3E0001);
                }
            }
            catch (System.Exception ex)
            {
                exception(ex.ToString());
            }
        }

        private void Listview_main_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the edit dialog for the selected row. Delete and Insert are only acted
            // on for the two carry-over types this form sets up.
            if (e.KeyCode == Keys.Return)
            {
                Menuitem_fix_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (type == "어음이월" || type == "채권채무이월")
                {
                    Menuitem_del_Click(sender, e);
                }

            }
            else if (e.KeyCode == Keys.Insert)
            {
                if (type == "어음이월" || type == "채권채무이월")
                {
                    Menuitem_insert_Click(sender, e);
                }
            }
        }
        #endregion

        #region 기타함수
        /// <summary>
        ///  에러 로그 생성 함수
        /// </summary>
        /// <param name="ee"></param>
        private void exception(string ee)
        {
            try
            {
                // Appends one entry to err.log next to the executable. The whole file is read into
                // a DataSet, a timestamped "list" row is added to the "log" table, and the whole
                // file is written back.
                DataSet ds = new DataSet();
                System.IO.FileInfo file = new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + @"\err.log");
                if (file.Exists)
                {
                    ds.ReadXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
                }
                // Creates the table and column on first use or when the file is missing, so the
                // first logged error starts a new file.
                if (!ds.Tables.Contains("log"))
                {
                    ds.Tables.Add("log");
                }
                if (!ds.Tables["log"].Columns.Contains("list"))
                {
                    ds.Tables["log"].Columns.Add("list");
                }
                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                // Any failure here is swallowed, including unreadable XML in err.log, so error
                // logging never throws back into the handlers that call it.
                ds.WriteXml(System.Windows.Forms.Application.StartupPath + @"\err.log");
            }
            catch
            {

            }
        }

        #endregion
    }
}
