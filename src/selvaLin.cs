/*
 * Manages the list of offices kept in probe.xml in the application folder, and adds a list view
 * subclass that raises DoubleClick on a left double-click message. The form loads the data set
 * once and mirrors its "office" rows into the list view by index. It writes the set back to the
 * file on delete, on add and when closing. Switching the active office stores the chosen row's num
 * in the first "basic" row and closes the form; edits set the public change_list flag. Adding
 * reads the company name from an office.mdb in a chosen folder, appends a row with a fresh num,
 * and reloads the set from disk.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Data;
using System.Runtime.InteropServices;

namespace selvalin {
    public class MyListView : System.Windows.Forms.ListView {
        const int WM_LBUTTONDBLCLK = 0x0203;

        /// <summary>
        /// Runs the default message handling first, then also raises DoubleClick on a left
        /// double-click message; any exception from either step is swallowed, so the message loop
        /// never sees it.
        /// </summary>
        protected override void WndProc(ref Message m) {
            try {
                base.WndProc (ref m);
                if (m.Msg == WM_LBUTTONDBLCLK) {
                    this.OnDoubleClick (new System.EventArgs());
                }
            } catch {
            }
        }
    }

    public class OFFICE:DevExpress.XtraEditors.XtraForm {
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label4;
        /// <summary>
        /// Its "office" rows line up one to one, by index, with Listview_list items, which every
        /// handler relies on; it is replaced by a fresh read from probe.xml after an add.
        /// </summary>
        private DataSet ds;
        private DevExpress.XtraEditors.SimpleButton button3;
        private DevExpress.XtraEditors.LabelControl Label_point;
        private System.Windows.Forms.ListView Listview_list;
        private System.Windows.Forms.ImageList i2;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private MAIN main;
        /// <summary>
        /// Set only when the user switches office; nothing in this class reads it.
        /// </summary>
        public bool change_db = false;
        private DevExpress.XtraEditors.SimpleButton button4;
        /// <summary>
        /// Set after a delete, add or rename; not read within this class.
        /// </summary>
        public bool change_list = false;
        private DevExpress.XtraEditors.SimpleButton button5;
        private DevExpress.XtraEditors.TextEdit Label_name;
        private string m_CdromChildPath;
        #region ◆ GetDriveType dll : DRIVE정보 받아오는 함수 ◆
        [DllImport("kernel32.dll")]
        public static extern long GetDriveType(string driveLetter);
        #endregion


        public OFFICE(MAIN mainform) {
            InitializeComponent ();
            try {
                main = mainform;
                // Runs after InitializeComponent so that every created control is reached.
                style (this);
				((Control)button1).Focus();
                ds = new DataSet ("probe");
                ds.ReadXml (Application.StartupPath.ToString () + "\\probe.xml");
                // The single column is five pixels narrower than the control, e.g. 195 for the
                // 200-pixel list.
                Listview_list.Columns.Add ("name", Listview_list.Width - 5, HorizontalAlignment.Left);
                fill_list ();
            } catch (Exception e) {
				exception (e.ToString ());
            }
        }

        /// <summary>
        /// Walks the control tree recursively, giving each Windows Forms Button the system flat
        /// style and each control that is not a GroupBox a black fore colour; a failure is logged
        /// and stops the walk at that level.
        /// </summary>
        private void style(Control parent) {
            try {
                foreach (Control child in parent.Controls) {
                    Button b = child as Button;
                    GroupBox gr = child as GroupBox;
                    if (b != null) {
                        b.FlatStyle = FlatStyle.System;
                    }
                    if (gr == null) {
                        child.ForeColor = Color.Black;
                    }
                    style (child);
                }
            } catch (Exception e) {
				exception (e.ToString ());
            }
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if ( components != null ) {
                    components.Dispose ();
                }
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (OFFICE));
            this.button1 = new DevExpress.XtraEditors.SimpleButton ();
            this.button2 = new DevExpress.XtraEditors.SimpleButton ();
            this.groupBox1 = new System.Windows.Forms.GroupBox ();
            this.Label_name = new DevExpress.XtraEditors.TextEdit ();
            this.button5 = new DevExpress.XtraEditors.SimpleButton ();
            this.Label_point = new DevExpress.XtraEditors.LabelControl ();
            this.label4 = new DevExpress.XtraEditors.LabelControl ();
            this.label1 = new DevExpress.XtraEditors.LabelControl ();
            this.button3 = new DevExpress.XtraEditors.SimpleButton ();
            this.Listview_list = new System.Windows.Forms.ListView ();
            this.i2 = new System.Windows.Forms.ImageList (this.components);
            this.Label_option = new DevExpress.XtraEditors.LabelControl ();
            this.button4 = new DevExpress.XtraEditors.SimpleButton ();
            this.groupBox1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.Label_name.Properties)).BeginInit ();
            this.SuspendLayout ();
            //button1
            this.button1.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new System.Drawing.Point (172, 270);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size (92, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "사업장변경";
            this.button1.Click += new System.EventHandler (this.button1_Click);
            //button2
            this.button2.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Location = new System.Drawing.Point (272, 270);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size (60, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "삭제";
            this.button2.Click += new System.EventHandler (this.button2_Click);
            //groupBox1
            this.groupBox1.Controls.Add (this.Label_name);
            this.groupBox1.Controls.Add (this.button5);
            this.groupBox1.Controls.Add (this.Label_point);
            this.groupBox1.Controls.Add (this.label4);
            this.groupBox1.Controls.Add (this.label1);
            this.groupBox1.Font = new System.Drawing.Font ("굴림", 9F);
            this.groupBox1.Location = new System.Drawing.Point (8, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size (222, 218);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "선택된 사업장 정보";
            //Label_name
            this.Label_name.Location = new System.Drawing.Point (24, 47);
            this.Label_name.Name = "Label_name";
            this.Label_name.Properties.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.Label_name.Properties.Appearance.Options.UseFont = true;
            this.Label_name.Size = new System.Drawing.Size (128, 18);
            this.Label_name.TabIndex = 5;
            //button5
            this.button5.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.button5.Appearance.Options.UseFont = true;
            this.button5.Location = new System.Drawing.Point (158, 45);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size (56, 25);
            this.button5.TabIndex = 4;
            this.button5.Text = "변경";
            this.button5.Click += new System.EventHandler (this.button5_Click);
            //Label_point
            this.Label_point.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.Label_point.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Label_point.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Label_point.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Label_point.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_point.Location = new System.Drawing.Point (16, 120);
            this.Label_point.Name = "Label_point";
            this.Label_point.Size = new System.Drawing.Size (198, 92);
            this.Label_point.TabIndex = 3;
            this.Label_point.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Label_point_MouseDoubleClick);
            //label4
            this.label4.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.label4.Location = new System.Drawing.Point (16, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size (64, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "데이터 위치";
            //label1
            this.label1.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.label1.Location = new System.Drawing.Point (16, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (52, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "사업장 명";
            //button3
            this.button3.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.button3.Appearance.Options.UseFont = true;
            this.button3.Location = new System.Drawing.Point (340, 270);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size (96, 25);
            this.button3.TabIndex = 2;
            this.button3.Text = "닫기";
            this.button3.Click += new System.EventHandler (this.button3_Click);
            //Listview_list
            this.Listview_list.Font = new System.Drawing.Font ("굴림", 9F);
            this.Listview_list.FullRowSelect = true;
            this.Listview_list.GridLines = true;
            this.Listview_list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Listview_list.HideSelection = false;
            this.Listview_list.LabelEdit = true;
            this.Listview_list.LabelWrap = false;
            this.Listview_list.Location = new System.Drawing.Point (236, 45);
            this.Listview_list.MultiSelect = false;
            this.Listview_list.Name = "Listview_list";
            this.Listview_list.Size = new System.Drawing.Size (200, 212);
            this.Listview_list.SmallImageList = this.i2;
            this.Listview_list.TabIndex = 8;
            this.Listview_list.UseCompatibleStateImageBehavior = false;
            this.Listview_list.View = System.Windows.Forms.View.SmallIcon;
            this.Listview_list.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler (this.Listview_list_AfterLabelEdit);
            this.Listview_list.SelectedIndexChanged += new System.EventHandler (this.Combobox_list_SelectedIndexChanged);
            this.Listview_list.DoubleClick += new System.EventHandler (this.Listview_list_DoubleClick);
            //i2
            this.i2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject ("i2.ImageStream")));
            this.i2.TransparentColor = System.Drawing.Color.Transparent;
            this.i2.Images.SetKeyName (0, "");
            //Label_option
            this.Label_option.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.Label_option.Location = new System.Drawing.Point (12, 12);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size (172, 12);
            this.Label_option.TabIndex = 10;
            this.Label_option.Text = "사업장의 변경 또는 삭제합니다.";
            //button4
            this.button4.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.button4.Appearance.Options.UseFont = true;
            this.button4.Location = new System.Drawing.Point (8, 270);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size (116, 25);
            this.button4.TabIndex = 11;
            this.button4.Text = "사업장추가";
            this.button4.Click += new System.EventHandler (this.button4_Click);
            //this
            this.Appearance.Font = new System.Drawing.Font ("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size (6, 14);
            this.Controls.Add (this.button4);
            this.Controls.Add (this.Label_option);
            this.Controls.Add (this.Listview_list);
            this.Controls.Add (this.button3);
            this.Controls.Add (this.groupBox1);
            this.Controls.Add (this.button2);
            this.Controls.Add (this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.ClientSize = new System.Drawing.Size (446, 305);
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OFFICE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "사업장구성관리";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler (this.OFFICE_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OFFICE_KeyUp);
            this.groupBox1.ResumeLayout (false);
            this.groupBox1.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.Label_name.Properties)).EndInit ();
            this.ResumeLayout (false);
            this.PerformLayout ();
        }

        /// <summary>
        /// 사업장 목록 다시채움
        /// </summary>
        private void fill_list() {
            // Rebuilds the items in row order, so item i always shows row i's name; an empty table
            // leaves the list empty.
            Listview_list.Items.Clear ();
            for (int i = 0; i < ds.Tables["office"].Rows.Count; i++) {
                Listview_list.Items.Add (ds.Tables["office"].Rows[i]["name"].ToString ());
            }
        }

        #region 사업장목록 선택시 발생
        private void Combobox_list_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // A cleared selection changes nothing, so the group box keeps showing the last
                // office.
                if (Listview_list.SelectedIndices.Count != 0)
                {
                    Label_point.Text = ds.Tables["office"].Rows[Listview_list.SelectedIndices[0]]["office_Text"].ToString();
                    Label_name.Text = ds.Tables["office"].Rows[Listview_list.SelectedIndices[0]]["name"].ToString();
                }
            } catch (Exception e2) {
				exception (e2.ToString ());
            }
        }
        #endregion

        #region 창 닫을시 DB저장
        private void OFFICE_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            try {
                // Item texts are copied back by index because button5 renames only the item; the
                // file is then rewritten however the form closes.
                for (int i = 0; i < Listview_list.Items.Count; i++) {
                    ds.Tables["office"].Rows[i]["name"] = Listview_list.Items[i].Text;
                }               
                ds.WriteXml (Application.StartupPath.ToString () + "\\probe.xml");
            } catch (Exception e2) {
				exception (e2.ToString ());
            }
        }
        #endregion

        #region 선택된 사업장 삭제
        private void button2_Click(object sender, EventArgs e) {
            try {
                if (Listview_list.SelectedItems.Count != 0)
                {
                    // Compares the row's num, as text, with the active office held in the first
                    // "basic" row, so the office in use cannot be deleted.
                    if (ds.Tables["office"].Rows[Listview_list.SelectedIndices[0]]["num"].ToString() == ds.Tables["basic"].Rows[0]["select"].ToString())
                    {
                        MessageBox.Show("현재 사용중인 사업장은 삭제하실수 없습니다.\n다른 사업장으로 변경하신뒤 삭제해주십시요.", "정보", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (MessageBox.Show("'" + Listview_list.SelectedItems[0].Text + "'사업장을 삭제합니다\n정말 삭제하시겠습니까?", "사업장 삭제", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The row goes before the item while the item is still selected, so
                            // both removals use the same index and the one-to-one order holds.
                            ds.Tables["office"].Rows.RemoveAt(Listview_list.SelectedIndices[0]);
                            Listview_list.Items.RemoveAt(Listview_list.SelectedIndices[0]);
                            change_list = true;
                            ds.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
                        }
                    }
                }
            } catch (Exception e2) {
				exception (e2.ToString ());
            }
        }
        #endregion

        #region 창 닫기
        private void button3_Click(object sender, EventArgs e) {
            Close ();
        }
        #endregion

        #region 선택된 사업장으로 프로그램 초기화
        private void button1_Click(object sender, EventArgs e) {
            try {
                // Switching is refused while main.handl holds any entries.
                if (main.handl.Count != 0) {
                    MessageBox.Show ("열려진 창을 모두 닫아야 사업장을 변경하실 수 있습니다.", "사업장 변경 취소");
                    return;
                }
                // With no selection SelectedIndices[0] throws into the catch, so nothing changes;
                // otherwise the new num is only in memory until the Closing handler writes the
                // set.
                ds.Tables["basic"].Rows[0]["select"] = ds.Tables["office"].Rows[Listview_list.SelectedIndices[0]]["num"];
                change_db = true;
                Close ();
            } catch (Exception e2) {
				exception (e2.ToString ());
            }
        }
        #endregion

        /// <summary>
        /// Acts like the switch button, but only when an item is selected.
        /// </summary>
        private void Listview_list_DoubleClick(object sender, EventArgs e) {
            if (Listview_list.SelectedItems.Count != 0) {
                button1_Click(sender, e);
            }
        }

        #region 선택된 DB에 사업장추가
        private void button4_Click(object sender, EventArgs e) {
            string office_Text = "";
            string Co_name = "";

            #region 경로선택
            FolderBrowserDialog list_file_dlg = new FolderBrowserDialog();
            list_file_dlg.RootFolder = Environment.SpecialFolder.Desktop;
            // If the dialog is cancelled, office_Text stays empty and the data source becomes just
            // "\office.mdb".
            if (list_file_dlg.ShowDialog() == DialogResult.OK)
                office_Text = list_file_dlg.SelectedPath.ToString();
            list_file_dlg.Dispose();
            #endregion

            #region 사업장명 가져오기
            try
            {
                SYSCHECK chk = new SYSCHECK();
                // This string goes through chk.zion_runner, and the result is used as the database
                // password.
                string code = "92 6 47 25 195 146 195 163 195 185 16 195 148 64 74 3 107 195 178 194 189 108 194 140 195 191";
                OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Jet OLEDB:Database Password=" + chk.zion_runner(code) +
                    ";Data Source=" + office_Text + "\\office.mdb");
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandText = "select company_name from Admin";                
                // ExecuteScalar returns null when Admin has no rows, and ToString then throws into
                // the catch, so the add is abandoned with a message.
                Co_name = cmd.ExecuteScalar().ToString();
                if (Co_name == "")
                {
                    // An empty company name gets a default name, so the new item is never blank.
                    Co_name = "새사업장";
                }
            }
            catch (Exception e2)
            {
                exception(e2.ToString());
                MessageBox.Show("선택된 DB가 올바르지 않습니다");
                return;
            }
            #endregion

            #region probe.xml에 저장
            //추가
            try
            {
                // Renames still only in memory are copied to the set and written first, so the
                // reload from the file here keeps them.
                for (int i = 0; i < Listview_list.Items.Count; i++)
                {
                    ds.Tables["office"].Rows[i]["name"] = Listview_list.Items[i].Text;
                }
                ds.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
                ds = new DataSet("probe");
                ds.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");

                #region 사업장 Num 부여
                // Starts at -1. For each row it first rises to that row's num if larger, then adds
                // one, so it ends above every num: nums 0,1,2 give 3, and 0,5 give 6. With no rows
                // it stays -1. A non-numeric num throws and is logged.
                string Num = "-1";
                for (int i = 0; i < ds.Tables["office"].Rows.Count; i++)
                {
                    if (Convert.ToInt32(ds.Tables["office"].Rows[i]["num"].ToString()) > Convert.ToInt32(Num))
                    {
                        Num = ds.Tables["office"].Rows[i]["num"].ToString();
                    }
                    Num = (Convert.ToInt32(Num) + 1).ToString();
                }
                #endregion

                DataRow dr = ds.Tables["office"].NewRow();

                dr["num"] = Num;
                dr["name"] = Co_name;
                // The full path to the mdb is stored, and this is what Label_point shows for the
                // office.
                dr["office_Text"] = office_Text + "\\office.mdb";

                ds.Tables["office"].Rows.Add(dr);
                ds.WriteXml(Application.StartupPath.ToString() + "\\probe.xml");
                // The set is reloaded from disk and the list rebuilt, so the new row shows at its
                // place in row order.
                ds = new DataSet("probe");
                ds.ReadXml(Application.StartupPath.ToString() + "\\probe.xml");
                fill_list();
                change_list = true;
            }
            catch (Exception e2)
            {
                exception(e2.ToString());
            }
            #endregion
        }
        #endregion

        #region 단축키
        private void OFFICE_KeyUp(object sender, KeyEventArgs e) {
            // KeyPreview lets the form see these keys first. F1 opens the help file's keyword
            // index, and Ctrl+R or Ctrl+D reuse the switch and delete handlers with all their
            // checks.
            if (e.KeyCode == Keys.F1) Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            if (e.Control) {
                if (e.KeyCode == Keys.R) {
                    button1_Click(sender, e);
                } else if (e.KeyCode == Keys.D) {
                    button2_Click(sender, e);
                }
            }
        }
        #endregion

        private void Listview_list_AfterLabelEdit(object sender, LabelEditEventArgs e) {
            // Label is null when the edit is cancelled, so the name stays as it was.
            if (e.Label == null) return;
            Label_name.Text = e.Label;
            // Unlike button5, an in-place edit updates the row at once, using the selected index.
            ds.Tables["office"].Rows[Listview_list.SelectedIndices[0]]["name"] = e.Label;
            change_list = true;
        }

        #region 선택된 사업장명 변경
        private void button5_Click(object sender, EventArgs e) {
            if (Listview_list.SelectedItems.Count != 0)
            {
                // Only the item text changes; the row picks it up when the form closes or before
                // an add.
                Listview_list.SelectedItems[0].SubItems[0].Text = Label_name.Text;
                change_list = true;
            }
            else
            {
                MessageBox.Show("변경하고자 하는 사업장명을 선택해 주십시요.");
            }
        }
        #endregion

        #region 에러로그
        /// <summary>
        /// Appends the text, prefixed with the current time, as a new "list" row in the "log" table
        /// of err.log. It creates the file's table and column when either is absent. Any error
        /// while logging is ignored, so this never throws back into a handler. The local ds hides
        /// the field, leaving the office set untouched.
        /// </summary>
        private void exception (string ee) {
            try {
                DataSet ds = new DataSet ();
                if (new System.IO.FileInfo (Application.StartupPath + "\\err.log").Exists) {
                    ds.ReadXml (Application.StartupPath + "\\err.log");
                }
                if (!ds.Tables.Contains ("log")) {
                    ds.Tables.Add ("log");
                }
                if (!ds.Tables["log"].Columns.Contains ("list")) {
                    ds.Tables["log"].Columns.Add ("list");
                }
                DataRow dr = ds.Tables["log"].NewRow ();
                dr["list"] = DateTime.Now.ToString () + "\n" + ee;
                ds.Tables["log"].Rows.Add (dr);
                ds.WriteXml (Application.StartupPath + "\\err.log");
            } catch {
            }
        }
        #endregion

        private void Label_point_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Copies the selected office's database path to the clipboard.
            Clipboard.SetText (Label_point.Text);
        }
    }
}
