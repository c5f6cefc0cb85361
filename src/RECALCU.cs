/*
 * Shows a cost recalculation window where the user may narrow the run to a product range and then
 * recalculates product costs one product at a time through the shared DBCONN object. Each end of
 * the range is picked in one of three ways: a search dialog, an F12 multi-search dialog, or a
 * dropdown list that a quick search fills as the user types. A pick stores the product number in
 * start__num or end__num, and picking a start while no end is set fills the end with the same
 * product. Button_go_Click then asks DBCONN for the rows in that range and runs the clean,
 * optional BOM and cost steps for each row in order, listing every finished product. Caught errors
 * are appended to err.log beside the executable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace selvalin
{
    /// <summary>
    /// Form holding the range selection, the progress list and the run button; its handlers are
    /// wired partly in InitializeComponent and partly in listbox_event_run.
    /// </summary>
    public class RECALCU : DevExpress.XtraEditors.XtraForm
    {
        public string serial;
        /// <summary>
        /// The caller's type and id, plus the group fixed in the constructor, are what can_open
        /// passes to DBCONN for the permission check.
        /// </summary>
        string type, id, group;
        MAIN Main;
        DBCONN Dbconn;
        /// <summary>
        /// Product numbers bounding the run; an empty string means that end has not been picked,
        /// and a start pick is copied into the end only while the end is still empty.
        /// </summary>
        string start__num,end__num;
        /// <summary>
        /// Builds the controls first so that style and the handler wiring have controls to work on;
        /// any failure after that is only logged, leaving the form open in whatever state it
        /// reached.
        /// </summary>
        public RECALCU(string type, MAIN mainform, string id, DBCONN Dbconn)
        {
            InitializeComponent();
            try
            {
                this.Dbconn = Dbconn;
                Dbconn.dbConnectionCheck(false);
                style(this);
                Main = mainform;
                group = "매입/매출";
                this.type = type;
                this.id = id;

                // 창 타이틀 아이콘 변경
                SelvaLin_Common.Set_Form_Icon(this, "원가재계산");

                start__num = ""; end__num = "";

                // Both quick-search lists start hidden and only appear once a search runs in their
                // text box.
                Listbox_product1.Visible = false;
                Listbox_product2.Visible = false;

                // Attaches the list handlers in code; each list gets two Leave handlers, its own
                // and the matching text box's.
                listbox_event_run();
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Returns false and shows a no-permission message when DBCONN.can_open reports true for
        /// this id, group and type; otherwise it returns true, and it also returns true when the
        /// check throws, since the error is only logged.
        /// </summary>
        public bool can_open()
        {
            try
            {
                if (Dbconn.can_open(id, group, type))
                {
                    MessageBox.Show("사용 권한이 없습니다. \n관리자에게 문의해주십시요.", "사용권한 제한", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
            return true;
        }
        /// <summary>
        /// Walks the control tree depth first: Button and Label instances get the system flat
        /// style, and every control that is not a GroupBox gets black text. Group box captions
        /// therefore keep their designer color while their children turn black.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {
                    Button bt = c as Button;
                    GroupBox gb = c as GroupBox;
                    Label lb = c as Label;
                    if (bt != null)
                    {
                        bt.FlatStyle = FlatStyle.System;
                    }
                    else if (lb != null)
                    {
                        lb.FlatStyle = FlatStyle.System;
                    }

                    if (gb == null) c.ForeColor = Color.Black;
                    // Recursing into every child, group boxes included, reaches controls nested at
                    // any depth.
                    style(c);
                }
            }
            catch (Exception e)
            {
                exception(e.ToString());
            }
        }
        /// <summary>
        /// Releases the designer component container, which owns timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_start = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_end = new DevExpress.XtraEditors.TextEdit();
            this.Button_search1 = new DevExpress.XtraEditors.SimpleButton();
            this.Button_search2 = new DevExpress.XtraEditors.SimpleButton();
            this.Button_go = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.Listbox = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Listbox_product1 = new System.Windows.Forms.ListBox();
            this.Listbox_product2 = new System.Windows.Forms.ListBox();
            this.Label_ing = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_end.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Textbox_start);
            this.groupBox1.Controls.Add(this.Textbox_end);
            this.groupBox1.Controls.Add(this.Button_search1);
            this.groupBox1.Controls.Add(this.Button_search2);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(8, 219);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 51);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상품 선택";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(258, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "~";
            // 
            // Textbox_start
            // 
            this.Textbox_start.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_start.Location = new System.Drawing.Point(36, 21);
            this.Textbox_start.Name = "Textbox_start";
            this.Textbox_start.Properties.MaxLength = 30;
            this.Textbox_start.Size = new System.Drawing.Size(180, 20);
            this.Textbox_start.TabIndex = 0;
            this.Textbox_start.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_start_KeyUp);
            this.Textbox_start.Leave += new System.EventHandler(this.Textbox_start_Leave_1);
            // 
            // Textbox_end
            // 
            this.Textbox_end.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_end.Location = new System.Drawing.Point(280, 21);
            this.Textbox_end.Name = "Textbox_end";
            this.Textbox_end.Properties.MaxLength = 30;
            this.Textbox_end.Size = new System.Drawing.Size(180, 20);
            this.Textbox_end.TabIndex = 2;
            this.Textbox_end.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Textbox_end_KeyUp);
            this.Textbox_end.Leave += new System.EventHandler(this.Textbox_end_Leave_1);
            // 
            // Button_search1
            // 
            this.Button_search1.ImageIndex = 0;
            this.Button_search1.Location = new System.Drawing.Point(222, 19);
            this.Button_search1.Name = "Button_search1";
            this.Button_search1.Size = new System.Drawing.Size(24, 25);
            this.Button_search1.TabIndex = 1;
            this.Button_search1.Text = "...";
            this.Button_search1.Click += new System.EventHandler(this.Button_search1_Click);
            // 
            // Button_search2
            // 
            this.Button_search2.ImageIndex = 0;
            this.Button_search2.Location = new System.Drawing.Point(464, 19);
            this.Button_search2.Name = "Button_search2";
            this.Button_search2.Size = new System.Drawing.Size(24, 25);
            this.Button_search2.TabIndex = 3;
            this.Button_search2.Text = "...";
            this.Button_search2.Click += new System.EventHandler(this.Button_search2_Click);
            // 
            // Button_go
            // 
            this.Button_go.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_go.Appearance.Options.UseFont = true;
            this.Button_go.Location = new System.Drawing.Point(392, 450);
            this.Button_go.Name = "Button_go";
            this.Button_go.Size = new System.Drawing.Size(140, 25);
            this.Button_go.TabIndex = 4;
            this.Button_go.Text = "원가 재계산 시작(&S)";
            this.Button_go.Click += new System.EventHandler(this.Button_go_Click);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Location = new System.Drawing.Point(16, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(388, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "상품입출고의 잦은 변경은 부정확한 원가산정의 원인이 될 수 있습니다. ";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Location = new System.Drawing.Point(16, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(492, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "원가재계산을 통해 매출이나 반품 등 입출고된 상품에 대한 정확한 원가를 다시 산" +
                "출합니다.";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Location = new System.Drawing.Point(16, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "원가를 계산할 상품을 선택하세요.";
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Location = new System.Drawing.Point(16, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(316, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "상품을 선택하지 않으면 모든 상품의 원가를 재계산합니다.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Font = new System.Drawing.Font("굴림", 9F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(209)))));
            this.groupBox2.Location = new System.Drawing.Point(8, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(524, 197);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "원가 재계산시 주의사항";
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label7.Location = new System.Drawing.Point(16, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(452, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "만약, 재계산 도중에 중지해야할 경우 차후에 다시한번 재계산을 실행하시면 됩니다.";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label6.Location = new System.Drawing.Point(16, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(452, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "선택한 상품이 많거나 상품에 대한 거래량이 많을경우 다소 시간이 걸릴수 있습니다." +
                "";
            // 
            // Listbox
            // 
            this.Listbox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.Listbox.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox.FullRowSelect = true;
            this.Listbox.GridLines = true;
            this.Listbox.Location = new System.Drawing.Point(8, 283);
            this.Listbox.MultiSelect = false;
            this.Listbox.Name = "Listbox";
            this.Listbox.Size = new System.Drawing.Size(524, 158);
            this.Listbox.TabIndex = 10;
            this.Listbox.UseCompatibleStateImageBehavior = false;
            this.Listbox.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "재계산 항목";
            this.columnHeader1.Width = 520;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Listbox_product1
            // 
            this.Listbox_product1.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox_product1.ItemHeight = 12;
            this.Listbox_product1.Location = new System.Drawing.Point(44, 259);
            this.Listbox_product1.Name = "Listbox_product1";
            this.Listbox_product1.Size = new System.Drawing.Size(180, 88);
            this.Listbox_product1.TabIndex = 11;
            // 
            // Listbox_product2
            // 
            this.Listbox_product2.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox_product2.ItemHeight = 12;
            this.Listbox_product2.Location = new System.Drawing.Point(288, 259);
            this.Listbox_product2.Name = "Listbox_product2";
            this.Listbox_product2.Size = new System.Drawing.Size(180, 88);
            this.Listbox_product2.TabIndex = 12;
            // 
            // Label_ing
            // 
            this.Label_ing.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_ing.Location = new System.Drawing.Point(12, 446);
            this.Label_ing.Name = "Label_ing";
            this.Label_ing.Size = new System.Drawing.Size(0, 12);
            this.Label_ing.TabIndex = 14;
            // 
            // RECALCU
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(542, 485);
            this.Controls.Add(this.Label_ing);
            this.Controls.Add(this.Listbox_product2);
            this.Controls.Add(this.Listbox_product1);
            this.Controls.Add(this.Listbox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button_go);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RECALCU";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RECALCU";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RECALCU_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_end.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit Textbox_start;
        private DevExpress.XtraEditors.TextEdit Textbox_end;
        private DevExpress.XtraEditors.SimpleButton Button_search1;
        private DevExpress.XtraEditors.SimpleButton Button_search2;
        private DevExpress.XtraEditors.SimpleButton Button_go;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        /// <summary>
        /// Progress log of the run; each processed product adds one line and the newest line is
        /// scrolled into view.
        /// </summary>
        private System.Windows.Forms.ListView Listbox;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// Owned by components with a 3000 ms interval; it is started and stopped only by the run
        /// in Button_go_Click.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Dropdown of quick-search hits for the start box; its items line up by index with
        /// p_numbers.
        /// </summary>
        private System.Windows.Forms.ListBox Listbox_product1;
        private System.Windows.Forms.ListBox Listbox_product2;
        /// <summary>
        /// Shows the run's phase and then the running count.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Label_ing;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Opens the product search dialog modally and, if it returned a product number, makes it
        /// the start of the range. The end is filled with the same product only when no end has
        /// been picked, so a single pick selects one product. An empty select_num leaves both ends
        /// unchanged.
        /// </summary>
        private void Button_search1_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSearchProducts p = new frmSearchProducts("상품", Dbconn, ""))
                {
                    p.ShowDialog(this);
                    if (p.select_num != "")
                    {
                        Textbox_start.Text = p.selectname;
                        start__num = p.select_num;
                        if (end__num == "")
                        {
                            Textbox_end.Text = p.selectname;
                            end__num = p.select_num;
                        }
                    }
                    p.Dispose();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());  //예외처리
            }
        }
        /// <summary>
        /// Same dialog, but it only sets the end of the range and never touches the start.
        /// </summary>
        private void Button_search2_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSearchProducts p = new frmSearchProducts("상품", Dbconn, ""))
                {
                    p.ShowDialog(this);
                    if (p.select_num != "")
                    {
                        Textbox_end.Text = p.selectname;
                        end__num = p.select_num;
                    }
                    p.Dispose();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());  //예외처리
            }
        }
        /// <summary>
        /// Acts as both start and close button: after a finished run its caption reads 재계산완료 and a
        /// click closes the form. Otherwise it runs the whole recalculation in one pass on the UI
        /// thread.
        /// </summary>
        private void Button_go_Click(object sender, EventArgs e)
        {
            //버튼 클릭이벤트
            try
            {

                if (Button_go.Text == "재계산완료")
                    this.Close();
                else
                {
                    Dbconn.dbConnectionCheck(false);
                    // The timer pumps messages every three seconds while the loop runs, alongside
                    // the DoEvents call after each product.
                    timer1.Start();

                    Button_go.Text = "재계산중...";
                    // Disabling the button and the range controls keeps clicks and Ctrl+S handled
                    // during DoEvents from starting a second run or changing the range mid-run.
                    Button_go.Enabled = false;
                    Button_search1.Enabled = false;
                    Button_search2.Enabled = false;
                    Textbox_start.Enabled = false;
                    Textbox_end.Enabled = false;
                    Listbox.Items.Add("상품 원가 재계산을 시작합니다.....");
                    Label_ing.Text = "원가재계산 준비중";


                    // start__num and end__num are passed as they stand; both stay empty when no
                    // product was picked or both boxes were cleared, which is the every-product run.
                    DataTable p_table = Dbconn.recalcu_list(start__num, end__num);

                    // For each product row the steps run in a fixed order: db_clean_93 first, then
                    // Db_recalcu_bom only for rows whose box column is 1, then Db_recalcu with the
                    // row's pstock_price. An exception in any step stops the whole loop and lands
                    // in the catch below, while products already processed keep their new results.
                    for (int i = 0; i < p_table.Rows.Count; i++)
                    {
                        Dbconn.db_clean_93(p_table.Rows[i]["num"].ToString());  //clean93
                        if (p_table.Rows[i]["box"].ToString() == "1")
                            Dbconn.Db_recalcu_bom(p_table.Rows[i]["num"].ToString());  //recalcu_bom
                        Dbconn.Db_recalcu(p_table.Rows[i]["num"].ToString(), p_table.Rows[i]["pstock_price"].ToString());  //recalcu
                        Listbox.Items.Add("'" + p_table.Rows[i]["pname"].ToString() + "' 제품 계산이 완료되었습니다.");
                        // Focusing and scrolling to the new last item keeps the newest progress
                        // line visible.
                        Listbox.Items[Listbox.Items.Count - 1].Focused = true;
                        Listbox.EnsureVisible(Listbox.Items.Count - 1);
                        // Shows a one-based count; after the third of ten rows, i is 2 and the
                        // label reads 진행중 : 3 / 10.
                        Label_ing.Text = "진행중 : " + (i + 1) + " / " + p_table.Rows.Count;

                        // Lets the list and label repaint between products; without it the window
                        // would stay frozen until the loop ends.
                        Application.DoEvents();
                    }

                    Listbox.Items.Add("원가 재계산이 완료 되었습니다.");
                    Button_go.Enabled = true;
                    Button_search1.Enabled = true;
                    Button_search2.Enabled = true;
                    Textbox_start.Enabled = true;
                    Textbox_end.Enabled = true;
                    // Changing the caption is what makes the next click, or Ctrl+S, close the form
                    // instead of running again.
                    Button_go.Text = "재계산완료";

                    timer1.Stop();
                }
            }
            catch (Exception ex)
            {
                // On failure the timer stops, the error is logged and shown, and the controls and
                // original caption come back so the user can run again.
                timer1.Stop();
                exception(ex.ToString());
                Button_go.Enabled = true;
                Button_search1.Enabled = true;
                Button_search2.Enabled = true;
                Textbox_start.Enabled = true;
                Textbox_end.Enabled = true;
                Button_go.Text = "원가 재계산 시작(&S)";
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus.
        /// </summary>
        private void RECALCU_KeyUp(object sender, KeyEventArgs e)
        {
            //폼 KeyUp 이벤트
            if (e.KeyCode == Keys.F1)
            {
                //도움말 F1
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "원가재계산");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                //윈도우 닫기 단축키 ESC
                this.Close();
            }
            // Checked separately from the F1 and Esc branches. Ctrl+S calls the button handler
            // only while the button is enabled, so it is ignored during a run and closes the form
            // after a finished one.
            if (e.Control)
            {
                if (e.KeyCode == Keys.S && Button_go.Enabled)
                    this.Button_go_Click(sender, e);  //실행
            }
        }
        /// <summary>
        /// Only pumps pending window messages while the run loop holds the UI thread.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        #region 상품 정보 - 검색창 이벤트
        /// <summary>
        /// Each list's Leave raises both its own handler and the matching text box's Leave handler,
        /// in the order they are attached here.
        /// </summary>
        void listbox_event_run()
        {
            Listbox_product1.KeyUp += new KeyEventHandler(Listbox_product1_KeyUp);
            Listbox_product1.SelectedValueChanged += new EventHandler(Listbox_product1_SelectedValueChanged);
            Listbox_product1.MouseUp += new MouseEventHandler(Listbox_product1_MouseUp);
            Listbox_product1.Leave += new EventHandler(Listbox_product1_Leave);
            Listbox_product1.Leave += new EventHandler(Textbox_start_Leave);

            Listbox_product2.KeyUp += new KeyEventHandler(Listbox_product2_KeyUp);
            Listbox_product2.SelectedValueChanged += new EventHandler(Listbox_product2_SelectedValueChanged);
            Listbox_product2.MouseUp += new MouseEventHandler(Listbox_product2_MouseUp);
            Listbox_product2.Leave += new EventHandler(Listbox_product2_Leave);
            Listbox_product2.Leave += new EventHandler(Textbox_end_Leave);
        }

        #region Listbox 1
        /// <summary>
        /// Product numbers from the most recent quick search in either text box, by position
        /// matching that box's list items; both lists read this one array, and each new search
        /// replaces it.
        /// </summary>
        string[] p_numbers;
        /// <summary>
        /// Listbox에서 엔터 이벤트 발생
        /// </summary>
        private void Listbox_product1_KeyUp(object sender, KeyEventArgs e)
        {
            
            try
            {
                // Enter commits the highlighted item: its name goes into the start box, and the
                // number at the same index in p_numbers becomes start__num. The end is filled too
                // if still empty, and focus moves to the end box. Up on the first item hands focus
                // back to the start box with its text selected.
                if (Listbox_product1.SelectedIndex != -1)//리스트 아이템 선택시
                {
                    if (e.KeyCode == Keys.Return)
                    {//리스트 아이템에서 Enter
                        Textbox_start.Text = Listbox_product1.SelectedItem.ToString();
                        start__num = p_numbers[Listbox_product1.SelectedIndex];
                        if (end__num == "")
                        {
                            Textbox_end.Text = Listbox_product1.SelectedItem.ToString();
                            end__num = p_numbers[Listbox_product1.SelectedIndex];
                        }
                        Listbox_product1.Visible = false;

                        Textbox_end.Focus();
                    }
                    else if (e.KeyCode == Keys.Up && Listbox_product1.SelectedItem == Listbox_product1.Items[0])
                    {
                        Textbox_start.Focus();
                        Textbox_start.SelectAll();
                    }
                }//리스트 아이템 선택시
                else
                {
                    // With nothing selected, any key returns focus to the text box and hides the
                    // list.
                    Textbox_start.Focus();
                    Listbox_product1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }// 리스트 아이템 엔터
        }

        //리스트 아이템변경시
        private void Listbox_product1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only previews the highlighted name in the text box; start__num changes on Enter
                // or a click, not here.
                if (Listbox_product1.SelectedIndex != -1)
                {
                    Textbox_start.Text = Listbox_product1.SelectedItem.ToString();
                    Textbox_start.SelectAll();
                }

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }//변경시
        }

        // 리스트 아이템 마우스 선택시
        private void Listbox_product1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A mouse click commits the item the same way Enter does.
                if (Listbox_product1.SelectedItem != null)
                {
                    if (Listbox_product1.Visible)
                        Listbox_product1.Visible = false;
                    Textbox_start.Text = Listbox_product1.SelectedItem.ToString();
                    start__num = p_numbers[Listbox_product1.SelectedIndex];
                    if (end__num == "")
                    {
                        Textbox_end.Text = Listbox_product1.SelectedItem.ToString();
                        end__num = p_numbers[Listbox_product1.SelectedIndex];
                    }
                    Listbox_product1.Visible = false;

                    Textbox_end.Focus();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }//선택시
        }

        /// <summary>
        /// 리스트 아이템 포커스 벗어남
        /// </summary>
        private void Listbox_product1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Keeps the list open when focus went back to its text box.
                if (!Textbox_start.Focused)
                {
                    Listbox_product1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// 상품 텍스트 박스 포커스 벗어남
        /// </summary>
        private void Textbox_start_Leave(object sender, EventArgs e)
        {
            try
            {
                // Hides the list unless the list itself has focus.
                if (!Listbox_product1.Focused && Listbox_product1.Visible)
                {
                    Listbox_product1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        // 텍스트 박스 키업 이벤트
        private void Textbox_start_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys reported as ProcessKey are being handled by the IME and are skipped here.
            if (e.KeyCode == Keys.ProcessKey) return;
            else if (e.KeyCode == Keys.Up)
            {
                // Up enters the list only when it is showing; Down below focuses the list even
                // when hidden, selecting its first item when there is one.
                if (Listbox_product1.Visible)
                {
                    Listbox_product1.Focus();
                    if (Listbox_product1.Items.Count != 0)
                        Listbox_product1.SelectedItem = Listbox_product1.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_product1.Focus();
                if (Listbox_product1.Items.Count != 0)
                    Listbox_product1.SelectedItem = Listbox_product1.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                try
                {
                    // F12 opens the multi-search dialog seeded with the current text; only an OK
                    // result updates the start, and the end if it is still empty, the same as
                    // other picks.
                    MULTISEARCH ms = new MULTISEARCH("상품", Textbox_start.Text.ToString(), Dbconn);
                    if (Listbox_product1.Visible)
                        Listbox_product1.Visible = false;

                    if (ms.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        //검색후 선택한 자료 텍스트 박스에 대입
                        Textbox_start.Text = ms.selectname;
                        start__num = ms.select_num;
                        if (end__num == "")
                        {
                            Textbox_end.Text = ms.selectname;
                            end__num = ms.select_num;
                        }
                    }
                    ms.Dispose();

                }
                catch (Exception ex) { exception(ex.ToString()); }   //예외처리

            }
            else
            {
                // Enter hides the list and moves on to the end box without changing start__num.
                if (e.KeyCode == Keys.Return)
                {//엔터 단축키
                    Listbox_product1.Visible = false;
                    Textbox_end.Focus();
                }
                else            //자료검색
                {
                    try
                    {
                        // Every other key reruns the quick search on the whole current text,
                        // clearing the old results first; blank text hides the list and drops the
                        // picked start product instead.
                        Listbox_product1.Items.Clear();

                        if (Textbox_start.Text.Trim() != "")
                        {

                            DataTable dt = new DataTable("aaa");
                            dt = Dbconn.quick_search_product(Textbox_start.Text);
                            // p_numbers is sized to the result count. For three hits it holds
                            // three numbers from column 0, while the list shows the three name
                            // values in the same order. Zero hits still show the empty list.
                            p_numbers = new string[dt.Rows.Count];

                            if (dt.Rows.Count != 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    p_numbers[i] = dt.Rows[i][0].ToString();
                                    Listbox_product1.Items.Add(dt.Rows[i]["name"]);
                                }
                            }
                            Listbox_product1.Visible = true;
                        }

                        else
                        {
                            if (Listbox_product1.Visible)
                                Listbox_product1.Visible = false;
                            // Blanking the text clears the start pick; a non-blank edit leaves
                            // start__num at its earlier value until a new pick is committed.
                            start__num = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }   //예외처리
                }
            }
        }
        #endregion
        #region Listbox 2

        /// <summary>
        /// Listbox에서 엔터 이벤트 발생
        /// </summary>
        private void Listbox_product2_KeyUp(object sender, KeyEventArgs e)
        {
            
            try
            {
                // Mirrors the start list, except that Enter sets only end__num and moves focus to
                // the run button.
                if (Listbox_product2.SelectedIndex != -1)//리스트 아이템 선택시
                {
                    if (e.KeyCode == Keys.Return)
                    {//리스트 아이템에서 Enter
                        Textbox_end.Text = Listbox_product2.SelectedItem.ToString();
                        end__num = p_numbers[Listbox_product2.SelectedIndex];
                        Listbox_product2.Visible = false;

                        Button_go.Focus();
                    }
                    else if (e.KeyCode == Keys.Up && Listbox_product2.SelectedItem == Listbox_product2.Items[0])
                    {
                        Textbox_end.Focus();
                        Textbox_end.SelectAll();
                    }
                }//리스트 아이템 선택시
                else
                {
                    Textbox_end.Focus();
                    Listbox_product2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }// 리스트 아이템 엔터
        }

        //리스트 아이템변경시
        private void Listbox_product2_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Previews the name only; end__num is set on Enter or a click.
                if (Listbox_product2.SelectedIndex != -1)
                {
                    Textbox_end.Text = Listbox_product2.SelectedItem.ToString();
                    Textbox_end.SelectAll();
                }

            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }//변경시
        }

        // 리스트 아이템 마우스 선택시
        private void Listbox_product2_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A click sets only the end of the range and moves focus to the run button.
                if (Listbox_product2.SelectedItem != null)
                {
                    if (Listbox_product2.Visible)
                        Listbox_product2.Visible = false;
                    Textbox_end.Text = Listbox_product2.SelectedItem.ToString();
                    end__num = p_numbers[Listbox_product2.SelectedIndex];
                    Listbox_product2.Visible = false;

                    Button_go.Focus();
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }//선택시
        }

        /// <summary>
        /// 리스트 아이템 포커스 벗어남
        /// </summary>
        private void Listbox_product2_Leave(object sender, EventArgs e)
        {
            try
            {
                // Stays visible only if focus returned to the end box.
                if (!Textbox_end.Focused)
                {
                    Listbox_product2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// 상품 텍스트 박스 포커스 벗어남
        /// </summary>
        private void Textbox_end_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!Listbox_product2.Focused && Listbox_product2.Visible)
                {
                    Listbox_product2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        // 텍스트 박스 키업 이벤트
        private void Textbox_end_KeyUp(object sender, KeyEventArgs e)
        {
            // Same key handling as the start box, but every pick writes only to the end of the
            // range.
            if (e.KeyCode == Keys.ProcessKey) return;
            else if (e.KeyCode == Keys.Up)
            {
                if (Listbox_product2.Visible)
                {
                    Listbox_product2.Focus();
                    if (Listbox_product2.Items.Count != 0)
                        Listbox_product2.SelectedItem = Listbox_product2.Items[0];
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                Listbox_product2.Focus();
                if (Listbox_product2.Items.Count != 0)
                    Listbox_product2.SelectedItem = Listbox_product2.Items[0];
            }
            else if (e.KeyCode == Keys.F12)
            {
                try
                {
                    // An OK result from the multi-search dialog replaces only the end pick.
                    MULTISEARCH ms = new MULTISEARCH("상품", Textbox_end.Text.ToString(), Dbconn);
                    if (Listbox_product2.Visible)
                        Listbox_product2.Visible = false;

                    if (ms.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        //검색후 선택한 자료 텍스트 박스에 대입
                        Textbox_end.Text = ms.selectname;
                        end__num = ms.select_num;
                    }
                    ms.Dispose();

                }
                catch (Exception ex) { exception(ex.ToString()); }   //예외처리

            }
            else
            {
                // Enter hides the list and keeps focus in the end box; end__num is not changed.
                if (e.KeyCode == Keys.Return)
                {//엔터 단축키
                    Listbox_product2.Visible = false;
                    Textbox_end.Focus();
                }
                else
                {//자료검색
                    try
                    {
                        Listbox_product2.Items.Clear();

                        if (Textbox_end.Text.Trim() != "")
                        {

                            DataTable dt = new DataTable("aaa");
                            dt = Dbconn.quick_search_product(Textbox_end.Text);
                            // Overwrites the shared p_numbers, so from here on it matches this
                            // list's items.
                            p_numbers = new string[dt.Rows.Count];

                            if (dt.Rows.Count != 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    p_numbers[i] = dt.Rows[i][0].ToString();
                                    Listbox_product2.Items.Add(dt.Rows[i]["name"]);
                                }
                            }
                            Listbox_product2.Visible = true;
                        }

                        else
                        {
                            if (Listbox_product2.Visible)
                                Listbox_product2.Visible = false;
                            // Blank text clears the end pick.
                            end__num = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }   //예외처리
                }
            }
        }
        #endregion
        #endregion

        #region formatexception
        /// <summary>
        /// Appends one entry to err.log in the startup folder. The whole file is read back as an
        /// XML DataSet, and the log table and list column are created if missing. A row with the
        /// current time, a line break and the message is added, and the full set is written out
        /// again. Any failure while logging is swallowed, so callers in catch blocks never see a
        /// second exception.
        /// </summary>
        private void exception(string ee)
        {
            //예외처리
            try
            {
                System.Data.DataSet table = new System.Data.DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    table.ReadXml(Application.StartupPath + "\\err.log");
                if (!table.Tables.Contains("log"))
                    table.Tables.Add("log");
                if (!table.Tables["log"].Columns.Contains("list"))
                    table.Tables["log"].Columns.Add("list");
                System.Data.DataRow row = table.Tables["log"].NewRow();
                row["list"] = DateTime.Now.ToString() + "\n" + ee.ToString();
                table.Tables["log"].Rows.Add(row);
                table.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch { }
        }
        #endregion

        #region 이벤트별 안내
        /// <summary>
        /// Leave handler for the start box, wired in InitializeComponent; it applies the same hide
        /// rule as Textbox_start_Leave.
        /// </summary>
        private void Textbox_start_Leave_1(object sender, EventArgs e)
        {
            if (!Listbox_product1.Focused && Listbox_product1.Visible)
            {
                this.Listbox_product1.Visible = false;
            }
        }

        /// <summary>
        /// Leave handler for the end box, wired in InitializeComponent, with the same hide rule as
        /// Textbox_end_Leave.
        /// </summary>
        private void Textbox_end_Leave_1(object sender, EventArgs e)
        {
            if (!Listbox_product2.Focused && Listbox_product2.Visible)
            {
                this.Listbox_product2.Visible = false;
            }
        }
        #endregion
    }
}
