/*
 * Runs a Windows Forms dialog for entering or editing an assembly (BOM) slip: a date, a memo and a
 * list of product rows held in the DataTable dt. The rows are changed through the ADDPRODUCT_BOM
 * dialog and then redrawn into the list view by fill_item. For an existing slip, the caller runs
 * Load_base_infomation after construction; this reads the header and rows through DBCONN.
 * Button_save writes them back through DBCONN. The form_exit flag follows unsaved edits so that
 * closing can ask before changes are thrown away, and every caught exception goes to fill err.log
 * through exception.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace selvalin
{
    public partial class INPUTBOM : DevExpress.XtraEditors.XtraForm
    {
        private ADDPRODUCT_BOM addproduct;
        private DBCONN Dbconn;
        /// <summary>
        /// Slip identifier checked by can_open; it is fixed in the constructor.
        /// </summary>
        private string id;
        /// <summary>
        /// Group passed to the permission check; it stays empty in this form.
        /// </summary>
        private string group = "";
        private MAIN Main;
        public string serial;
        private DevExpress.XtraEditors.DateEdit dateTimePicker1;
        private DevExpress.XtraEditors.LabelControl label2;
        private LinkLabel Link_del;
        private LinkLabel Link_fix;
        private LinkLabel Link_add;
        private GroupBox groupBox6;
        private MyListView Listview;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private ImageList i2;
        private DevExpress.XtraEditors.SimpleButton Button_memo;
        private ContextMenu Menus;
        private MenuItem Menuitem_insert;
        private MenuItem Menuitem_fix;
        private MenuItem Menuitem_del;
        private IContainer components;
        public DataTable dt;
        /// <summary>
        /// True means the form may close without the unsaved-changes prompt; edits set it false and
        /// Button_save sets it back to true just before closing.
        /// </summary>
        public bool form_exit = true;
        /// <summary>
        /// Re-entry guard for Link_fix_Click: while its modal dialog is open, further calls
        /// (double-click, Enter, menu) do nothing.
        /// </summary>
        private bool block_double = true;
        private string memo = "";
        /// <summary>
        /// Database key of the slip being edited; -1 means a new slip, and Button_save switches
        /// between insert and update on it.
        /// </summary>
        private long keyindex = -1;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        public INPUTBOM(DBCONN Dbconn, MAIN mainform, string id)
        {
            // InitializeComponent must run first because Mylistview_setting uses groupBox6, i2 and
            // Menus, which it creates.
            this.InitializeComponent();
            Mylistview_setting();
            this.Dbconn = Dbconn;
            Dbconn.dbConnectionCheck(false);
            this.id = id;
            style(this);
            Main = mainform;
            SelvaLin_Common.Set_Form_Icon(this, "조립전표");
            // Replaces the fixed date set by the designer with today's date; Load_base_infomation
            // overwrites it again for an existing slip.
            dateTimePicker1.DateTime = System.DateTime.Now;
            // Starting schema for a new slip; fill_item reads columns by position 1 to 4, so that
            // order matters.
            dt = new DataTable("product");
            dt.Columns.Add("pnum");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("punit");
            dt.Columns.Add("unit");
        }

        private void Mylistview_setting()
        {
            // The list view is built in code rather than in InitializeComponent, and its
            // right-click menu shares the Link_* handlers.
            Listview = new MyListView();
            Listview.FullRowSelect = true;
            Listview.GridLines = true;
            Listview.Location = new System.Drawing.Point(8, 20);
            Listview.MultiSelect = false;
            Listview.Name = "Listview";
            Listview.Size = new System.Drawing.Size(544, 120);
            Listview.SmallImageList = i2;
            Listview.TabIndex = 5;
            Listview.View = System.Windows.Forms.View.Details;
            this.groupBox6.Controls.Add(Listview);
            Listview.ContextMenu = Menus;
            Listview.DoubleClick += new EventHandler(Listview_DoubleClick);
            Listview.KeyUp += new KeyEventHandler(Listview_KeyUp);
            Listview.Columns.Add("번호", 50, HorizontalAlignment.Center);
            Listview.Columns.Add("상품명", 250, HorizontalAlignment.Center);
            Listview.Columns.Add("규격", 100, HorizontalAlignment.Left);
            Listview.Columns.Add("단위", 50, HorizontalAlignment.Center);
            Listview.Columns.Add("수량", 70, HorizontalAlignment.Right);

        }

        /// <summary>
        /// Called before showing the form; false means the form should not be shown.
        /// </summary>
        public bool can_open()
        {
            try
            {
                // A true result from Dbconn.can_open means this user lacks permission for the
                // slip. If the check throws, the error is logged and the form does not open.
                if (Dbconn.can_open(id, group, "조립전표"))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
                return false;
            }
            return true;
        }

        private void icon_set(string icon)
        {
            try
            {
                // Icon(Type, string) looks the name up among the embedded resources, prefixed with
                // this type's namespace, e.g. "icons.X.ico".
                this.Icon = new System.Drawing.Icon(this.GetType(), "icons." + icon + ".ico");
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void style(Control parent)
        {
            try
            {
                // Recursive walk over the whole control tree; LinkLabels derive from Label, so the
                // three links also turn black here.
                foreach (Control c in parent.Controls)
                {
                    Button b = c as Button;
                    Label l = c as Label;
                    if (b != null)
                    {
                        b.FlatStyle = FlatStyle.System;
                    }
                    else if (l != null)
                    {
                        l.ForeColor = Color.Black;
                        // Labels whose names start with "el" keep their own flat style.
                        if (l.Name.Substring(0, 2) != "el")
                        {
                            l.FlatStyle = FlatStyle.System;
                        }
                    }
                    style(c);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        public void Load_base_infomation(long keyindex)
        {
            // Dbconn's load calls take no key, so Dbconn.keyindex must be set before
            // Db_load_bomform and Db_buysell_products_bom run.
            this.keyindex = keyindex;
            Dbconn.keyindex = keyindex;
            string[] s = Dbconn.Db_load_bomform();
            // s[0] holds the slip date as text and s[1] its memo.
            dateTimePicker1.DateTime = Convert.ToDateTime(s[0]);
            memo = s[1];
            Load_product_infomation();
        }

        private void Load_product_infomation()
        {
            // Replaces dt as a whole with the table from the database, so the schema built in the
            // constructor no longer applies.
            dt = Dbconn.Db_load_buysell_products_bom();
            fill_item();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(selvalin.INPUTBOM));
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Link_del = new System.Windows.Forms.LinkLabel();
            this.Link_fix = new System.Windows.Forms.LinkLabel();
            this.Link_add = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.i2 = new System.Windows.Forms.ImageList();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.Button_memo = new DevExpress.XtraEditors.SimpleButton();
            this.Menus = new System.Windows.Forms.ContextMenu();
            this.Menuitem_insert = new System.Windows.Forms.MenuItem();
            this.Menuitem_fix = new System.Windows.Forms.MenuItem();
            this.Menuitem_del = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2013, 11, 18, 0, 0, 0, 0);
            this.dateTimePicker1.Location = new System.Drawing.Point(68, 9);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Properties.AllowMouseWheel = false;
            this.dateTimePicker1.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.dateTimePicker1.Properties.Appearance.Options.UseFont = true;
            this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePicker1.Properties.EditFormat.FormatString = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimePicker1.Properties.Mask.EditMask = "yyyy년 MM월 dd일";
            this.dateTimePicker1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 18);
            this.dateTimePicker1.TabIndex = 9;
            this.dateTimePicker1.EditValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyUp);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "매출일자:";
            // 
            // Link_del
            // 
            this.Link_del.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_del.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_del.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_del.LinkColor = System.Drawing.Color.Black;
            this.Link_del.Location = new System.Drawing.Point(524, 43);
            this.Link_del.Name = "Link_del";
            this.Link_del.Size = new System.Drawing.Size(32, 13);
            this.Link_del.TabIndex = 146;
            this.Link_del.TabStop = true;
            this.Link_del.Text = "삭제";
            this.Link_del.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_del.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // Link_fix
            // 
            this.Link_fix.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_fix.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_fix.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_fix.LinkColor = System.Drawing.Color.Black;
            this.Link_fix.Location = new System.Drawing.Point(492, 43);
            this.Link_fix.Name = "Link_fix";
            this.Link_fix.Size = new System.Drawing.Size(32, 13);
            this.Link_fix.TabIndex = 145;
            this.Link_fix.TabStop = true;
            this.Link_fix.Text = "수정";
            this.Link_fix.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_fix.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // Link_add
            // 
            this.Link_add.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_add.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_add.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_add.LinkColor = System.Drawing.Color.Black;
            this.Link_add.Location = new System.Drawing.Point(460, 43);
            this.Link_add.Name = "Link_add";
            this.Link_add.Size = new System.Drawing.Size(32, 13);
            this.Link_add.TabIndex = 144;
            this.Link_add.TabStop = true;
            this.Link_add.Text = "추가";
            this.Link_add.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_add.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox6.Location = new System.Drawing.Point(4, 43);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(560, 158);
            this.groupBox6.TabIndex = 143;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "상품추가(&G)";
            // 
            // i2
            // 
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName(0, "");
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Location = new System.Drawing.Point(452, 206);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(108, 24);
            this.Button_cancel.TabIndex = 148;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_save
            // 
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Location = new System.Drawing.Point(336, 206);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(108, 24);
            this.Button_save.TabIndex = 147;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // Button_memo
            // 
            this.Button_memo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_memo.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_memo.Appearance.Options.UseFont = true;
            this.Button_memo.Location = new System.Drawing.Point(8, 206);
            this.Button_memo.Name = "Button_memo";
            this.Button_memo.Size = new System.Drawing.Size(108, 24);
            this.Button_memo.TabIndex = 150;
            this.Button_memo.Text = "메모";
            this.Button_memo.Click += new System.EventHandler(this.Button_memo_Click);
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
            this.Menuitem_insert.Text = "추가";
            this.Menuitem_insert.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // Menuitem_fix
            // 
            this.Menuitem_fix.Index = 1;
            this.Menuitem_fix.Text = "수정";
            this.Menuitem_fix.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // Menuitem_del
            // 
            this.Menuitem_del.Index = 2;
            this.Menuitem_del.Text = "삭제";
            this.Menuitem_del.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // INPUTBOM
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(568, 242);
            this.Controls.Add(this.Button_memo);
            this.Controls.Add(this.Link_add);
            this.Controls.Add(this.Link_fix);
            this.Controls.Add(this.Link_del);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTBOM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "조립상품전표";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTBOM_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTBOM_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void Link_add_Click(object sender, EventArgs e)
        {
            try
            {
                // An index of -1 opens the dialog for a new row; fill_item then redraws the list
                // from dt.
                addproduct = new ADDPRODUCT_BOM(this.Dbconn, -1, 2, Dbconn.lang);
                addproduct.ShowDialog(this);
                fill_item();
                addproduct.Dispose();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Link_fix_Click(object sender, EventArgs e)
        {
            try
            {
                if (block_double)
                {
                    block_double = false;
                    // With no row selected, editing falls through to adding a row.
                    if (Listview.SelectedItems.Count != 0)
                    {
                        addproduct = new ADDPRODUCT_BOM(this.Dbconn, Listview.SelectedItems[0].Index, 2, Dbconn.lang);
                        addproduct.ShowDialog(this);
                        fill_item();
                        addproduct.Dispose();
                    }
                    else
                    {
                        this.Link_add_Click(sender, e);
                    }
                    block_double = true;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Link_del_Click(object sender, EventArgs e)
        {

            if (Listview.SelectedItems.Count != 0)
            {
                if (MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // List row i was built from dt row i by fill_item, so the selected index is
                    // also the dt row index.
                    dt.Rows.RemoveAt(Listview.SelectedItems[0].Index);
                    fill_item();
                    form_exit = false;
                }
            }
        }

        public void fill_item()
        {
            try
            {
                Listview.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows are numbered from 1 in the first column; the quantity column goes
                    // through Dbconn.com with "unit" before display.
                    ListViewItem lvii = new ListViewItem((i + 1).ToString());
                    lvii.SubItems.Add(dt.Rows[i][1].ToString());
                    lvii.SubItems.Add(dt.Rows[i][2].ToString());
                    lvii.SubItems.Add(dt.Rows[i][3].ToString());
                    lvii.SubItems.Add(Dbconn.com(dt.Rows[i][4].ToString(), true, "unit"));
                    Listview.Items.Add(lvii);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }

        private void Listview_DoubleClick(object sender, EventArgs e)
        {
            // Marks the slip as changed before the dialog opens, even if the user then cancels it.
            form_exit = false;
            if (Listview.SelectedItems.Count != 0)
            {
                Link_fix_Click(sender, e);
            }
            else
            {
                Link_add_Click(sender, e);
            }
        }

        private void Button_memo_Click(object sender, EventArgs e)
        {
            INPUTMEMO input = new INPUTMEMO(true, 0);
            input.Memo_Text = memo;
            if (input.ShowDialog(this) == DialogResult.OK)
            {
                form_exit = false;
            }
            // The memo text is copied back whatever the dialog result was; only OK marks the slip
            // as changed.
            memo = input.Memo_Text;
        }

        private void Button_save_Click(object sender, EventArgs e)
        {
            form_exit = false;
            Dbconn.dbConnectionCheck(false);
            // New slip: Db_appear_input returns the new key, and the header is written with false.
            // Existing slip: the old product rows are deleted and the header is written with true.
            if (keyindex == -1)
            {
                // "u" formatting gives e.g. "2013-11-18 00:00:00Z"; the first 10 characters,
                // "2013-11-18", are the date passed to the database.
                keyindex = Dbconn.Db_appear_input(dateTimePicker1.DateTime.ToString("u").Substring(0, 10), 7);
                Dbconn.Db_buysell_input_bom(dateTimePicker1.DateTime.ToString("u").Substring(0, 10), memo, false);
            }
            else
            {
                Dbconn.keyindex = keyindex;
                Dbconn.delete_products_part(keyindex);
                Dbconn.Db_buysell_input_bom(dateTimePicker1.DateTime.ToString("u").Substring(0, 10), memo, true);
            }
            // Product rows from dt are written after the header on both paths.
            Dbconn.Db_buysell_product_input_bom(dateTimePicker1.DateTime.ToString("u").Substring(0, 10), dt);
            Main.start_reflash();
            // Set so INPUTBOM_Closing skips the unsaved-changes prompt when Close runs next.
            form_exit = true;
            this.Close();
        }

        private void INPUTBOM_Closing(object sender, FormClosingEventArgs e)
        {
            // The prompt shows only when there are unsaved edits and Dbconn.message is false;
            // cancelling leaves the form open and MAIN is not notified.
            if (!Dbconn.message && !form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Tells MAIN that this window is gone, by its handle.
            Main.form_close(this.Handle);
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void INPUTBOM_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control does: Esc
            // closes, Ctrl+M adds a row and Ctrl+S saves.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.M)
                {
                    this.Link_add_Click(sender, e);
                }
                if (e.KeyCode == Keys.S)
                {
                    this.Button_save_Click(sender, e);
                }
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            form_exit = false;
        }

        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete, Enter and Insert on the list map to delete, edit and add.
            if (e.KeyCode == Keys.Delete)
            {
                Link_del_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                Link_fix_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                Link_add_Click(sender, e);
            }
        }

        private void dateTimePicker1_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing F12 sends a synthesized window message to the date editor through Win32
            // SendMessage; the numeric arguments are used as they are.
            if (e.KeyCode == Keys.F12) SendMessage(dateTimePicker1.Handle, 0x0100, 115, 4063233);
        }

        private void exception(string ee)
        {
            try
            {
                DataSet st = new DataSet();
                // The log is an XML DataSet file beside the executable; each call reads the whole
                // file, adds a "log" row holding the time and the text, and rewrites it.
                FileInfo fi = new System.IO.FileInfo(Application.StartupPath + "\\err.log");
                if (fi.Exists)
                {
                    st.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!st.Tables.Contains("log"))
                {
                    st.Tables.Add("log");
                }
                if (!st.Tables["log"].Columns.Contains("list"))
                {
                    st.Tables["log"].Columns.Add("list");
                }

                DataRow dr0 = st.Tables["log"].NewRow();
                dr0["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                st.Tables["log"].Rows.Add(dr0);
                st.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {

            }
        }
    }
}
