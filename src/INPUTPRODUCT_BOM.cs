/*
 * Edits the list of component rows for one assembled product, identified by p_num. The constructor
 * builds the list view and the in-memory table dt, then fills the header labels from Db_load_bom.
 * On the first activation the saved rows are copied from Db_load_source_product into dt. Add, edit
 * and delete actions either open an ADDPRODUCT_BOM dialog or remove a row, and each is followed by
 * fill_item, which redraws the list from dt. Saving rewrites the product's stored component rows
 * from dt and closes the form, while form_exit decides whether closing first asks the user to
 * confirm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace selvalin
{
    public class INPUTPRODUCT_BOM : DevExpress.XtraEditors.XtraForm
    {
        private DBCONN Dbconn;
        public DataTable dt;
        /// <summary>
        /// Product number that is passed to every Dbconn call in this form.
        /// </summary>
        private int p_num;
        private ADDPRODUCT_BOM addproduct;
        private System.Windows.Forms.LinkLabel Link_add;
        private System.Windows.Forms.LinkLabel Link_fix;
        private System.Windows.Forms.LinkLabel Link_del;
        private DevExpress.XtraEditors.SimpleButton Button_cancel;
        private DevExpress.XtraEditors.SimpleButton Button_save;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl Label_pstandard;
        private DevExpress.XtraEditors.LabelControl Label_pname;
        private MyListView Listview;
        private System.Windows.Forms.ImageList i2;
        private System.Windows.Forms.ContextMenu Menus;
        private System.Windows.Forms.MenuItem Menuitem_insert;
        private System.Windows.Forms.MenuItem Menuitem_fix;
        private System.Windows.Forms.MenuItem Menuitem_del;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Activated fires every time the form regains focus, so this flag makes the rows load from
        /// the database only once.
        /// </summary>
        private bool first = true;
        /// <summary>
        /// When false, closing asks for confirmation unless Dbconn.message is true; delete and
        /// double click set it to false, and save sets it back to true.
        /// </summary>
        public bool form_exit = true;

        /// <summary>
        /// Stops Link_fix_Click from running again while its dialog is already open.
        /// </summary>
        private bool block_double = true;
        public INPUTPRODUCT_BOM(DBCONN Dbconn, int p_num)
        {
            this.Dbconn = Dbconn;
            this.p_num = p_num;
            InitializeComponent();
            style(this);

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
            this.Listview.ContextMenu = Menus;
            this.groupControl6.Controls.Add(this.Listview);

            this.Listview.DoubleClick += new System.EventHandler(this.Listview_DoubleClick);
            // The handler named Listview_KeyUp is attached to the KeyDown event here.
            this.Listview.KeyDown += new System.Windows.Forms.KeyEventHandler(Listview_KeyUp);

            // fill_item fills these columns in this order: row number, name, standard, punit, then
            // the converted unit value.
            Listview.Columns.Add("번호", 50, HorizontalAlignment.Center);
            Listview.Columns.Add("상품명", 250, HorizontalAlignment.Center);
            Listview.Columns.Add("규격", 100, HorizontalAlignment.Left);
            Listview.Columns.Add("단위", 50, HorizontalAlignment.Center);
            Listview.Columns.Add("수량", 70, HorizontalAlignment.Right);


            // fill_item reads these columns by position 1 to 4, so changing their order changes
            // what each list column shows.
            dt = new DataTable("product");
            dt.Columns.Add("pnum");
            dt.Columns.Add("pname");
            dt.Columns.Add("pstandard");
            dt.Columns.Add("punit");
            dt.Columns.Add("unit");

            Load_product();
        }

        private void Load_product()
        {

            try
            {

                // Index 0 goes to the name label and index 1 to the standard label; if this
                // throws, the error is logged and both labels stay blank.
                String[] Result = this.Dbconn.Db_load_bom(p_num.ToString());
                Label_pname.Text = Result[0];
                Label_pstandard.Text = Result[1];


            }
            catch (Exception err)
            {
                exception(err.ToString());
            }

        }
        /// <summary>
        /// Walks the control tree recursively; only WinForms Button and Label get the System flat
        /// style, and other controls are still searched for children.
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

                    this.style(c);
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INPUTPRODUCT_BOM));
            this.Link_add = new System.Windows.Forms.LinkLabel();
            this.Link_fix = new System.Windows.Forms.LinkLabel();
            this.Link_del = new System.Windows.Forms.LinkLabel();
            this.Button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Button_save = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Label_pstandard = new DevExpress.XtraEditors.LabelControl();
            this.Label_pname = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.i2 = new System.Windows.Forms.ImageList();
            this.Menus = new System.Windows.Forms.ContextMenu();
            this.Menuitem_insert = new System.Windows.Forms.MenuItem();
            this.Menuitem_fix = new System.Windows.Forms.MenuItem();
            this.Menuitem_del = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Link_add
            // 
            this.Link_add.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_add.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_add.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_add.LinkColor = System.Drawing.Color.Black;
            this.Link_add.Location = new System.Drawing.Point(464, 63);
            this.Link_add.Name = "Link_add";
            this.Link_add.Size = new System.Drawing.Size(32, 13);
            this.Link_add.TabIndex = 150;
            this.Link_add.TabStop = true;
            this.Link_add.Text = "추가";
            this.Link_add.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_add.Click += new System.EventHandler(this.Link_add_Click);
            // 
            // Link_fix
            // 
            this.Link_fix.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_fix.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_fix.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_fix.LinkColor = System.Drawing.Color.Black;
            this.Link_fix.Location = new System.Drawing.Point(496, 63);
            this.Link_fix.Name = "Link_fix";
            this.Link_fix.Size = new System.Drawing.Size(32, 13);
            this.Link_fix.TabIndex = 151;
            this.Link_fix.TabStop = true;
            this.Link_fix.Text = "수정";
            this.Link_fix.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_fix.Click += new System.EventHandler(this.Link_fix_Click);
            // 
            // Link_del
            // 
            this.Link_del.ActiveLinkColor = System.Drawing.Color.Black;
            this.Link_del.Font = new System.Drawing.Font("굴림", 9F);
            this.Link_del.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Link_del.LinkColor = System.Drawing.Color.Black;
            this.Link_del.Location = new System.Drawing.Point(528, 63);
            this.Link_del.Name = "Link_del";
            this.Link_del.Size = new System.Drawing.Size(32, 13);
            this.Link_del.TabIndex = 152;
            this.Link_del.TabStop = true;
            this.Link_del.Text = "삭제";
            this.Link_del.VisitedLinkColor = System.Drawing.Color.Black;
            this.Link_del.Click += new System.EventHandler(this.Link_del_Click);
            // 
            // Button_cancel
            // 
            this.Button_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_cancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new System.Drawing.Point(493, 238);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new System.Drawing.Size(75, 25);
            this.Button_cancel.TabIndex = 154;
            this.Button_cancel.Text = "취 소";
            this.Button_cancel.Click += new System.EventHandler(this.Button_cancel_Click);
            // 
            // Button_save
            // 
            this.Button_save.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_save.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_save.Appearance.Options.UseFont = true;
            this.Button_save.Appearance.Options.UseForeColor = true;
            this.Button_save.Location = new System.Drawing.Point(412, 238);
            this.Button_save.Name = "Button_save";
            this.Button_save.Size = new System.Drawing.Size(75, 25);
            this.Button_save.TabIndex = 153;
            this.Button_save.Text = "저 장";
            this.Button_save.Click += new System.EventHandler(this.Button_save_Click);
            // 
            // groupControl6
            // 
            this.groupControl6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.groupControl6.Appearance.Options.UseFont = true;
            this.groupControl6.Appearance.Options.UseForeColor = true;
            this.groupControl6.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl6.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.groupControl6.AppearanceCaption.Options.UseFont = true;
            this.groupControl6.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl6.Location = new System.Drawing.Point(8, 63);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(560, 159);
            this.groupControl6.TabIndex = 149;
            this.groupControl6.Text = "구성품목정보(&G)";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.Label_pstandard);
            this.groupControl1.Controls.Add(this.Label_pname);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(560, 47);
            this.groupControl1.TabIndex = 155;
            this.groupControl1.Text = "조립상품정보";
            // 
            // Label_pstandard
            // 
            this.Label_pstandard.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_pstandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Label_pstandard.Location = new System.Drawing.Point(338, 23);
            this.Label_pstandard.Name = "Label_pstandard";
            this.Label_pstandard.Size = new System.Drawing.Size(0, 12);
            this.Label_pstandard.TabIndex = 4;
            // 
            // Label_pname
            // 
            this.Label_pname.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_pname.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.Label_pname.Location = new System.Drawing.Point(49, 23);
            this.Label_pname.Name = "Label_pname";
            this.Label_pname.Size = new System.Drawing.Size(0, 12);
            this.Label_pname.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.label2.Location = new System.Drawing.Point(307, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "규격:";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "제품명:";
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
            // INPUTPRODUCT_BOM
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(576, 270);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.Link_add);
            this.Controls.Add(this.Link_fix);
            this.Controls.Add(this.Link_del);
            this.Controls.Add(this.Button_cancel);
            this.Controls.Add(this.Button_save);
            this.Controls.Add(this.groupControl6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTPRODUCT_BOM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "조립상품 정보";
            this.Activated += new System.EventHandler(this.INPUTPRODUCT_BOM_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTPRODUCT_BOM_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTPRODUCT_BOM_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Controls Method
        private void Link_add_Click(object sender, EventArgs e)
        {

            // -1 goes in the position where Link_fix_Click passes the index of the selected row.
            addproduct = new ADDPRODUCT_BOM(this.Dbconn, -1,1,Dbconn.lang);


            addproduct.ShowDialog(this);

            // ShowDialog is modal, so the list is redrawn only after the dialog closes.
            fill_item();

            addproduct.Dispose();


        }

        private void Link_fix_Click(object sender, EventArgs e)
        {


            try
            {
                if (block_double)
                {
                    this.block_double = false;


                    // With no row selected, the edit action falls back to adding a row.
                    if (Listview.SelectedItems.Count != 0)
                    {


                        addproduct = new ADDPRODUCT_BOM(this.Dbconn, this.Listview.SelectedItems[0].Index, 1, Dbconn.lang);


                        addproduct.ShowDialog(this);

                        fill_item();

                        addproduct.Dispose();

                    }
                    else
                    {
                        Link_add_Click(sender, e);


                    }
                    this.block_double = true;
                }
            }
            catch (Exception err)
            {
                exception(err.ToString());
            }
        }

        private void Link_del_Click(object sender, EventArgs e)
        {
            if ((Listview.SelectedItems.Count != 0) && (MessageBox.Show("삭제 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
            {
                // The list view index matches the dt row index because fill_item adds rows in dt
                // order; later rows shift up, and the redraw renumbers them.
                dt.Rows.RemoveAt(Listview.SelectedItems[0].Index);
                fill_item();
                this.form_exit = false;
            }

        }

        #endregion
        #region Funtions

        public void fill_item()
        {
            this.Listview.Items.Clear();



            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The number column is 1-based, so dt row 0 is shown as "1".
                System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem((i + 1).ToString());
                item1.SubItems.Add(dt.Rows[i][1].ToString());        //item name
                item1.SubItems.Add(dt.Rows[i][2].ToString());        //standard
                item1.SubItems.Add(dt.Rows[i][3].ToString());        //punit
                // Only the displayed text goes through Dbconn.com; the raw value stays in dt, and
                // that raw value is what Button_save_Click stores.
                item1.SubItems.Add(this.Dbconn.com(dt.Rows[i][4].ToString(), true, "unit"));//unit
                this.Listview.Items.AddRange(new System.Windows.Forms.ListViewItem[] { item1 });
            }

        }

        #endregion

        private void Listview_DoubleClick(object sender, EventArgs e)
        {
            // This marks the form as changed even when the opened dialog is then cancelled.
            this.form_exit = false;
            if (Listview.SelectedItems.Count != 0)
            {
                Link_fix_Click(sender, e);
            }
            else
            {
                Link_add_Click(sender, e);
            }

        }

        private void Button_save_Click(object sender, EventArgs e)
        {
            this.form_exit = true;

            // Saving replaces the stored rows rather than merging with them. For example, with
            // three rows it deletes the old ones, passes flag 1, then makes three Db_bom_input
            // calls. With an empty table it deletes and passes flag 0.
            Dbconn.Db_bom_delete(p_num);


            if (dt.Rows.Count != 0)
            {
                Dbconn.Db_bom_products(p_num, 1);
            }
            else
            {
                Dbconn.Db_bom_products(p_num, 0);
            }

            foreach (DataRow R1 in dt.Rows)
            {

                // Only pnum and unit are stored; pname, pstandard and punit are used only for
                // display.
                Dbconn.Db_bom_input(p_num, R1["pnum"].ToString(), R1["unit"].ToString());
            }

            // form_exit is already true here, so this close does not show the unsaved-changes
            // prompt.
            this.Close();

        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void INPUTPRODUCT_BOM_Activated(object sender, EventArgs e)
        {
            if (first)
            {
                first = false;

                DataTable Bom_Table = new DataTable("Bom");
                DataRow row;

                // The empty table created above is replaced by the one the query returns.
                Bom_Table = Dbconn.Db_load_source_product(p_num);

                // Columns are copied by name, so the returned table must have all five of these
                // columns.
                foreach (DataRow dr in Bom_Table.Rows)
                {
                    row = dt.NewRow();

                    row["pnum"] = dr["pnum"];
                    row["pname"] = dr["pname"];
                    row["pstandard"] = dr["pstandard"];
                    row["punit"] = dr["punit"];
                    row["unit"] = dr["unit"];

                    dt.Rows.Add(row);

                }
                fill_item();

            }


        }

        private void INPUTPRODUCT_BOM_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // The close still goes through INPUTPRODUCT_BOM_Closing, which may ask for
                // confirmation.
                this.Close();
            }

            // Ctrl+M adds a row and Ctrl+S saves, using the same handlers as the links and the
            // button.
            if (e.Control)
            {
                if (e.KeyCode == Keys.M)
                {

                    Link_add_Click(sender, e);

                }


                if (e.KeyCode == Keys.S)
                {

                    Button_save_Click(sender, e);

                }
            }

        }

        private void INPUTPRODUCT_BOM_Closing(object sender, FormClosingEventArgs e)
        {

            // The prompt appears only when Dbconn.message is false and form_exit is false; any
            // answer other than Yes cancels the close.
            if (Dbconn.message == false)
            {
                if (this.form_exit == false)
                {
                    if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }

            }

        }

        private void Listview_KeyUp(object sender, KeyEventArgs e)
        {

            // Delete removes the selected row, Enter edits it, and Insert adds a new one.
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

        /// <summary>
        /// Appends the error text to err.log in the startup folder as XML. It loads the existing
        /// file, creates the log table and list column if they are missing, adds one row of the
        /// current time, a newline and the text, then writes the file back. Any failure along the
        /// way is swallowed, so logging never throws.
        /// </summary>
        private void exception(string ee)
        {


            try
            {

                DataSet ds = new DataSet();

                if (new System.IO.FileInfo(Application.StartupPath + @"\err.log").Exists)
                    ds.ReadXml(Application.StartupPath + @"\err.log");

                if (!ds.Tables.Contains("log"))
                    ds.Tables.Add("log");

                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");

                DataRow dr = ds.Tables["log"].NewRow();

                dr["list"] = DateTime.Now.ToString() + "\n" + ee;

                ds.Tables["log"].Rows.Add(dr);

                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }
    }
}
