/*
 * Shows a small topmost window listing the bill rows that Dbconn5.get_bill_alert returns for
 * today's date, and lets the user act on them through the main form. The constructor builds the
 * controls, wraps the given connection's Odbcconn in a DBCONN5, restyles the controls, creates the
 * list columns and then loads the rows. Double-clicking a row asks the main form to open a linked
 * report for that row, and the button opens another menu. Each handler sends its exceptions to
 * exception, which appends them to an XML log beside the executable.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace selvalin
{
    public class BillAlert : XtraForm
    {
        private LabelControl label1;
        private System.Windows.Forms.ListView Listview_bill;
        private System.ComponentModel.Container components;
        private SimpleButton Button_billl;
        private MAIN main;
        private DBCONN Dbconn;
        private DBCONN5 Dbconn5;
        string id;
        DataTable dt_bill;
        DataTable dt_diary;
        private GroupBox groupBox1;
        /// <summary>
        /// Grows by the number of loaded rows each time fill_data runs; the constructor runs it
        /// once.
        /// </summary>
        public int count = 0;
        public BillAlert(MAIN mainform, string id, DBCONN Dbconn)
        {
            InitializeComponent();
            try
            {
                Dbconn5 = new DBCONN5(Dbconn.Odbcconn);
                main = mainform;

                this.Dbconn = Dbconn;
                this.id = id;
                style(this);

                // first_set must run before fill_data because rows are filled by position into the
                // six columns it creates.
                this.first_set();
                this.fill_data();

                this.StartPosition = FormStartPosition.Manual;
                // Computed from the main form's size only, not its position: a 1280x1024 main form
                // puts this window at screen point (800, 724).
                this.Location = new Point(main.Width - 480, main.Height - 300);
            }
            catch (Exception e)
            {
                exception(e.ToString());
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


        #region Designer generated code

        private void InitializeComponent()
        {
            this.Listview_bill = new System.Windows.Forms.ListView();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Button_billl = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Listview_bill
            // 
            this.Listview_bill.FullRowSelect = true;
            this.Listview_bill.GridLines = true;
            this.Listview_bill.Location = new System.Drawing.Point(8, 47);
            this.Listview_bill.MultiSelect = false;
            this.Listview_bill.Name = "Listview_bill";
            this.Listview_bill.Size = new System.Drawing.Size(400, 146);
            this.Listview_bill.TabIndex = 1;
            this.Listview_bill.UseCompatibleStateImageBehavior = false;
            this.Listview_bill.View = System.Windows.Forms.View.SmallIcon;
            this.Listview_bill.DoubleClick += new System.EventHandler(this.Listview_bill_DoubleClick);
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "만기일이 지난 미결제 어음의 리스트 입니다.";
            // 
            // Button_billl
            // 
            this.Button_billl.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_billl.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_billl.Appearance.Options.UseFont = true;
            this.Button_billl.Appearance.Options.UseForeColor = true;
            this.Button_billl.Location = new System.Drawing.Point(324, 17);
            this.Button_billl.Name = "Button_billl";
            this.Button_billl.Size = new System.Drawing.Size(80, 26);
            this.Button_billl.TabIndex = 2;
            this.Button_billl.Text = "어음처리";
            this.Button_billl.Click += new System.EventHandler(this.Button_billl_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Listview_bill);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Button_billl);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(426, 206);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "어음 만기일";
            // 
            // BillAlert
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(450, 225);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BillAlert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "알림";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Walks the whole control tree recursively, so nested controls are styled too. Every
        /// control except a GroupBox gets black text, which leaves group box captions in their
        /// designer colour.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control child in parent.Controls)
                {
                    Button b = child as Button;
                    GroupBox gb = child as GroupBox;
                    Label l = child as Label;
                    if (b != null)
                    {
                        b.FlatStyle = FlatStyle.System;
                    }
                    else if (l != null)
                    {
                        l.FlatStyle = FlatStyle.System;
                    }
                    if (gb == null) child.ForeColor = Color.Black;
                    this.style(child);
                }
            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
        }

        private void first_set()
        {
            this.Listview_bill.View = View.Details;
            this.Listview_bill.Columns.Clear();
            this.Listview_bill.Items.Clear();
            this.Listview_bill.Columns.Add("구분", 60, HorizontalAlignment.Center);
            this.Listview_bill.Columns.Add("만기일", 80, HorizontalAlignment.Center);
            this.Listview_bill.Columns.Add("어음번호", 80, HorizontalAlignment.Center);
            this.Listview_bill.Columns.Add("금액", 70, HorizontalAlignment.Center);
            this.Listview_bill.Columns.Add("거래처", 100, HorizontalAlignment.Center);
            // The zero-width column stays hidden, yet its text is what the double-click handler
            // reads as SubItems[5].
            this.Listview_bill.Columns.Add("onum", 0, HorizontalAlignment.Center);
        }

        private void fill_data()
        {
            try
            {
                dt_bill = new DataTable("bill");
                // The empty table created above is replaced by the query result; the date is
                // passed in the current culture's short date format.
                dt_bill = Dbconn5.get_bill_alert(DateTime.Now.ToShortDateString());
                count += dt_bill.Rows.Count;
                if (dt_bill.Rows.Count != 0)
                {
                    for (int i = 0; i < dt_bill.Rows.Count; i++)
                    {
                        ListViewItem lii = new ListViewItem(dt_bill.Rows[i][0].ToString());
                        // Column 0 becomes the item text and every later column a subitem in
                        // order, so the query's column order must match the six list columns.
                        for (int j = 1; j < dt_bill.Columns.Count; j++)
                        {
                            lii.SubItems.Add(dt_bill.Rows[i][j].ToString());
                        }
                        Listview_bill.Items.Add(lii);
                    }
                }
            }
            catch (Exception e)
            {
                this.exception(e.ToString());
            }
        }

        private void diagram_show(string name)
        {
            main.Menu_click(name);
        }

        private void Listview_bill_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (Listview_bill.SelectedItems.Count != 0)
                {
                    string oid = "";
                    string gubun = "";
                    // An empty or "0" value means there is no office, and oid and gubun stay empty
                    // strings.
                    if (Listview_bill.SelectedItems[0].SubItems[5].Text != "" && Listview_bill.SelectedItems[0].SubItems[5].Text != "0")
                    {
                        string[] office = Dbconn.Db_office_load(Convert.ToInt32(Listview_bill.SelectedItems[0].SubItems[5].Text));
                        // With office holding "12" and "A", oid becomes "12,A" and gubun becomes
                        // "A".
                        oid = office[0] + "," + office[1];
                        gubun = office[1];
                    }

                    // The second argument joins the due-date column and the first column with a
                    // comma.
                    main.diagram_show_link("어음만기일명세서", Listview_bill.SelectedItems[0].SubItems[1].Text + "," + Listview_bill.SelectedItems[0].SubItems[0].Text, gubun, oid);

                }
            }
            catch (Exception ee)
            {
                this.exception(ee.ToString());
            }
        }

        private void Button_billl_Click(object sender, EventArgs e)
        {
            main.Menu_click("입출금전표");
        }

        /// <summary>
        /// Reads err.log as a DataSet if it exists, makes sure a "log" table with a "list" column
        /// is present, adds one row of timestamp, newline and message, and rewrites the whole file.
        /// Any error while doing this is swallowed, so calling it never throws.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists)
                {
                    ds.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                }
                if (ds.Tables.Contains("log") == false)
                {
                    ds.Tables.Add("log");
                }
                if (ds.Tables["log"].Columns.Contains("list") == false)
                {
                    ds.Tables["log"].Columns.Add("list");
                }

                System.Data.DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");

            }
            catch { }
        }
    }
}
