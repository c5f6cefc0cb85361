/*
 * Lists stock adjustment records from the database in a list view and lets the user add, edit,
 * delete, print or export them to Excel. The constructor builds the columns, restores the window
 * geometry and column widths from config.xml, fills the list through Dbconn, and reads print
 * settings from probe.xml. Add and edit open a MOVECHANGE3 dialog modally and then reload the
 * list, so the view always reflects the database after a dialog closes. Closing the form writes
 * the current geometry and column widths back to config.xml. Errors are appended to err.log rather
 * than shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using MySql;
using MySql.Data.MySqlClient;
using System.IO;
using System.Xml;

namespace selvalin
{
    /// <summary>
    /// Form that holds the list view; the toolbar and the context menu both route to the same
    /// Move_add, Move_change and Move_delete methods.
    /// </summary>
    public class MOVECHANGELIST : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared database helper passed in by the caller; every query and delete goes through it.
        /// </summary>
        private DBCONN Dbconn;
        private MAIN Main;
        /// <summary>
        /// Passed to Dbconn.can_open as the first argument of the access check.
        /// </summary>
        private string id;
        /// <summary>
        /// Most recent add/edit dialog; it is replaced on each add or edit.
        /// </summary>
        private MOVECHANGE3 change2;
        /// <summary>
        /// Contents of config.xml, loaded in the constructor and reloaded in save_form before it is
        /// written back.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Built by print_dataset on each print and handed to Print_allist.
        /// </summary>
        private DataSet ds_print;
        /// <summary>
        /// Five header values read from probe.xml by xml_load and copied into the "users" table
        /// when printing.
        /// </summary>
        string[] check;
        /// <summary>
        /// Last result of Move_product_list; print_dataset copies it, so printing uses the rows
        /// shown by the last fill_data.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Set from the "preview" element of probe.xml; true shows a print preview, false prints
        /// directly.
        /// </summary>
        private bool preview;
        /// <summary>
        /// Sort direction toggle for column clicks, shared by all columns.
        /// </summary>
        bool click;
        private ListView Listview_main;
        private System.Windows.Forms.ContextMenu Context_data;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.ImageList i2;
        private IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BarButtonAdd;
        private DevExpress.XtraBars.BarButtonItem BarButtonModify;
        private DevExpress.XtraBars.BarButtonItem BarButtonDelete;
        private DevExpress.XtraBars.BarButtonItem BarButtonPreview;
        private DevExpress.XtraBars.BarButtonItem BarButtonReflash;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarSubItem Context_view;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnSame;
        private DevExpress.XtraBars.BarButtonItem barButtonWidth;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Key-down message code passed to SendMessage by the date picker key handlers.
        /// </summary>
        private const uint WM_KEYDOWN = 0x100;
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr handle, uint message, int wParam, int lParam);
        /// <summary>
        /// The order of steps matters: the columns must exist before the config loop can match
        /// widths by header text, and the data is loaded only after the widths are set.
        /// </summary>
        public MOVECHANGELIST(MAIN main, string id, DBCONN Dbconn)
        {

            InitializeComponent();
            this.Main = main;
            this.Dbconn = Dbconn;
            // Checks the database connection before the first query in fill_data.
            Dbconn.dbConnectionCheck(false);
            this.id = id;
            //  join all form's style
            style(this);
            Listview_setting();
            ds = new DataSet("config");
            try
            {
                ds.ReadXml(Application.StartupPath.ToString() + "\\config.xml");
                // Finds the config row whose name matches this form and applies its size and
                // position; only the first match is used.
                for (int j = 0; j < ds.Tables["form"].Rows.Count; j++)
                {
                    if (ds.Tables["form"].Rows[j]["name"].ToString() == "재고조정")
                    {
                        this.Width = Convert.ToInt32(ds.Tables["form"].Rows[j]["width"].ToString());
                        this.Height = Convert.ToInt32(ds.Tables["form"].Rows[j]["height"].ToString());
                        this.Left = Convert.ToInt32(ds.Tables["form"].Rows[j]["x"].ToString());
                        this.Top = Convert.ToInt32(ds.Tables["form"].Rows[j]["y"].ToString());
                        break;
                    }
                }
                string tablename = "재고조정";
                // Row 0 of the form's config table is skipped; each other row sets the width of
                // the column whose header text equals its "item" value, e.g. item "금액" with width
                // "120" makes that column 120 pixels wide.
                for (int i = 0; i < ds.Tables[tablename].Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        for (int j = 0; j < Listview_main.Columns.Count; j++)
                        {
                            if (Listview_main.Columns[j].Text == ds.Tables[tablename].Rows[i]["item"].ToString())
                            {
                                Listview_main.Columns[j].Width = Convert.ToInt32(ds.Tables[tablename].Rows[i]["width"].ToString());
                                break;
                            }
                        }
                    }
                }

            }
            catch
            {
                MessageBox.Show("환경설정 파일을 읽을수 없습니다.");
                this.Close();
            }




            fill_data();
            xml_load();

            SelvaLin_Common.Set_Form_Icon(this, "재고조정");
        }
        /// <summary>
        /// Walks the control tree depth first and gives every Button and Label the system flat
        /// style, so nested containers are covered as well.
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
                    else if (l != null)
                        l.FlatStyle = FlatStyle.System;
                    style(c);
                }

            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        #region Windows Form Designer generated code

        #region Dispose
        /// <summary>
        /// Disposes the designer container, which holds components such as the bar manager and
        /// image lists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer setup: the context menu items and toolbar buttons are wired to the add, modify,
        /// delete, preview and refresh handlers, and the list view is set to SmallIcon here, which
        /// Listview_setting later switches to Details.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MOVECHANGELIST));
            this.Listview_main = new System.Windows.Forms.ListView();
            this.Context_data = new System.Windows.Forms.ContextMenu();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.i2 = new System.Windows.Forms.ImageList();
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
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // Listview_main
            // 
            this.Listview_main.ContextMenu = this.Context_data;
            this.Listview_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Listview_main.FullRowSelect = true;
            this.Listview_main.GridLines = true;
            this.Listview_main.HideSelection = false;
            this.Listview_main.Location = new System.Drawing.Point(0, 40);
            this.Listview_main.MultiSelect = false;
            this.Listview_main.Name = "Listview_main";
            this.Listview_main.Size = new System.Drawing.Size(688, 526);
            this.Listview_main.SmallImageList = this.i2;
            this.Listview_main.TabIndex = 5;
            this.Listview_main.UseCompatibleStateImageBehavior = false;
            this.Listview_main.View = System.Windows.Forms.View.SmallIcon;
            this.Listview_main.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.Listview_main_ColumnClick);
            this.Listview_main.DoubleClick += new System.EventHandler(this.Listview_main_DoubleClick);
            // 
            // Context_data
            // 
            this.Context_data.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem9,
            this.menuItem10,
            this.menuItem11});
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 0;
            this.menuItem9.Text = "추가";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 1;
            this.menuItem10.Text = "수정";
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 2;
            this.menuItem11.Text = "삭제";
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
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
            this.BarButtonAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonAdd_ItemClick);
            // 
            // BarButtonModify
            // 
            this.BarButtonModify.Caption = "수정";
            this.BarButtonModify.Id = 13;
            this.BarButtonModify.ImageIndex = 3;
            this.BarButtonModify.Name = "BarButtonModify";
            this.BarButtonModify.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonModify_ItemClick);
            // 
            // BarButtonDelete
            // 
            this.BarButtonDelete.Caption = "삭제";
            this.BarButtonDelete.Id = 14;
            this.BarButtonDelete.ImageIndex = 1;
            this.BarButtonDelete.Name = "BarButtonDelete";
            this.BarButtonDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonDelete_ItemClick);
            // 
            // BarButtonPreview
            // 
            this.BarButtonPreview.Caption = "미리보기";
            this.BarButtonPreview.Id = 0;
            this.BarButtonPreview.ImageIndex = 4;
            this.BarButtonPreview.Name = "BarButtonPreview";
            this.BarButtonPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonPreview_ItemClick);
            // 
            // BarButtonReflash
            // 
            this.BarButtonReflash.Caption = "새로고침";
            this.BarButtonReflash.Id = 1;
            this.BarButtonReflash.ImageIndex = 5;
            this.BarButtonReflash.Name = "BarButtonReflash";
            this.BarButtonReflash.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BarButtonReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonReflash_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(688, 40);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 566);
            this.barDockControl2.Size = new System.Drawing.Size(688, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 40);
            this.barDockControl3.Size = new System.Drawing.Size(0, 526);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(688, 40);
            this.barDockControl4.Size = new System.Drawing.Size(0, 526);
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
            // MOVECHANGELIST
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(688, 566);
            this.Controls.Add(this.Listview_main);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(500, 429);
            this.Name = "MOVECHANGELIST";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MOVECHANGELIST";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MOVECHANGELIST_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MOVECHANGELIST_KeyUp);
            this.Resize += new System.EventHandler(this.MOVECHANGELIST_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region can open
        /// <summary>
        /// Returns true when the user may open this form; the caller is expected to check it before
        /// showing the form.
        /// </summary>
        public bool can_open()
        {
            try
            {
                // A true result from can_open means access is denied, so it produces the message
                // and false. If the check throws, the error is logged and the method returns
                // false.
                bool open_group = Dbconn.can_open(id, "초기이월정보", "재고조정");
                if (open_group)
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
                return false;
            }
            return true;

        }
        #endregion

        /// <summary>
        /// Rebuilds the five columns from scratch. The first column, "num", has width 0, so it is
        /// hidden but still carries the record number that Move_delete reads from SubItems[0].
        /// </summary>
        private void Listview_setting()
        {
            try
            {
                Listview_main.Items.Clear();
                Listview_main.Columns.Clear();
                Listview_main.View = View.Details;
                Listview_main.Columns.Add("num", 0, HorizontalAlignment.Left);
                Listview_main.Columns.Add("날짜", 100, HorizontalAlignment.Left);
                Listview_main.Columns.Add("적요(조정사유)", 200, HorizontalAlignment.Left);
                Listview_main.Columns.Add("요약", 200, HorizontalAlignment.Left);
                Listview_main.Columns.Add("금액", 100, HorizontalAlignment.Right);
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        /// <summary>
        /// These menu handlers only forward to the shared actions, so the behaviour lives in one
        /// place.
        /// </summary>
        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            excel_out();
        }
        private void menuItem12_Click(object sender, System.EventArgs e)
        {
            print_go();
        }
        private void menuItem5_Click(object sender, System.EventArgs e)
        {
            Move_add();
        }
        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            Move_change();
        }
        private void menuItem7_Click(object sender, System.EventArgs e)
        {
            Move_delete();
        }
        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            // Opens the help file at the keyword index entry for this form, the same lookup as the
            // F1 key.
            System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "재고조정");
        }
        private void menuItem8_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the dialog for a new record seeded with the current time as a string, then reloads
        /// the list after the modal dialog closes.
        /// </summary>
        private void Move_add()
        {
            try
            {

                change2 = new MOVECHANGE3(Main,this.Dbconn, System.DateTime.Now.ToString());
                change2.Text = "재고조정" + "-" + Dbconn.office_title;
                change2.ShowDialog(this);
                fill_data();

            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Edits the selected row by passing its date text (SubItems[1]) to the dialog; nothing
        /// happens when no row is selected.
        /// </summary>
        private void Move_change()
        {
            try
            {
                if (Listview_main.SelectedItems.Count != 0)
                {
                    change2 = new MOVECHANGE3(Main,this.Dbconn, Listview_main.SelectedItems[0].SubItems[1].Text);
                    change2.Text = "재고조정" + "-" + Dbconn.office_title;
                    change2.ShowDialog(this);
                    fill_data();
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Deletes by the hidden record number and the date text of the selected row, and shows a
        /// message only when the delete reports success.
        /// </summary>
        private void Move_delete()
        {
            try
            {
                if (Listview_main.SelectedItems.Count != 0)
                    if (Dbconn.Move_product_delete(Dbconn.ConvertInt64(Listview_main.SelectedItems[0].SubItems[0].Text), Listview_main.SelectedItems[0].SubItems[1].Text))
                        MessageBox.Show("삭제되었습니다.");
                // Runs whether or not a row was selected or deleted, so the list is reloaded after
                // every delete attempt.
                fill_data();
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        private void Listview_main_DoubleClick(object sender, System.EventArgs e)
        {
            Move_change();
        }
        /// <summary>
        /// Replaces the list contents with the rows of Move_product_list and keeps the result in dt
        /// for printing.
        /// </summary>
        private void fill_data()
        {

            try
            {
                if (Listview_main.Items.Count != 0)
                {
                    Listview_main.Items.Clear();
                }
                Dbconn.dbConnectionCheck(false);
                dt = Dbconn.Move_product_list();

                if (dt.Rows.Count != 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row maps to num (hidden item text), pc_date, pc_memo, pc_count and
                        // total_price, in column order; the edit and delete methods depend on num
                        // and pc_date being at positions 0 and 1.
                        ListViewItem lvitem = new ListViewItem(dt.Rows[i]["num"].ToString());
                        lvitem.SubItems.Add(dt.Rows[i]["pc_date"].ToString());
                        lvitem.SubItems.Add(dt.Rows[i]["pc_memo"].ToString());
                        lvitem.SubItems.Add(dt.Rows[i]["pc_count"].ToString());
                        lvitem.SubItems.Add(dt.Rows[i]["total_price"].ToString());
                        Listview_main.Items.Add(lvitem);

                    }
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        private void BarButtonAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Move_add();
        }

        private void BarButtonModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Move_change();
        }

        private void BarButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Move_delete();
        }

        private void BarButtonPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            print_go();
        }

        private void BarButtonReflash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fill_data();
        }
        /// <summary>
        /// Reached through Ctrl+F in the key handler; it only reloads the list.
        /// </summary>
        private void Button_search_Click(object sender, System.EventArgs e)
        {
            fill_data();
        }
        /// <summary>
        /// Sizes the list view to the form, with 85 pixels of height left for the toolbar and
        /// window frame.
        /// </summary>
        private void MOVECHANGELIST_Resize(object sender, System.EventArgs e)
        {

            Listview_main.Width = this.Width;
            Listview_main.Height = this.Height - 85;
        }
        /// <summary>
        /// Exports the current list view contents, not a fresh query, to an .xls file chosen by the
        /// user.
        /// </summary>
        private void excel_out()
        {
            try
            {
                string name = "";
                SaveFileDialog f1 = new SaveFileDialog();
                f1.OverwritePrompt = true;
                f1.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                DialogResult dresult = f1.ShowDialog(this);
                if (dresult == DialogResult.OK)
                {
                    name = f1.FileName;
                    try
                    {
                        // An existing file is deleted first; if the delete fails, the file is
                        // taken to be open elsewhere, and the export stops with a message.
                        if (System.IO.File.Exists(name))
                        {
                            System.IO.File.Delete(name);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("현재 저장할 엑셀파일이 사용중입니다.");
                        return;
                    }
                    DBCONN_EXCEL dbconn_excel = new DBCONN_EXCEL();
                    string right = "";

                    try
                    {
                        if (dbconn_excel.Connect(name))
                        {
                            // Every column, including the hidden "num" column, is declared;
                            // right-aligned columns such as the amount column get the flag "1".
                            for (int i = 0; i < Listview_main.Columns.Count; i++)
                            {
                                right = "";
                                if (Listview_main.Columns[i].TextAlign == System.Windows.Forms.HorizontalAlignment.Right)
                                {
                                    right = "1";
                                }
                                dbconn_excel.Add_column1(Listview_main.Columns[i].Text, right);
                            }
                            // Columns must be declared and built before rows are added.
                            dbconn_excel.Make_column();
                            for (int i = 0; i < Listview_main.Items.Count; i++)
                            {
                                dbconn_excel.Add_data(Listview_main.Items[i]);

                            }
                            dbconn_excel.Close();
                            System.Windows.Forms.MessageBox.Show("저장되었습니다.\n위치:" + name);
                        }
                        else return;
                    }
                    catch (Exception ex)
                    {
                        this.exception(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        private void menuItem9_Click(object sender, System.EventArgs e)
        {
            Move_add();
        }
        private void menuItem10_Click(object sender, System.EventArgs e)
        {
            Move_change();
        }
        private void menuItem11_Click(object sender, System.EventArgs e)
        {
            Move_delete();
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys are handled here even while the list view
        /// has focus.
        /// </summary>
        private void MOVECHANGELIST_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+F reloads the list, Escape closes the form, and F1 opens the help file.
            if (e.Control == true && e.KeyCode == Keys.F)
            {
                Button_search_Click(sender, e);
            }
            else if (e.KeyCode.ToString() == "Escape")
            {
                this.Close();
            }
            else if (e.KeyCode.ToString() == "F1")
            {
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "재고조정");
            }
        }

        /// <summary>
        /// Does nothing when the list is empty; otherwise it builds ds_print and either shows the
        /// preview dialog or prints directly, depending on the preview flag from probe.xml.
        /// </summary>
        private void print_go()
        {
            if (Listview_main.Items.Count != 0)
            {
                print_dataset();
                // The using block disposes the print form after either path.
                using (Print_allist allist = new Print_allist())
                {
                    allist.setting_basic("재고조정", ds_print);
                    if (preview)
                    {
                        allist.ShowDialog();
                    }
                    else
                    {
                        allist.print(false);
                    }
                }

            }
        }
        /// <summary>
        /// Builds three tables for the report: "final2" with the title and date row, "final" with
        /// the data, and "users" with the five header values from probe.xml.
        /// </summary>
        private void print_dataset()
        {
            try
            {
                ds_print = new DataSet();

                DataTable user1 = new DataTable("final2");
                user1.Columns.Add("first");
                user1.Columns.Add("second");
                user1.Columns.Add("third");
                user1.Columns.Add("fourth");
                user1.Columns.Add("fiveth");
                user1.Columns.Add("sixth");
                user1.Columns.Add("seven");
                user1.Columns.Add("eight");
                user1.Columns.Add("nine");
                DataRow newrow3 = user1.NewRow();
                newrow3["first"] = "재고조정";
                // The "u" format begins with the year-month-day part, so the first ten characters
                // give the date alone.
                newrow3["seven"] = System.DateTime.Now.ToString("u").Substring(0, 10);
                user1.Rows.Add(newrow3);

                for (int i = 0; i < ds_print.Tables.Count; i++)
                {
                    if (ds_print.Tables[i].TableName == "final")
                    {
                        ds_print.Tables.RemoveAt(i);
                    }
                }
                DataTable table3;
                // Works on a copy so the renaming below leaves dt untouched.
                table3 = dt.Copy();
                table3.TableName = "final";
                // Drops the first column of the query result before the remaining columns are
                // renamed.
                table3.Columns.RemoveAt(0);
                // Normalises the table to header1..header20: existing columns are renamed in order
                // and missing ones are added. For example, four remaining columns become
                // header1..header4, and header5..header20 are added empty; any columns past the
                // twentieth keep their names.
                for (int i = 0; i < 20; i++)
                {
                    if (table3.Columns.Count - 1 < i)
                    {
                        table3.Columns.Add("header" + (i + 1).ToString());
                    }
                    else
                    {
                        table3.Columns[i].ColumnName = "header" + (i + 1).ToString();
                    }
                }
                ds_print.Tables.Add(table3);

                DataTable user2 = new DataTable("users");
                user2.Columns.Add("check1", System.Type.GetType("System.String"));
                user2.Columns.Add("check2", System.Type.GetType("System.String"));
                user2.Columns.Add("check3", System.Type.GetType("System.String"));
                user2.Columns.Add("check4", System.Type.GetType("System.String"));
                user2.Columns.Add("check5", System.Type.GetType("System.String"));
                DataRow newrow2 = user2.NewRow();
                // Reads check, which xml_load fills in the constructor; if that load failed, these
                // lookups throw and the error is logged.
                newrow2["check1"] = check[0];
                newrow2["check2"] = check[1];
                newrow2["check3"] = check[2];
                newrow2["check4"] = check[3];
                newrow2["check5"] = check[4];
                user2.Rows.Add(newrow2);
                ds_print.Tables.Add(user1);
                ds_print.Tables.Add(user2);
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Scans probe.xml for the named elements; after each match Read moves to the following
        /// node, whose Value is taken as the element's text.
        /// </summary>
        private void xml_load()
        {
            try
            {
                check = new string[5];
                XmlTextReader xml = new XmlTextReader(Application.StartupPath.ToString() + "\\probe.xml");
                xml.XmlResolver = null;
                while (xml.Read())
                {
                    if (xml.NodeType == XmlNodeType.Element)
                    {
                        if (xml.Name == "first")
                        {
                            xml.Read();
                            check[0] = xml.Value;
                        }
                        else if (xml.Name == "second")
                        {
                            xml.Read();
                            check[1] = xml.Value;
                        }
                        else if (xml.Name == "third")
                        {
                            xml.Read();
                            check[2] = xml.Value;
                        }
                        else if (xml.Name == "force")
                        {
                            xml.Read();
                            // The element named "force" fills the fourth slot, between "third" and
                            // "fifth".
                            check[3] = xml.Value;
                        }
                        else if (xml.Name == "fifth")
                        {
                            xml.Read();
                            check[4] = xml.Value;
                        }
                        else if (xml.Name == "preview")
                        {
                            xml.Read();
                            // Convert.ToBoolean accepts "true" or "false" in any letter case; any
                            // other text throws and is logged, leaving preview at its previous
                            // value.
                            preview = Convert.ToBoolean(xml.Value);
                        }
                    }
                }
                xml.Close();
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Called from FormClosing. It re-reads config.xml so that only this form's entries change,
        /// then writes the whole file back.
        /// </summary>
        private void save_form()
        {
            try
            {
                ds.Clear();
                ds.ReadXml(Application.StartupPath + "\\config.xml");
                for (int j = 0; j < ds.Tables["form"].Rows.Count; j++)
                {
                    if (ds.Tables["form"].Rows[j]["name"].ToString() == "재고조정")
                    {
                        ds.Tables["form"].Rows[j]["width"] = this.Width.ToString();
                        ds.Tables["form"].Rows[j]["height"] = this.Height.ToString();
                        ds.Tables["form"].Rows[j]["x"] = this.Left.ToString();
                        ds.Tables["form"].Rows[j]["y"] = this.Top.ToString();
                        break;
                    }

                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
            // Runs even if the first block failed, but ds then holds whatever was read before the
            // failure.
            try
            {
                string tablename = "재고조정";
                for (int i = 0; i < Listview_main.Columns.Count; i++)
                {
                    // Column 0 is the hidden "num" column, so its width is never saved.
                    if (i != 0)
                    {
                        for (int j = 0; j < ds.Tables[tablename].Rows.Count; j++)
                        {
                            if (Listview_main.Columns[i].Text == ds.Tables[tablename].Rows[j]["item"].ToString())
                            {
                                ds.Tables[tablename].Rows[j]["width"] = Listview_main.Columns[i].Width.ToString();
                                break;
                            }
   
                        }
                    }
                }
                ds.WriteXml(Application.StartupPath + "\\config.xml");
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        private void MOVECHANGELIST_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            save_form();
        }
        /// <summary>
        /// Alternates ascending and descending on each click; because the toggle is shared,
        /// clicking a different column right after an ascending sort sorts that column descending.
        /// </summary>
        private void Listview_main_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (click != true)
            {
                Listview_main.ListViewItemSorter = new ListViewItemComparerASC(e.Column);
                Listview_main.Sort();
                click = true;
            }
            else
            {
                Listview_main.ListViewItemSorter = new ListViewItemComparerDESC(e.Column);
                Listview_main.Sort();
                click = false;
            }

        }
        /// <summary>
        /// On F12 it sends a key-down message with fixed parameters to the DateTimePicker that
        /// raised the event; it throws and logs if sender is not a DateTimePicker.
        /// </summary>
        private void Date_start_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode.ToString() == "F12")
                {
                    SendMessage(((DateTimePicker)sender).Handle, WM_KEYDOWN, 115, 4063233);
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }

        /// <summary>
        /// Same handling as Date_start_KeyUp, for the end date picker.
        /// </summary>
        private void Date_end_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode.ToString() == "F12")
                {
                    SendMessage(((DateTimePicker)sender).Handle, WM_KEYDOWN, 115, 4063233);
                }
            }
            catch (Exception ex)
            {
                this.exception(ex.ToString());
            }
        }
        /// <summary>
        /// Appends a timestamped entry to err.log, an XML DataSet file with table "log" and column
        /// "list", creating the table and column when they are missing.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds1 = new DataSet();

                FileInfo fi = new FileInfo(Application.StartupPath + "\\err.log");
                if (fi.Exists == true)
                {
                    ds1.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!ds1.Tables.Contains("log"))
                {
                    ds1.Tables.Add("log");
                }
                if (!ds1.Tables["log"].Columns.Contains("list"))
                {
                    ds1.Tables["log"].Columns.Add("list");
                }
                DataRow dr2 = ds1.Tables["log"].NewRow();
                dr2["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds1.Tables["log"].Rows.Add(dr2);
                ds1.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {

            }
        }

    }
}
