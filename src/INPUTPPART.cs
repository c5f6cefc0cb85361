/*
 * Shows a dialog for entering or editing a product category code and name, and saves it through
 * DBCONN. Each change to the code box queries codes starting with the typed text, and a list under
 * the box reports whether that exact code exists and suggests the next free code for each numeric
 * suffix found. The save buttons pass the code, the name and the key in number to Db_ppart_input.
 * Save closes the dialog with a DialogResult, while save-and-add refreshes an INPUTBASIC owner and
 * clears the fields. The form_exit flag records unsaved typing so closing can ask for
 * confirmation, and errors are appended to err.log beside the executable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    public class INPUTPPART : DevExpress.XtraEditors.XtraForm
    {
        private DBCONN Dbconn; // 데이터베이스 클래스 연결
        public string _num; // 정상적인 단위코드 저장
        public string name; // 정상적인 단위명 저장
        /// <summary>
        /// Becomes true after any successful save in this dialog, including save-and-add, and
        /// decides whether the cancel button closes with OK or Cancel.
        /// </summary>
        public bool result; // 데이터 저장결과

        /// <summary>
        /// Key passed to Db_ppart_input; it is 0 after construction and clear(), and update_setting
        /// sets it to the key of the loaded record.
        /// </summary>
        private long number; // 저장시 판단
        private LabelControl label1;
        private LabelControl label2;
        private SimpleButton Button_input;
        private TextEdit Textbox_c_num;
        private TextEdit Textbox_cname;
        private ListBox listb;
        private GroupControl groupControl1;
        private LabelControl Label_option;
        private SimpleButton Button_addinput;
        private SimpleButton Button_clear;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set false by any key typed into either text box and set back to true only by a
        /// successful Button_input save; while false, closing asks for confirmation.
        /// </summary>
        private bool form_exit = true;

        public INPUTPPART(DBCONN Dbconn)
        {
            this.InitializeComponent();
            this.result = false;
            try
            {
                this.Dbconn = Dbconn;
            }
            catch
            {
                MessageBox.Show("데이터베이스와 연결하지 못하였습니다.");
            }

            try
            {
                // Restyles the whole control tree once, after InitializeComponent has built it.
                style(this);


                listb.Hide();
                Textbox_c_num.Focus();

                number = 0;

                this._num = "";
                this.name = "";

                Textbox_c_num.Focus();

                Dbconn.dbConnectionCheck(false);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Walks the control tree recursively, so controls inside groupControl1 are reached too.
        /// Only controls that are WinForms Button or Label get the System flat style, and every
        /// control that is not a GroupControl gets a black fore colour.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control c in parent.Controls)
                {
                    Button p1 = c as Button;
                    DevExpress.XtraEditors.GroupControl p2 = c as DevExpress.XtraEditors.GroupControl;
                    Label p3 = c as Label;

                    if(p1 != null)
                    {
                        p1.FlatStyle = FlatStyle.System;
                    }
                    else if(p3 != null)
                    {
                        p3.FlatStyle = FlatStyle.System;
                    }

                    if(p2 == null)
                    {
                        c.ForeColor = Color.Black;
                    }

                    style(c);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary> 
        /// 사용되는 모든 리소스를 정리합니다.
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_c_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_cname = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.listb = new System.Windows.Forms.ListBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_addinput = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_c_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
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
            this.label1.Size = new System.Drawing.Size(90, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "상품분류코드:";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(6, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "상품분류명:";
            // 
            // Textbox_c_num
            // 
            this.Textbox_c_num.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_c_num.Location = new System.Drawing.Point(99, 20);
            this.Textbox_c_num.Name = "Textbox_c_num";
            this.Textbox_c_num.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_c_num.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_c_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_c_num.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_c_num.Properties.MaxLength = 12;
            this.Textbox_c_num.Size = new System.Drawing.Size(152, 18);
            this.Textbox_c_num.TabIndex = 0;
            this.Textbox_c_num.TextChanged += new System.EventHandler(this.Textbox_c_num_TextChanged);
            this.Textbox_c_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_c_num_KeyDown);
            this.Textbox_c_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_c_num_KeyPress);
            this.Textbox_c_num.Leave += new System.EventHandler(this.Textbox_c_num_Leave);
            // 
            // Textbox_cname
            // 
            this.Textbox_cname.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_cname.Location = new System.Drawing.Point(99, 42);
            this.Textbox_cname.Name = "Textbox_cname";
            this.Textbox_cname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_cname.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Textbox_cname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_cname.Properties.Appearance.Options.UseForeColor = true;
            this.Textbox_cname.Properties.MaxLength = 30;
            this.Textbox_cname.Size = new System.Drawing.Size(100, 18);
            this.Textbox_cname.TabIndex = 1;
            this.Textbox_cname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_cname_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(120, 128);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 25);
            this.Button_input.TabIndex = 3;
            this.Button_input.Text = "저장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // listb
            // 
            this.listb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listb.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.listb.Font = new System.Drawing.Font("굴림", 9F);
            this.listb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.listb.ItemHeight = 12;
            this.listb.Location = new System.Drawing.Point(99, 37);
            this.listb.Name = "listb";
            this.listb.Size = new System.Drawing.Size(152, 26);
            this.listb.TabIndex = 7;
            this.listb.Visible = false;
            this.listb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listb_KeyPress);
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
            this.groupControl1.Controls.Add(this.Textbox_c_num);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.Textbox_cname);
            this.groupControl1.Controls.Add(this.Label_option);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(268, 104);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "상품분류입력";
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.Label_option.Location = new System.Drawing.Point(6, 80);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(256, 12);
            this.Label_option.TabIndex = 4;
            this.Label_option.Text = "상품정보에 들어갈 상품분류정보를 등록합니다.";
            // 
            // Button_addinput
            // 
            this.Button_addinput.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_addinput.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_addinput.Appearance.Options.UseFont = true;
            this.Button_addinput.Appearance.Options.UseForeColor = true;
            this.Button_addinput.Location = new System.Drawing.Point(39, 128);
            this.Button_addinput.Name = "Button_addinput";
            this.Button_addinput.Size = new System.Drawing.Size(75, 25);
            this.Button_addinput.TabIndex = 2;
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
            this.Button_clear.Text = "취소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // INPUTPPART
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
            this.Name = "INPUTPPART";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "상품분류정보입력";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTPPART_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTPPART_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_c_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_cname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 상품분류코드입력시 단위코드 존재여부에 따라 다음코드를 생성한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_c_num_TextChanged(object sender, System.EventArgs e)
        {
            int length = 0;
            int length2 = 0;

            // The list is rebuilt from scratch on every change, so blank text leaves it empty and
            // hidden; the save buttons rely on this through their Items.Count check.
            this.listb.Items.Clear();

            this.listb.Hide();
            this.listb.Height = 20;

            if (Textbox_c_num.Text.Trim() != "")
            {
                try
                {
                    // Index 0 always holds a status line and suggestions follow it, which is why
                    // listb_KeyPress ignores index 0.
                    listb.Items.Insert(0, "(입력할 수 있는 코드입니다.)");

                    string num;
                    DataTable dt = Dbconn.Db_load_num(Textbox_c_num.Text.Trim(), "Category", "ccode");

                    if (dt.Rows.Count != 0)
                    {
                        listb.Height = 50;

                        // 같은 코드가 있으면 메시지 표시
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Case-insensitive exact match: the status line changes to say the
                            // code already exists, and no suggestion is added for that row.
                            if (Textbox_c_num.Text.ToLower() == dt.Rows[i][0].ToString().ToLower())
                            {
                                listb.Items[0] = "(존재하는 코드입니다.)";
                            }
                            else if (Check_int(dt.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length)))
                            {
                                length = dt.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length).Length;

                                length2 = System.Convert.ToInt32(dt.Rows[i][0].ToString().Substring(Textbox_c_num.Text.Length)) + 1;
                                num = length2.ToString();
                                length2 = num.Length;

                                for (int j = 0; j < (length - length2); j++)
                                {
                                    num = "0" + num;
                                }

                                listb.Items.Add(Textbox_c_num.Text + num);
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }

                // Shown even after an exception, so the status line is still visible.
                listb.Show();
            }
        }

        /// <summary>
        /// 현재문자에 영문이 들어 있는지 확인
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool Check_int(string str)
        {
            // Returns true for an empty string; char.IsNumber accepts any Unicode numeric
            // character, not only ASCII digits.
            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsNumber(str, i))
                {
                    return false;
                }
            }

            return true;
        }

        private void Textbox_c_num_Leave(object sender, System.EventArgs e)
        {
            // Keeps the list open when focus moved into it through the Down key handler.
            if (!listb.Focused)
            {
                listb.Hide();
            }
        }

        private void Textbox_c_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            TextEdit tb = (TextEdit)sender;

            // Forces alphabetic IME on every key so codes are typed in Latin letters; the name box
            // uses Hangul mode.
            if (tb.ImeMode != ImeMode.Alpha)
            {
                tb.ImeMode = ImeMode.Alpha;
            }

            if (e.KeyCode == Keys.Down)
            {
                listb.Focus();
            }
        }

        /// <summary>
        /// 선택된 단위정보를 나타낸다.
        /// </summary>
        /// <param name="keyindex"></param>
        public void update_setting(long keyindex)
        {
            // Loads an existing category by key for editing. Assigning Textbox_c_num.Text fires
            // TextChanged, which fills and shows the list with the "exists" status, so the list is
            // hidden again afterwards; number keeps the key for the later save.
            try
            {
                number = keyindex;

                DataTable dt = Dbconn.Db_basic_cate(keyindex);

                if (dt.Rows.Count != 0)
                {
                    Textbox_cname.Text = dt.Rows[0]["cname"].ToString();
                    Textbox_c_num.Text = dt.Rows[0]["ccode"].ToString();
                }

                listb.Visible = false;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void listb_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Any key in the list picks the selected suggestion; index 0 (status) or -1 (nothing
            // selected) returns focus to the code box instead.
            if (listb.SelectedIndex > 0)
            {
                Textbox_c_num.Text = listb.SelectedItem.ToString();
                Textbox_cname.Focus();
                listb.Hide();
            }
            else
            {
                Textbox_c_num.Focus();
            }
        }

        private void Textbox_cname_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            form_exit = false;
            if (e.KeyChar == '\r')
            {
                Button_input.Focus();
            }
        }

        private void INPUTPPART_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever child has focus: F1 opens the
            // help file, Esc acts as cancel, Ctrl+S saves and Ctrl+N saves and adds.
            if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + @"\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Button_clear_Click(sender, e);
            }

            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_input_Click(sender, e);
                }
                else if (e.KeyCode == Keys.N)
                {
                    Button_addinput_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// 폼을 닫을경우 수정된값 저장여부 메시지 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void INPUTPPART_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // When Dbconn.message is true the unsaved-input prompt is skipped entirely.
            if (!Dbconn.message)
            {
                if (form_exit == false && MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void Textbox_c_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            form_exit = false;
            if (e.KeyChar == '\r')
            {
                Textbox_cname.Focus();
            }
        }

        /// <summary>
        /// 폼 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_clear_Click(object sender, System.EventArgs e)
        {
            // Assigning DialogResult closes a form shown with ShowDialog; OK is returned if an
            // earlier save-and-add succeeded, so the caller still learns that data changed.
            if (result)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 데이터 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_input_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Blank code, blank name or an empty list skips saving silently and falls through
                // to the result check below, so a dialog that earlier saved with save-and-add
                // still closes with OK.
                if (Textbox_c_num.Text.Trim() != "" && Textbox_cname.Text.Trim() != "" && listb.Items.Count != 0)
                {
                    if (Dbconn.Db_ppart_input(Textbox_c_num.Text, Textbox_cname.Text, number))
                    {
                        this._num = Textbox_c_num.Text;
                        this.name = Textbox_cname.Text;
                        this.result = true;
                        this.form_exit = true;
                    }
                    else
                    {
                        // A failed save clears result even after earlier successful saves, so the
                        // dialog closes with Cancel.
                        this.result = false;
                    }
                }

                if (this.result)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// 데이터를 저장하고 다음 단위정보를 입력할 수 있도록 합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_addinput_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Textbox_c_num.Text.Trim() != "" && Textbox_cname.Text.Trim() != "" && listb.Items.Count != 0)
                {
                    if (Dbconn.Db_ppart_input(Textbox_c_num.Text, Textbox_cname.Text, number))
                    {
                        // Refreshes the owning INPUTBASIC form's search so the new category
                        // appears there.
                        if (this.Owner.Name == "INPUTBASIC")
                        {
                            ((INPUTBASIC)this.Owner).Button_search_Click(sender, e);
                        }
                        this.result = true;
                        // Clearing the code box fires TextChanged with empty text, which empties
                        // the list, so both save buttons do nothing until a new code is typed.
                        clear();
                    }
                    else
                    {
                        this.result = false;
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void clear()
        {
            try
            {
                // 0 marks a new entry for Db_ppart_input, as in the constructor.
                number = 0;
                Textbox_cname.Text = "";
                Textbox_c_num.Text = "";
                listb.Visible = false;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Reads err.log as a DataSet if it exists, makes sure the "log" table and its "list"
        /// column exist, appends a row of the current time, a newline and the message, then
        /// rewrites the whole file. Any failure is swallowed, so logging never raises an error into
        /// the calling handler.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet ds = new DataSet();

                if (new FileInfo(Application.StartupPath + @"\err.log").Exists)
                {
                    ds.ReadXml(Application.StartupPath + @"\err.log");
                }

                if (!ds.Tables.Contains("log"))
                {
                    ds.Tables.Add("log");
                }

                if (!ds.Tables["log"].Columns.Contains("list"))
                {
                    ds.Tables["log"].Columns.Add("list");
                }

                DataRow newRow = ds.Tables["log"].NewRow();
                newRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(newRow);

                ds.WriteXml(Application.StartupPath + @"\err.log");
            }
            catch
            {
            }
        }
    }
}
