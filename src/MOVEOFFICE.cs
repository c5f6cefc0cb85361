/*
 * A dialog form that creates a new business site from the current one. The user enters a site name
 * and picks a parent folder. The current database file is copied to a subfolder of that folder
 * named after the site, and the new site is registered in probe.xml. Tables for any data category
 * left unchecked are then emptied through a second DBCONN. Enter moves focus from field to field,
 * and the form_exit flag controls whether closing asks the user to confirm.
 */
namespace selvalin
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class MOVEOFFICE : XtraForm
    {
        private SimpleButton Button_clear;
        private SimpleButton Button_insert;
        private SimpleButton Button_search;
        private CheckedListBox Checklist_move;
        private IContainer components;
        private DataSet ds;
        /// <summary>
        /// False once the user has typed in a field or browsed for a folder, which makes the
        /// closing handler ask before discarding input; data_move sets it back to true before its
        /// own Close.
        /// </summary>
        private bool form_exit = true;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        /// <summary>
        /// Permission group name passed with id and type to DBCONN.can_open.
        /// </summary>
        private string group;
        private string id;
        private LabelControl label1;
        private LabelControl label3;
        private DevExpress.XtraEditors.LabelControl Label_option;
        /// <summary>
        /// Names of the tables to be emptied in the new database. check_move removes the entries
        /// for kept categories, and whatever remains goes to remove_table, AI_clear and Al_clear2.
        /// The removals are never undone, so the list is only valid for one data_move per form
        /// instance.
        /// </summary>
        private ArrayList list = new ArrayList();
        private ListBox Listbox_result;
        private DBCONN Dbconn;
        /// <summary>
        /// Connection created in data_move after probe.xml is rewritten; every table clear-out and
        /// rebuild call goes through it rather than through Dbconn.
        /// </summary>
        private DBCONN Dbconn_new;
        private MAIN Main;
        private string m_CdromChildPath;
        /// <summary>
        /// Full path of the new database file, set at the start of data_move as folder + "\" + site
        /// name + "\office.mdb", and used by check_file as the copy target.
        /// </summary>
        private string mdbpoint;
        private SimpleButton button1;
        public string serial;
        private TextEdit Textbox_mdbpoint;
        private TextEdit Textbox_onames;
        private string type;
        /// <summary>
        /// Values 0 to 6 follow the return codes of the Win32 GetDriveType call, so CDROM is 5.
        /// </summary>
        private enum VolumeTypes
        {
            Unknown,
            Invalid,
            Removable,
            Fixed,
            Remote,
            CDROM,
            RAMDisk
        }

        /// <summary>
        /// Fills list with every table that data_move may empty; the order here is the order
        /// remove_table is called in.
        /// </summary>
        public MOVEOFFICE(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            this.InitializeComponent();
            try
            {
                this.Textbox_onames.Focus();
                this.style(this);
                this.Main = mainform;
                this.group = "사업장관리";
                this.type = type;
                this.id = id;
                this.Dbconn = Dbconn;
                this.list.Add("Appear");
                this.list.Add("Bank");
                this.list.Add("Products");
                this.list.Add("Bom");
                this.list.Add("BuySell");
                this.list.Add("BuySell_products");
                this.list.Add("Last_price");
                this.list.Add("Call");
                this.list.Add("Card");
                this.list.Add("Cart");
                this.list.Add("Cash");
                this.list.Add("Item");
                this.list.Add("Margin");
                this.list.Add("Office");
                this.list.Add("Office_deliver");
                this.list.Add("Orders");
                this.list.Add("Orders_products");
                this.list.Add("Part");
                this.list.Add("Category");
                this.list.Add("Supply");
                this.list.Add("Tcategory");
                this.list.Add("Users");
                this.list.Add("Users_Salary_List");
                this.list.Add("inout");
                this.list.Add("BuySell_tran");
                this.list.Add("New_tax");
                this.list.Add("Appear_ord");
                this.list.Add("Tran");
                this.list.Add("Tran_office");
                this.list.Add("Tran_products");
                this.list.Add("Diary_view");
                this.list.Add("EmpAttr");
                this.list.Add("EmpDeduct");
                this.list.Add("EmpRecv");
                this.list.Add("EmpSalary");
                this.list.Add("EmpSalaryList");
                this.Textbox_onames.Focus();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Empties both text boxes and the progress list and unchecks every category; form_exit is
        /// left as it was.
        /// </summary>
        private void Button_clear_Click(object sender, EventArgs e)
        {
            try
            {
                this.Textbox_mdbpoint.Text = "";
                this.Textbox_onames.Text = "";
                this.Listbox_result.Items.Clear();
                int num = 0;
                while (num < this.Checklist_move.Items.Count)
                {
                    this.Checklist_move.SetItemChecked(num, false);
                    num++;
                }
                this.Listbox_result.Items.Clear();
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Returns false and shows a denial message when DBCONN.can_open returns true for this id,
        /// group and type, and also returns false if that call throws. Otherwise returns true.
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
        /// Creates the site folder if needed and then copies the current database file
        /// (Dbconn.mdbpoint) to mdbpoint. If the target already exists, the copy only happens after
        /// the user agrees to overwrite it; declining or any exception returns false, which stops
        /// data_move.
        /// </summary>
        private bool check_file()
        {
            try
            {
                this.Listbox_result.Items.Add("폴더를 생성합니다..");
                this.Listbox_result.Refresh();
                DirectoryInfo info = new DirectoryInfo(this.Textbox_mdbpoint.Text + @"\" + this.Textbox_onames.Text);
                if (!info.Exists)
                {
                    info.Create();
                }
                this.Listbox_result.Items.Add("데이터베이스를 생성합니다..");
                this.Listbox_result.Refresh();
                if (!new FileInfo(this.mdbpoint).Exists)
                {
                    File.Copy(this.Dbconn.mdbpoint, this.mdbpoint, true);
                }
                else if (MessageBox.Show("이미 같은 이름의 파일이 존재 합니다. \n기존 파일을 바꾸시겠습니까?", "경고", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    File.Copy(this.Dbconn.mdbpoint, this.mdbpoint, true);
                }
                else
                {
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
        /// Rejects the name when it exactly matches, case and spacing included, any entry in
        /// Dbconn.names.
        /// </summary>
        private bool check_oname()
        {
            try
            {
                for (int i = 0; i < this.Dbconn.names.Count; i++)
                {
                    if (this.Textbox_onames.Text == this.Dbconn.names[i].ToString())
                    {
                        MessageBox.Show("이미 존재하는 사업장 명 입니다.");
                        return false;
                    }
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
            return true;
        }

        /// <summary>
        /// Maps a category label from Checklist_move to the tables kept for it by taking them out
        /// of list. ArrayList.Remove ignores absent names, so repeated calls and unknown labels
        /// leave list unchanged. For example, "상품정보" keeps Products, Category and Bom.
        /// </summary>
        private void check_move(string table)
        {
            try
            {
                switch (table)
                {
                    case "거래처":
                        this.list.Remove("Office");
                        return;

                    case "상품정보":
                        this.list.Remove("Products");
                        this.list.Remove("Category");
                        this.list.Remove("Bom");
                        return;

                    case "사원정보":
                        this.list.Remove("Users");
                        this.list.Remove("Part");
                        return;

                    case "계좌정보":
                        this.list.Remove("Bank");
                        return;

                    case "신용카드정보":
                        this.list.Remove("Card");
                        return;

                    case "입출금항목정보":
                        this.list.Remove("Item");
                        return;

                    case "일정정보":
                        this.list.Remove("Diary_view");
                        return;
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Any key here marks the form as edited; Enter moves on to the progress list.
        /// </summary>
        private void Checklist_move_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.form_exit = false;
            if (e.KeyChar == '\r')
            {
                this.Listbox_result.Focus();
            }
        }

        /// <summary>
        /// Runs the whole creation. check_file runs only if check_oname passes, so no folder is
        /// made or file copied for a duplicate name. Progress lines are added to Listbox_result and
        /// refreshed so they show while the work runs.
        /// </summary>
        private void data_move()
        {
            try
            {
                this.mdbpoint = this.Textbox_mdbpoint.Text + @"\" + this.Textbox_onames.Text + @"\office.mdb";
                if (this.check_oname() && this.check_file())
                {
                    this.Listbox_result.Items.Add("새로운 사업장을 생성합니다.");
                    this.Listbox_result.Refresh();
                    string text = "-1";
                    for (int i = 0; i < this.Dbconn.nums.Count; i++)
                    {
                        if (Convert.ToInt32(this.Dbconn.nums[i].ToString()) > Convert.ToInt32(text))
                        {
                            text = this.Dbconn.nums[i].ToString();
                        }
                        text = (Convert.ToInt32(text) + 1).ToString();
                    }
                    // Makes the new number the selected site in probe.xml and appends an office
                    // row with its number, name and database path. The file is saved before
                    // Dbconn_new is constructed.
                    this.ds = new DataSet("probe");
                    this.ds.ReadXml(Application.StartupPath.ToString() + @"\probe.xml");
                    this.ds.Tables["basic"].Rows[0]["select"] = text;
                    DataRow row = this.ds.Tables["office"].NewRow();
                    row["num"] = text;
                    row["name"] = this.Textbox_onames.Text;
                    row["office_Text"] = this.mdbpoint;
                    this.ds.Tables["office"].Rows.Add(row);
                    this.ds.WriteXml(Application.StartupPath.ToString() + @"\probe.xml");
                    this.Dbconn_new = new DBCONN(false, "");
                    // Every checked category takes its tables out of list so they keep the copied
                    // data.
                    for (int j = 0; j < this.Checklist_move.CheckedItems.Count; j++)
                    {
                        this.Listbox_result.Items.Add("데이터 이동중...(" + this.Checklist_move.CheckedItems[j].ToString() + ")");
                        this.Listbox_result.Refresh();
                        this.check_move(this.Checklist_move.CheckedItems[j].ToString());
                    }
                    // The category that owns the Item table has no entry in Checklist_move, so
                    // Item is always kept.
                    this.check_move("입출금항목정보");
                    Application.DoEvents();
                    for (int k = 0; k < this.list.Count; k++)
                    {
                        this.Dbconn_new.remove_table(this.list[k].ToString(), this.id);
                    }
                    this.Dbconn_new.AI_clear(this.list);
                    this.Dbconn_new.Al_clear2(this.list);
                    this.Dbconn_new.remake_cash();
                    this.Dbconn_new.input_offices(this.Textbox_onames.Text);
                    // If the user declines to switch to the new site, probe.xml is reloaded and
                    // its selected number is set back to the current Dbconn.num. Otherwise the
                    // form returns DialogResult.Yes to its caller.
                    if (DialogResult.Yes != MessageBox.Show("새로운 사업장이 생성되었습니다.\n새로운 사업장으로 바로 연결 하시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    {
                        this.ds.Clear();
                        this.ds.ReadXml(Application.StartupPath.ToString() + @"\probe.xml");
                        this.ds.Tables["basic"].Rows[0]["select"] = this.Dbconn.num;
                        this.ds.WriteXml(Application.StartupPath.ToString() + @"\probe.xml");
                    }
                    else
                    {
                        base.DialogResult = DialogResult.Yes;
                    }
                    // Set before Close so the closing handler does not ask about unsaved input.
                    this.form_exit = true;
                    base.Close();
                }
                else
                {
                    MessageBox.Show("새로운 사업장을 구성하지 못했습니다");
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Appends a timestamped entry to err.log in the startup folder, an XML DataSet file. The
        /// log table and list column are created if missing, and any failure while logging is
        /// swallowed so it cannot raise a second exception.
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
        /// Builds the layout and wires events. KeyPreview lets MOVEOFFICE_KeyUp see shortcut keys
        /// whichever control has focus, and Textbox_mdbpoint is read-only so its text only comes
        /// from the folder browser.
        /// </summary>
        private void InitializeComponent()
        {
            this.Listbox_result = new ListBox();
            this.Button_clear = new SimpleButton();
            this.Button_insert = new SimpleButton();
            this.groupBox1 = new GroupBox();
            this.Button_search = new SimpleButton();
            this.Textbox_mdbpoint = new TextEdit();
            this.label3 = new LabelControl();
            this.label1 = new LabelControl();
            this.Textbox_onames = new TextEdit();
            this.Checklist_move = new CheckedListBox();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.button1 = new SimpleButton();
            this.groupBox1.SuspendLayout();
            this.Textbox_mdbpoint.Properties.BeginInit();
            this.Textbox_onames.Properties.BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            base.SuspendLayout();
            this.Listbox_result.Font = new Font("굴림", 9f);
            this.Listbox_result.ItemHeight = 12;
            this.Listbox_result.Location = new Point(0x10, 0x15);
            this.Listbox_result.Name = "Listbox_result";
            this.Listbox_result.Size = new Size(380, 0x58);
            this.Listbox_result.TabIndex = 4;
            this.Listbox_result.KeyPress += new KeyPressEventHandler(this.Listbox_result_KeyPress);
            this.Button_clear.Appearance.Font = new Font("굴림", 9f);
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Location = new Point(0x158, 0x193);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new Size(0x4b, 0x18);
            this.Button_clear.TabIndex = 7;
            this.Button_clear.Text = "초기화";
            this.Button_clear.Click += new EventHandler(this.Button_clear_Click);
            this.Button_insert.Appearance.Font = new Font("굴림", 9f);
            this.Button_insert.Appearance.Options.UseFont = true;
            this.Button_insert.Location = new Point(0xb8, 0x193);
            this.Button_insert.Name = "Button_insert";
            this.Button_insert.Size = new Size(0x4b, 0x18);
            this.Button_insert.TabIndex = 5;
            this.Button_insert.Text = "생성";
            this.Button_insert.Click += new EventHandler(this.Button_insert_Click);
            this.groupBox1.Controls.Add(this.Button_search);
            this.groupBox1.Controls.Add(this.Textbox_mdbpoint);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Textbox_onames);
            this.groupBox1.Font = new Font("굴림", 9f);
            this.groupBox1.ForeColor = Color.FromArgb(0, 0x43, 0xd1);
            this.groupBox1.Location = new Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1a0, 0x55);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "사업장정보";
            this.Button_search.Appearance.Font = new Font("굴림", 9f);
            this.Button_search.Appearance.Options.UseFont = true;
            this.Button_search.Location = new Point(340, 50);
            this.Button_search.Name = "Button_search";
            this.Button_search.Size = new Size(60, 0x19);
            this.Button_search.TabIndex = 2;
            this.Button_search.Text = "검색(&F)";
            this.Button_search.Click += new EventHandler(this.Button_search_Click);
            this.Button_search.KeyPress += new KeyPressEventHandler(this.Button_search_KeyPress);
            this.Textbox_mdbpoint.ImeMode = ImeMode.Alpha;
            this.Textbox_mdbpoint.Location = new Point(0x54, 0x34);
            this.Textbox_mdbpoint.Name = "Textbox_mdbpoint";
            this.Textbox_mdbpoint.Properties.Appearance.BackColor = Color.White;
            this.Textbox_mdbpoint.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Textbox_mdbpoint.Properties.Appearance.Options.UseBackColor = true;
            this.Textbox_mdbpoint.Properties.Appearance.Options.UseFont = true;
            this.Textbox_mdbpoint.Properties.MaxLength = 80;
            this.Textbox_mdbpoint.Properties.ReadOnly = true;
            this.Textbox_mdbpoint.Size = new Size(0xfc, 0x12);
            this.Textbox_mdbpoint.TabIndex = 1;
            this.Textbox_mdbpoint.KeyPress += new KeyPressEventHandler(this.Textbox_mdbpoint_KeyPress);
            this.label3.Appearance.Font = new Font("굴림", 9f);
            this.label3.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.label3.Location = new Point(10, 0x37);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x44, 0xc);
            this.label3.TabIndex = 3;
            this.label3.Text = "데이터 경로:";
            this.label1.Appearance.Font = new Font("굴림", 9f);
            this.label1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.label1.Location = new Point(0x1a, 0x19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x34, 0xc);
            this.label1.TabIndex = 0;
            this.label1.Text = "사업장명:";
            this.Textbox_onames.ImeMode = ImeMode.Hangul;
            this.Textbox_onames.Location = new Point(0x54, 0x16);
            this.Textbox_onames.Name = "Textbox_onames";
            this.Textbox_onames.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Textbox_onames.Properties.Appearance.Options.UseFont = true;
            this.Textbox_onames.Properties.MaxLength = 30;
            this.Textbox_onames.Size = new Size(0x13c, 0x12);
            this.Textbox_onames.TabIndex = 0;
            this.Textbox_onames.KeyPress += new KeyPressEventHandler(this.Textbox_onames_KeyPress);
            this.Checklist_move.Font = new Font("굴림", 9f);
            this.Checklist_move.Items.AddRange(new object[] { "거래처", "상품정보", "사원정보", "계좌정보", "신용카드정보", "일정정보" });
            this.Checklist_move.Location = new Point(0x10, 0x15);
            this.Checklist_move.Name = "Checklist_move";
            this.Checklist_move.Size = new Size(0x180, 0x44);
            this.Checklist_move.TabIndex = 3;
            this.Checklist_move.KeyPress += new KeyPressEventHandler(this.Checklist_move_KeyPress);
            this.Label_option.Appearance.Font = new Font("굴림", 9f);
            this.Label_option.Location = new Point(0x10, 0x88);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new Size(0x9c, 0xc);
            this.Label_option.TabIndex = 6;
            this.Label_option.Text = "새로운 사업장을 등록합니다.";
            this.groupBox2.Controls.Add(this.Checklist_move);
            this.groupBox2.Font = new Font("굴림", 9f);
            this.groupBox2.ForeColor = Color.FromArgb(0, 0x43, 0xd1);
            this.groupBox2.Location = new Point(8, 0x67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x1a0, 0x7c);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "기초자료 이동";
            this.groupBox3.Controls.Add(this.Listbox_result);
            this.groupBox3.Controls.Add(this.Label_option);
            this.groupBox3.Font = new Font("굴림", 9f);
            this.groupBox3.ForeColor = Color.FromArgb(0, 0x43, 0xd1);
            this.groupBox3.Location = new Point(8, 0xe7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x1a0, 0xa8);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "진행상황";
            this.button1.Appearance.Font = new Font("굴림", 9f);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new Point(0x108, 0x193);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4b, 0x18);
            this.button1.TabIndex = 6;
            this.button1.Text = "취소";
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleBaseSize = new Size(6, 14);
            this.Appearance.Font = new Font("굴림", 9f);
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new Size(430, 0x1b5);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.Button_clear);
            base.Controls.Add(this.Button_insert);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MOVEOFFICE";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "사업장관리";
            base.FormClosing += new FormClosingEventHandler(this.MOVEOFFICE_Closing);
            base.KeyUp += new KeyEventHandler(this.MOVEOFFICE_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Textbox_mdbpoint.Properties.EndInit();
            this.Textbox_onames.Properties.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            base.ResumeLayout(false);
        }

        [DllImport("kernel32.dll")]
        public static extern long GetDriveType(string driveLetter);

        /// <summary>
        /// True when the first two characters of the path name a drive whose GetDriveType result is
        /// 5 (CDROM in VolumeTypes), or when the path starts with m_CdromChildPath. It is false for
        /// null or blank input.
        /// </summary>
        private bool IsCDDrive(string selectedPath)
        {
            return ((selectedPath != null) && ((selectedPath.Trim().Length > 0) && ((((int) GetDriveType(selectedPath.ToLower().Substring(0, 2))) == 5) || selectedPath.StartsWith(this.m_CdromChildPath))));
        }

        /// <summary>
        /// Enter moves on to the create button, the last step of the Enter chain.
        /// </summary>
        private void Listbox_result_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_insert.Focus();
            }
        }

        /// <summary>
        /// Asks before closing only when the form has been edited (form_exit false) and
        /// Dbconn.message is false. Answering anything but Yes cancels the close.
        /// </summary>
        private void MOVEOFFICE_Closing(object sender, FormClosingEventArgs e)
        {
            if (!this.Dbconn.message && !this.form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Escape closes the form and F1 opens the help file at a keyword. With Ctrl held, F, N and
        /// E run browse, create and clear in the same way as their buttons.
        /// </summary>
        private void MOVEOFFICE_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.F)
                {
                    this.Button_search_Click(sender, e);
                }
                else if (e.KeyCode == Keys.N)
                {
                    this.Button_insert_Click(sender, e);
                }
                else if (e.KeyCode == Keys.E)
                {
                    this.Button_clear_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Both the folder and the site name must be non-blank after trimming before data_move
        /// runs.
        /// </summary>
        private void Button_insert_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.Textbox_mdbpoint.Text.Trim() != "") && (this.Textbox_onames.Text.Trim() != ""))
                {
                    this.data_move();
                }
                else
                {
                    MessageBox.Show("값이 다 입력되지 않았습니다.");
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Opens the folder browser at the current database's folder by cutting the last 10
        /// characters, the length of "office.mdb", from Dbconn.mdbpoint. For example,
        /// "D:\A\office.mdb" (15 characters) gives "D:\A\". This is only done when the path is
        /// longer than 10 characters. A cancelled dialog leaves the text box unchanged.
        /// </summary>
        private void Button_search_Click(object sender, EventArgs e)
        {
            this.form_exit = false;
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.RootFolder = Environment.SpecialFolder.Desktop;
            if (this.Dbconn.mdbpoint.Length > 10)
            {
                dialog.SelectedPath = this.Dbconn.mdbpoint.Substring(0, this.Dbconn.mdbpoint.Length - 10);
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.Textbox_mdbpoint.Text = dialog.SelectedPath.ToString();
                this.Checklist_move.Focus();
            }
            dialog.Dispose();
        }

        private void Button_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.form_exit = false;
            this.Checklist_move.Focus();
        }

        /// <summary>
        /// Recursively walks every child control. Standard Button and Label controls get
        /// FlatStyle.System, and every control except a GroupBox gets black text, so group captions
        /// keep the blue set in InitializeComponent.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control iteratorVariable0 in parent.Controls)
                {
                    Button button = iteratorVariable0 as Button;
                    GroupBox box = iteratorVariable0 as GroupBox;
                    Label label = iteratorVariable0 as Label;
                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        label.FlatStyle = FlatStyle.System;
                    }
                    if (box == null)
                    {
                        iteratorVariable0.ForeColor = Color.Black;
                    }
                    this.style(iteratorVariable0);
                }
            }
            catch (Exception exception)
            {
                this.exception(exception.ToString());
            }
        }

        /// <summary>
        /// Enter moves on to the category list.
        /// </summary>
        private void Textbox_mdbpoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Checklist_move.Focus();
            }
        }

        /// <summary>
        /// Typing marks the form as edited; Enter moves on to the folder field.
        /// </summary>
        private void Textbox_onames_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.form_exit = false;
            if (e.KeyChar == '\r')
            {
                this.Textbox_mdbpoint.Focus();
            }
        }
    }
}
