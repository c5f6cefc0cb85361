/*
 * Runs a fixed-size dialog for entering or editing a department record (a code, a name and a
 * free-text duty description), saved through Dbconn.Db_upart_input. Typing in the code box queries
 * Dbconn.Db_load_num and fills a pop-up list that flags an exact match and suggests next codes by
 * incrementing the numeric suffixes of existing ones. The num and _num fields hold the edit
 * target: num is -1 for a new entry, and update_fill, called by the owner after construction,
 * loads a stored record into the boxes. form_exit tracks unsaved typing so the closing handler can
 * ask before discarding it, and handlers send caught exceptions to an XML error log.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;

namespace selvalin
{
    public class INPUTUPART : DevExpress.XtraEditors.XtraForm
    {
        private DBCONN Dbconn;
        /// <summary>
        /// Record number passed to Db_upart_input; -1 from the constructor and clear(), otherwise
        /// the value given to update_fill.
        /// </summary>
        private int num;
        /// <summary>
        /// Code of the record loaded by update_fill, passed alongside the edited code on save;
        /// clear() does not reset it.
        /// </summary>
        private String _num;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.TextEdit Textbox_part_num;
        private DevExpress.XtraEditors.TextEdit Textbox_partname;
        /// <summary>
        /// Suggestion pop-up laid over the name box, rebuilt on every change of the code text; item
        /// 0 is always a status line, not a code.
        /// </summary>
        private ListBox listb;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_conadd;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
       
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraEditors.MemoEdit Textbox_content;
        /// <summary>
        /// True when closing need not ask for confirmation; set false by any non-Enter key in the
        /// three input boxes and back to true after a save or update_fill.
        /// </summary>
        private Boolean form_exit = true;

        public INPUTUPART(DBCONN Dbconn)
        {
            
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            try
            {
                // Runs after InitializeComponent because it walks the control tree that call
                // builds.
                style(this);
                num = -1;
                this.Dbconn = Dbconn;
                Dbconn.dbConnectionCheck(false);
                Textbox_part_num.Focus();

            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Recurses through every child, group boxes included, giving WinForms buttons and labels
        /// system flat style and setting the fore colour to black on every control except
        /// DevExpress group controls.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control child in parent.Controls)
                {
                    Button child_button = child as Button;
                    DevExpress.XtraEditors.GroupControl child_group = child as DevExpress.XtraEditors.GroupControl;
                    Label child_label = child as Label;


                    if (child_button != null)
                    {
                        child_button.FlatStyle = FlatStyle.System;
                    }
                    else if (child_label != null)
                    {
                        child_label.FlatStyle = FlatStyle.System;
                    }

                    if (child_group == null) { child.ForeColor = Color.Black; }

                    style(child);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The code box is limited to 12 characters and the name box to 20. The
        /// list starts hidden, and KeyPreview lets INPUTUPART_KeyUp see keys typed in child
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_part_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_partname = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.listb = new System.Windows.Forms.ListBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Textbox_content = new DevExpress.XtraEditors.MemoEdit();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_part_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_partname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_content.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "부서코드:";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(6, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "부서명:";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label3.Location = new System.Drawing.Point(6, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "담당업무:";
            // 
            // Textbox_part_num
            // 
            this.Textbox_part_num.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_part_num.Location = new System.Drawing.Point(69, 20);
            this.Textbox_part_num.Name = "Textbox_part_num";
            this.Textbox_part_num.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_part_num.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_part_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_part_num.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_part_num.Properties.MaxLength = 12;
            this.Textbox_part_num.Size = new System.Drawing.Size(140, 18);
            this.Textbox_part_num.TabIndex = 0;
            this.Textbox_part_num.TextChanged += new System.EventHandler(this.Textbox_part_num_TextChanged);
            this.Textbox_part_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_part_num_KeyDown);
            this.Textbox_part_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_part_num_KeyPress);
            this.Textbox_part_num.Leave += new System.EventHandler(this.Textbox_part_num_Leave);
            // 
            // Textbox_partname
            // 
            this.Textbox_partname.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_partname.Location = new System.Drawing.Point(69, 42);
            this.Textbox_partname.Name = "Textbox_partname";
            this.Textbox_partname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_partname.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_partname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_partname.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_partname.Properties.MaxLength = 20;
            this.Textbox_partname.Size = new System.Drawing.Size(140, 18);
            this.Textbox_partname.TabIndex = 1;
            this.Textbox_partname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_partname_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(135, 205);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 25);
            this.Button_input.TabIndex = 3;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // listb
            // 
            this.listb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listb.Font = new System.Drawing.Font("굴림", 9F);
            this.listb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.listb.ItemHeight = 12;
            this.listb.Location = new System.Drawing.Point(69, 37);
            this.listb.Name = "listb";
            this.listb.Size = new System.Drawing.Size(140, 26);
            this.listb.TabIndex = 7;
            this.listb.Visible = false;
            this.listb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listb_KeyPress);
            this.listb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listb_MouseUp);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.listb);
            this.groupControl1.Controls.Add(this.Textbox_content);
            this.groupControl1.Controls.Add(this.Textbox_part_num);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.Textbox_partname);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.Label_option);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(283, 181);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "부서정보등록";
            // 
            // Textbox_content
            // 
            this.Textbox_content.Location = new System.Drawing.Point(69, 64);
            this.Textbox_content.Name = "Textbox_content";
            this.Textbox_content.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_content.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_content.Properties.Appearance.Options.UseFont = true;
            this.Textbox_content.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_content.Size = new System.Drawing.Size(208, 73);
            this.Textbox_content.TabIndex = 8;
            this.Textbox_content.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_content_KeyPress);
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_option.Location = new System.Drawing.Point(6, 157);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(168, 12);
            this.Label_option.TabIndex = 5;
            this.Label_option.Text = "새로운 부서정보를 등록합니다.";
            // 
            // Button_conadd
            // 
            this.Button_conadd.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_conadd.Appearance.Options.UseFont = true;
            this.Button_conadd.Appearance.Options.UseForeColor = true;
            this.Button_conadd.Location = new System.Drawing.Point(54, 205);
            this.Button_conadd.Name = "Button_conadd";
            this.Button_conadd.Size = new System.Drawing.Size(75, 25);
            this.Button_conadd.TabIndex = 3;
            this.Button_conadd.Text = "저장후추가";
            this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(216, 205);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 25);
            this.Button_clear.TabIndex = 4;
            this.Button_clear.Text = "취 소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // INPUTUPART
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(299, 237);
            this.Controls.Add(this.Button_conadd);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.Button_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTUPART";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "부서정보 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTUPART_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTUPART_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_part_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_partname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_content.Properties)).EndInit();
            this.ResumeLayout(false);

        }




        #endregion

        /// <summary>
        /// Returns true for an empty string because the loop never runs.
        /// </summary>
        private Boolean Check_int(string str)
        {
            try
            {
                for (int aa = 0; aa < str.Length; aa++)
                {
                    if (!Char.IsNumber(str, aa))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            return true;
        }

        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                // Code and name must both be non-blank after trimming; the description may be
                // empty.
                if (Textbox_part_num.Text.Trim() != "" && Textbox_partname.Text.Trim() != "")
                {
                    if (Dbconn.Db_upart_input(Textbox_part_num.Text, Textbox_partname.Text, Textbox_content.Text, num, _num))
                    {
                        DialogResult = DialogResult.OK;
                        // Set before Close so INPUTUPART_Closing does not ask to discard input
                        // that has just been saved; if the save returns false the dialog simply
                        // stays open.
                        form_exit = true;
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show("입력값을 다시 한번 확인해주십시요.");
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Textbox_part_num_Leave(object sender, EventArgs e)
        {
            // Clicking or arrowing into the list must not hide it, so the list is hidden only when
            // focus went somewhere else.
            if (!listb.Focused)
            {
                listb.Hide();
            }
        }

        private void listb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (listb.SelectedIndex != 0)
                {
                    // Assigning Text raises Textbox_part_num_TextChanged, which rebuilds the list
                    // for the chosen code.
                    Textbox_part_num.Text = listb.SelectedItem.ToString();
                    Textbox_partname.Focus();
                    listb.Focus();
                }
                else
                {
                    Textbox_part_num.Focus();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Textbox_part_num_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key press forces the code box back to alphanumeric input, since codes are typed
            // in Latin characters while the name box starts in Hangul mode.
            if (((DevExpress.XtraEditors.TextEdit)sender).ImeMode != ImeMode.Alpha)
            {
                ((DevExpress.XtraEditors.TextEdit)sender).ImeMode = ImeMode.Alpha;
            }
            if (e.KeyCode == Keys.Down)
            {
                listb.Focus();
            }
        }

        private void Textbox_part_num_TextChanged(object sender, EventArgs e)
        {
            int nlen = 0;
            int value = 0;
            String temp;
            // Every edit starts from an empty, hidden, short list; it grows to 50 only when the
            // lookup returns rows.
            listb.Items.Clear();
            listb.Hide();
            listb.Height = 20;
            if (Textbox_part_num.Text.Trim() != "")
            {
                try
                {
                    listb.Items.Insert(0, "(입력가능한 코드입니다.)");
                    DataTable Dt = Dbconn.Db_load_num(Textbox_part_num.Text.Trim(), "Part", "part_code");
                    if (Dt.Rows.Count != 0)
                    {
                        listb.Height = 50;
                        for (int i = 0; i < Dt.Rows.Count; i++)
                        {
                            // An exact match, ignoring case, turns the status line into the
                            // already-exists message instead of adding a suggestion.
                            if (Textbox_part_num.Text.ToLower() == Dt.Rows[i][0].ToString().ToLower())
                            {
                                listb.Items[0] = "(존재하는 코드입니다.)";
                            }
                            else if (Check_int(Dt.Rows[i][0].ToString().Substring(Textbox_part_num.Text.Length)))
                            {
                                nlen = Dt.Rows[i][0].ToString().Substring(Textbox_part_num.Text.Length).Length;
                                value = (Convert.ToInt32(Dt.Rows[i][0].ToString().Substring(Textbox_part_num.Text.Length)) + 1);
                                temp = value.ToString();
                                value = temp.Length;
                                for (int j = 0; j < (nlen - value); j++)
                                {
                                    temp = "0" + temp;
                                }
                                listb.Items.Add(Textbox_part_num.Text + temp);
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                // Shown even when the lookup threw, so the status line is always visible for
                // non-blank input.
                listb.Show();
            }
        }

        /// <summary>
        /// Switches the dialog to edit mode: Db_upart_load's three strings fill code, name and
        /// description in that order. Setting the code text fills the list, so it is hidden again
        /// afterwards.
        /// </summary>
        public void update_fill(int number)
        {
            try
            {
                String[] Point = new String[3];
                num = number;
                Point = Dbconn.Db_upart_load(number);
                Textbox_part_num.Text = Point[0];
                _num = Point[0];
                Textbox_partname.Text = Point[1];
                Textbox_content.Text = Point[2];
                listb.Visible = false;
                form_exit = true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Textbox_partname_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus down the form (name, then description, then the save-and-add
            // button), while any other key marks the form as changed.
            if (e.KeyChar == '\r')
            {
                Textbox_content.Focus();
            }
            else
            {
                form_exit = false;
            }
        }

        private void Textbox_content_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Button_conadd.Focus();
            }
            else
            {
                form_exit = false;
            }
        }

        private void INPUTUPART_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes through INPUTUPART_Closing, so unsaved input still triggers the
            // prompt; F1 opens the help file next to the executable at its keyword index.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            // Ctrl+S and Ctrl+N run the same handlers as the save and save-and-add buttons.
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_input_Click(sender, e);
                }
                else if (e.KeyCode == Keys.N)
                {
                    Button_conadd_Click(sender, e);
                }
            }
        }

        private void INPUTUPART_Closing(object sender, FormClosingEventArgs e)
        {
            // Asks only when Dbconn.message is false and there is unsaved typing; any answer other
            // than Yes cancels the close.
            if (!Dbconn.message && !form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void Textbox_part_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_partname.Focus();
            }
            else
            {
                form_exit = false;
            }
        }

       

        private void Button_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (Textbox_part_num.Text.Trim() != "" && Textbox_partname.Text.Trim() != "")
                {
                    if (Dbconn.Db_upart_input(Textbox_part_num.Text, Textbox_partname.Text, Textbox_content.Text, num, _num))
                    {
                        // The owner's list shows the saved department; the dialog stays open in
                        // new-entry mode for the next one.
                        if (this.Owner is INPUTBASIC)
                        {
                            ((INPUTBASIC)this.Owner).Button_search_Click(sender, e);
                        }
                        // clear() returns the form to new-entry mode before form_exit is reset, so
                        // the emptied boxes count as unchanged.
                        clear();
                        form_exit = true;
                    }
                }
                else
                {
                    MessageBox.Show("입력값을 다시 한번 확인해주십시요.");
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void clear()
        {
            // Restores the constructor's -1, so the next save is passed as a new entry.
            num = -1;
            Textbox_part_num.Text = "";
            Textbox_partname.Text = "";
            Textbox_content.Text = "";
            Textbox_part_num.Focus();
        }
        private void Button_clear_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Appends one row to the err.log DataSet in the startup folder, holding the current time,
        /// a newline and the given text. The existing file is read first and then rewritten whole,
        /// with the log table and list column created on first use. Any failure is swallowed, so
        /// logging never throws back into a handler.
        /// </summary>
        private void exception(String ee)
        {
            try
            {
                DataSet dd = new DataSet();
                if ((new FileInfo(Application.StartupPath + "\\err.log")).Exists)
                {
                    dd.ReadXml(Application.StartupPath + "\\err.log");
                }

                if (!dd.Tables.Contains("log")) dd.Tables.Add("log");
                if (!dd.Tables["log"].Columns.Contains("list")) dd.Tables["log"].Columns.Add("list");
                DataRow dr = dd.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                dd.Tables["log"].Rows.Add(dr);
                dd.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
            }
        }

        private void listb_MouseUp(object sender, MouseEventArgs e)
        {
            // Clicking the status line (index 0) or empty space only closes the list. A suggestion
            // is copied in first, and the list is hidden afterwards because that copy's
            // TextChanged shows it again.
            if (listb.SelectedIndex > 0)
            {
                Textbox_part_num.Text = listb.SelectedItem.ToString();
                listb.Visible = false;
                Textbox_partname.Focus();
            }
            else
            {
                listb.Visible = false;
                Textbox_partname.Focus();
            }
        }
    }
}
