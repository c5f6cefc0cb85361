/*
 * A dialog for entering or editing a theme category code and name, saved through the shared DBCONN
 * object. As the code box changes, it looks up existing codes that start with the typed text. It
 * lists a status line plus suggested next codes, built by adding one to each numeric suffix.
 * Saving calls Db_tema_input with the stored key and then either closes the dialog or clears it
 * for another entry. The field form_exit tracks unsaved typing so that closing can ask for
 * confirmation, and every caught exception is appended to err.log.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace selvalin {
    public class INPUTTEMA : DevExpress.XtraEditors.XtraForm {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.ListBox listb;

        private DevExpress.XtraEditors.TextEdit Textbox_cname;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.TextEdit Textbox_t_num;

        private DBCONN Dbconn;
        /// <summary>
        /// Key passed to Db_tema_input; update_setting sets it to the row being edited, and the
        /// constructor and clear reset it to 0.
        /// </summary>
        private long number;
        /// <summary>
        /// While true, INPUTTEMA_Closing asks no question; keypresses in either text box set it
        /// false, and only a successful Button_input_Click sets it back to true.
        /// </summary>
        private bool form_exit = true;

        /// <summary>
        /// _num and name are filled only after a successful save in Button_input_Click, for the
        /// caller to read once the dialog has closed.
        /// </summary>
        public string _num;
        public string name;
        public bool result;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_addinput;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Dbconn must be assigned before the handlers run, since TextChanged and the save buttons
        /// use it; exceptions in the setup after InitializeComponent go to the error log instead of
        /// being thrown.
        /// </summary>
        public INPUTTEMA(DBCONN Dbconn) {
            result = false;
            try {
                this.Dbconn = Dbconn;
            } catch {
                MessageBox.Show("데이터베이스와 연결하지 못하였습니다.");
            }
            InitializeComponent();
            try {
                Textbox_t_num.Focus();
                style(this);
                listb.Hide();
                number = 0;
                _num = "";
                name = "";

                Textbox_t_num.Focus();
                Dbconn.dbConnectionCheck(false);
            } catch (Exception ee) {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Walks the whole control tree depth-first; controls that are WinForms Button or Label get
        /// system flat style, and every control except a GroupControl gets black text.
        /// </summary>
        private void style(Control parent) {
            try {
                foreach (Control child in parent.Controls) {
                    Button b = child as Button;
                    GroupControl gc = child as GroupControl;
                    Label l = child as Label;

                    if (b != null) {
                        b.FlatStyle = FlatStyle.System;
                    } else if (l != null) {
                        l.FlatStyle = FlatStyle.System;
                    }
                    if (gc == null)
                    {
                        child.ForeColor = Color.Black;
                    }
                    
                    style(child);
                }
            }
            catch(Exception exception)
            {
                this.exception(exception.ToString());
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.listb = new System.Windows.Forms.ListBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_t_num = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_cname = new DevExpress.XtraEditors.TextEdit();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_addinput = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_t_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cname.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.Textbox_t_num);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.Textbox_cname);
            this.groupControl1.Controls.Add(this.Label_option);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 104);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "테마분류입력";
            // 
            // listb
            // 
            this.listb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listb.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.listb.Font = new System.Drawing.Font("굴림", 9F);
            this.listb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.listb.ItemHeight = 12;
            this.listb.Location = new System.Drawing.Point(89, 37);
            this.listb.Name = "listb";
            this.listb.Size = new System.Drawing.Size(152, 26);
            this.listb.TabIndex = 7;
            this.listb.Visible = false;
            this.listb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listb_KeyPress);
            this.listb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listb_MouseUp);
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(6, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "테마분류명:";
            // 
            // Textbox_t_num
            // 
            this.Textbox_t_num.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_t_num.Location = new System.Drawing.Point(89, 20);
            this.Textbox_t_num.Name = "Textbox_t_num";
            this.Textbox_t_num.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_t_num.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_t_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_t_num.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_t_num.Properties.MaxLength = 12;
            this.Textbox_t_num.Size = new System.Drawing.Size(152, 18);
            this.Textbox_t_num.TabIndex = 0;
            this.Textbox_t_num.TextChanged += new System.EventHandler(this.Textbox_t_num_TextChanged);
            this.Textbox_t_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_t_num_KeyDown);
            this.Textbox_t_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_t_num_KeyPress);
            this.Textbox_t_num.Leave += new System.EventHandler(this.Textbox_t_num_Leave);
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "테마분류코드:";
            // 
            // Textbox_cname
            // 
            this.Textbox_cname.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_cname.Location = new System.Drawing.Point(89, 42);
            this.Textbox_cname.Name = "Textbox_cname";
            this.Textbox_cname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_cname.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_cname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_cname.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_cname.Properties.MaxLength = 30;
            this.Textbox_cname.Size = new System.Drawing.Size(152, 18);
            this.Textbox_cname.TabIndex = 1;
            this.Textbox_cname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_cname_KeyPress);
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Location = new System.Drawing.Point(6, 80);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(256, 12);
            this.Label_option.TabIndex = 3;
            this.Label_option.Text = "상품정보에 들어갈 테마분류정보를 등록합니다.";
            // 
            // Button_input
            // 
            this.Button_input.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(39, 128);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 25);
            this.Button_input.TabIndex = 2;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_addinput
            // 
            this.Button_addinput.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_addinput.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_addinput.Appearance.Options.UseFont = true;
            this.Button_addinput.Appearance.Options.UseForeColor = true;
            this.Button_addinput.Location = new System.Drawing.Point(120, 128);
            this.Button_addinput.Name = "Button_addinput";
            this.Button_addinput.Size = new System.Drawing.Size(75, 25);
            this.Button_addinput.TabIndex = 3;
            this.Button_addinput.Text = "저장후추가";
            this.Button_addinput.Click += new System.EventHandler(this.Button_addinput_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(201, 128);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 25);
            this.Button_clear.TabIndex = 4;
            this.Button_clear.Text = "취 소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // INPUTTEMA
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(284, 160);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.Button_addinput);
            this.Controls.Add(this.Button_input);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTTEMA";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "테마분류입력";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTTEMA_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTTEMA_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_t_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cname.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region 메소드 -주요

        /// <summary>
        /// Rebuilds the suggestion list on each edit: item 0 is a status line, followed by one
        /// candidate per looked-up code whose remainder after the typed text is numeric. For
        /// example, typing "AB" with rows "AB", "AB009" and "ABX1" marks item 0 as existing because
        /// of the case-insensitive match, adds "AB010", and skips "ABX1".
        /// </summary>
        private void Textbox_t_num_TextChanged(object sender, System.EventArgs e) {
            int n; int cc; string t;
            listb.Items.Clear();
            listb.Hide();
            listb.Height = 20;

            // A blank box leaves the list empty and hidden, which also blocks both save buttons.
            if (Textbox_t_num.Text.Trim() != "") {
                try {
                    listb.Items.Insert(0, "(입력할 수 있는 코드입니다.)");
                    DataTable Dt = Dbconn.Db_load_num(Textbox_t_num.Text.Trim(), "Tcategory", "tcode");
                    if (Dt.Rows.Count != 0) {
                        // Height 50 shows the status line plus a couple of suggestions; with no
                        // matching rows it stays at 20, showing only the status line.
                        listb.Height = 50;
                        for (int i = 0; i < Dt.Rows.Count; i++) {
                            if (Textbox_t_num.Text.ToLower() == Dt.Rows[i][0].ToString().ToLower()) {
                                listb.Items[0] = "(존재하는 코드입니다.)";
                            } else {
                                if (Check_int(Dt.Rows[i][0].ToString().Substring(Textbox_t_num.Text.Length))) {
                                    n = Dt.Rows[i][0].ToString().Substring(Textbox_t_num.Text.Length).Length;
                                    cc = System.Convert.ToInt32(Dt.Rows[i][0].ToString().Substring(Textbox_t_num.Text.Length)) + 1;
                                    t = cc.ToString();
                                    cc = t.Length;
                                    // Left-pads with zeros to keep the suffix width: "09" becomes
                                    // 10 and then "10", while "99" becomes "100", which is longer
                                    // than n, so no padding is added.
                                    for (int j = 0; j < (n - cc); j++) {
                                        t = "0" + t;
                                    }
                                    listb.Items.Add(Textbox_t_num.Text + t);
                                }
                            }
                        }
                    }
                } catch (Exception error) {
                    exception(error.ToString());
                }
                listb.Show();
            }
        }

        //저장버튼
        private void Button_input_Click(object sender, System.EventArgs e) {
            try {
                // The list count acts as the check that TextChanged has run on a non-blank code,
                // because it then holds at least the status line.
                if (Textbox_t_num.Text.Trim() != "" && Textbox_cname.Text.Trim() != "" && listb.Items.Count != 0) {
                    if (Dbconn.Db_tema_input(Textbox_t_num.Text, Textbox_cname.Text, number)) {
                        DialogResult = DialogResult.OK;
                        _num = Textbox_t_num.Text;
                        name = Textbox_cname.Text;
                        // Setting form_exit before Close keeps INPUTTEMA_Closing from asking about
                        // unsaved data.
                        form_exit = true;
                        Close();
                    } else {
                        result = false;
                    }
                }
            } catch (Exception error) {
                exception(error.ToString());
            }
        }

        /// <summary>
        /// Returns true for an empty string; Char.IsNumber accepts any Unicode numeric character,
        /// so a true result does not guarantee Convert.ToInt32 will succeed.
        /// </summary>
        private bool Check_int(string str) {
            try {
                for (int i = 0; i < str.Length; i++) {
                    if (!Char.IsNumber(str, i))
                    {
                        return false;
                    }
                }
            } catch (Exception error) {
                exception(error.ToString());
            }
            return true;
        }

        /// <summary>
        /// 테마분류코드에 영문전용
        /// </summary>
        private void Textbox_t_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Every key down forces the Latin input mode back on; the Down arrow moves focus into
            // the suggestion list.
            if ((sender as TextEdit).ImeMode != ImeMode.Alpha) {
                (sender as TextEdit).ImeMode = ImeMode.Alpha;
            }
            if (e.KeyCode == Keys.Down) {
                listb.Focus();
            }
        }

        //forcus가 떠나면 listbox
        private void Textbox_t_num_Leave(object sender, System.EventArgs e) {
            // The list stays visible only if focus moved into it, such as after the Down arrow.
            if (!listb.Focused) {
                listb.Hide();
            }
        }

        /// <summary>
        /// Loads an existing row for editing before the dialog is shown. Setting Textbox_t_num.Text
        /// fires TextChanged, which fills and shows the list, so the list is hidden again
        /// afterwards while its items still satisfy the save check.
        /// </summary>
        public void update_setting(long keyindex) {
            try {
                number = keyindex;
                DataTable temp = Dbconn.Db_basic_tema(keyindex);
                if (temp.Rows.Count != 0) {
                    Textbox_cname.Text = temp.Rows[0]["tname"].ToString();
                    Textbox_t_num.Text = temp.Rows[0]["tcode"].ToString();
                }
                listb.Visible = false;
            } catch (Exception error) {
                exception(error.ToString());
            }
        }

        private void listb_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                // Index 0 is the status line and is not a code, so choosing it returns focus to
                // the code box instead of copying the item.
                if (listb.SelectedIndex != 0) {
                    this.Textbox_t_num.Text = listb.SelectedItem.ToString();
                    this.Textbox_cname.Focus();
                } else {
                    this.Textbox_t_num.Focus();
                }
            } catch (Exception error) {
                exception(error.ToString());
            }
        }

        //테마명
        private void Textbox_cname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Any keypress marks the entry as unsaved; Enter (13) moves focus to the save button
            // rather than saving directly.
            form_exit = false;
            if (e.KeyChar == 13) {
                this.Button_input.Focus();
            }
        }
        #endregion

        #region 메소드 -부가적인 상황, 전역적인 부분들
        /// <summary>
        /// KeyPreview is on, so keys from child controls reach this handler: F1 opens the help
        /// file, Esc closes, Ctrl+S saves, and Ctrl+N saves and adds another.
        /// </summary>
        private void INPUTTEMA_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.F1) {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            } else if (e.KeyCode == Keys.Escape) {
                Close();
            }
            if (e.Control) {
                if (e.KeyCode == Keys.S) {
                    Button_input_Click(sender, e);
                } else if (e.KeyCode == Keys.N) {
                    Button_addinput_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// 중간에 X버튼으로 창을 닫으려고 시도할 때.
        /// </summary>
        private void INPUTTEMA_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // The confirmation appears only when Dbconn.message is false and there has been typing
            // since the last successful close-save; any answer other than Yes cancels the close.
            if ((Dbconn.message == false) && (!form_exit)) {
                if (System.Windows.Forms.MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) {
                    e.Cancel = true;
                }
            }
        }


        #endregion
        #region 메소드 -기타 이벤트
        //테마코드
        private void Textbox_t_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Marks the entry unsaved; Enter moves focus to the name box.
            form_exit = false;
            if (e.KeyChar == 13) {
                Textbox_cname.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Uses the same checks and insert as Button_input_Click, but on success clears the fields
        /// and keeps the dialog open; form_exit stays false, so a later close still asks for
        /// confirmation.
        /// </summary>
        private void Button_addinput_Click(object sender, System.EventArgs e) {
            try {
                if ((Textbox_t_num.Text.Trim() != "") && (Textbox_cname.Text.Trim() != "") && (listb.Items.Count != 0)) {
                    if (Dbconn.Db_tema_input(Textbox_t_num.Text, Textbox_cname.Text, number)) {
                        clear();
                    } else {
                        result = false;
                    }
                }
            } catch (Exception e_r) {
                exception(e_r.ToString());
            }
        }

        /// <summary>
        /// Only closes; INPUTTEMA_Closing may still ask for confirmation.
        /// </summary>
        private void Button_clear_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void clear() {
            try {
                // 0 marks a new entry for Db_tema_input, as in the constructor.
                number = 0;
                Textbox_cname.Text = "";
                Textbox_t_num.Text = "";
                listb.Visible = false;
            } catch (Exception error) {
                exception(error.ToString());
            }
        }

        /// <summary>
        /// Reads err.log as an XML DataSet if it exists, creates the "log" table and "list" column
        /// when missing, adds a timestamped row and rewrites the whole file. Any failure is
        /// swallowed, so logging never raises an error into a handler.
        /// </summary>
        private void exception(string ee) {
            try {
                DataSet Danger = new DataSet();
                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists) {
                    Danger.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!Danger.Tables.Contains("log")) {
                    Danger.Tables.Add("log");
                }
                if (!Danger.Tables["log"].Columns.Contains("list")) {
                    Danger.Tables["log"].Columns.Add("list");
                }
                DataRow DR = Danger.Tables["log"].NewRow();
                DR["list"] = DateTime.Now.ToString() + "\n" + ee;
                Danger.Tables["log"].Rows.Add(DR);
                Danger.WriteXml(Application.StartupPath + "\\err.log");
            } catch {

            }
        }

        /// <summary>
        /// A click on a suggestion (index above 0) copies it into the code box; any click,
        /// including on the status line, hides the list and moves focus to the name box.
        /// </summary>
        private void listb_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (listb.SelectedIndex > 0) {
                this.Textbox_t_num.Text = listb.SelectedItem.ToString();
                listb.Visible = false;
                this.Textbox_cname.Focus();
            } else {
                listb.Visible = false;
                this.Textbox_cname.Focus();
            }
        }

    }
}
