/*
 * A modal dialog for editing the margin rate of one category row, in either the product-category
 * table or the theme-category table depending on the type string passed to the constructor. The
 * caller constructs it and then calls update_setting with a row key, which loads the group code,
 * category name and current margin and records that margin as the baseline. Saving validates the
 * margin as all digits and writes it through Dbconn.Db_m_cate_update. The form then either closes,
 * or refreshes the owning INPUTBASIC form's search and clears itself for another entry. The
 * closing handler compares the text box against the baseline to warn about unsaved edits, unless a
 * save has already set form_exit. Caught exceptions are appended to an XML error log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    public class INPUT_M_CATE : DevExpress.XtraEditors.XtraForm
    {
        DBCONN Dbconn;
        /// <summary>
        /// defalut is the baseline margin text for the unsaved-change check; it starts as "0", the
        /// text box's designer value, and update_setting replaces it with the loaded margin.
        /// </summary>
        string defalut = "0", type;
        /// <summary>
        /// Key of the row being edited, set by update_setting; clear() resets it to -1.
        /// </summary>
        long number;
        /// <summary>
        /// Set just before a save closes or clears the form, so INPUT_M_CATE_Closing skips the
        /// discard prompt.
        /// </summary>
        bool form_exit = false;

        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.TextEdit Textbox_margin;
        private DevExpress.XtraEditors.LabelControl Label_code;
        private DevExpress.XtraEditors.LabelControl Label_name;
        private DevExpress.XtraEditors.LabelControl Label_2;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private DevExpress.XtraEditors.SimpleButton Button_addinput;
        private selvalin.UC.ucTitleLbl ucTitleLbl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The type string selects the table for loading and saving; any value other than the two
        /// recognised ones leaves Label_option empty and makes both save buttons write nothing.
        /// </summary>
        public INPUT_M_CATE(DBCONN Dbconn,string type1)
        {
            InitializeComponent();

            try
            {
                this.Text = type1;
                type = type1;
                style(this);
                this.Dbconn = Dbconn;
                if (type == "상품분류별마진정보")
                {
                    Label_option.Text = "상품분류별 마진정보를 등록합니다.";
                }
                else if (type == "테마분류별마진정보")
                {
                    Label_option.Text = "테마분류별 마진정보를 등록합니다.";                    
                }
                Dbconn.dbConnectionCheck(false);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The margin box starts at "0" and accepts at most four characters, so at most "9999".
        /// KeyPreview is true, so INPUT_M_CATE_KeyUp receives keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_name = new DevExpress.XtraEditors.LabelControl();
            this.Label_2 = new DevExpress.XtraEditors.LabelControl();
            this.Label_code = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_margin = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            this.Button_addinput = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.ucTitleLbl1 = new selvalin.UC.ucTitleLbl();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_margin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_name
            // 
            this.Label_name.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_name.Location = new System.Drawing.Point(73, 30);
            this.Label_name.Name = "Label_name";
            this.Label_name.Size = new System.Drawing.Size(208, 18);
            this.Label_name.TabIndex = 4;
            this.Label_name.Text = "label5";
            // 
            // Label_2
            // 
            this.Label_2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Label_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_2.Location = new System.Drawing.Point(6, 33);
            this.Label_2.Name = "Label_2";
            this.Label_2.Size = new System.Drawing.Size(64, 12);
            this.Label_2.TabIndex = 3;
            this.Label_2.Text = "테마분류명:";
            // 
            // Label_code
            // 
            this.Label_code.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_code.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Label_code.Location = new System.Drawing.Point(73, 6);
            this.Label_code.Name = "Label_code";
            this.Label_code.Size = new System.Drawing.Size(208, 18);
            this.Label_code.TabIndex = 2;
            this.Label_code.Text = "label3";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "마진율:";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "그룹명:";
            // 
            // Textbox_margin
            // 
            this.Textbox_margin.EditValue = "0";
            this.Textbox_margin.Location = new System.Drawing.Point(73, 54);
            this.Textbox_margin.Name = "Textbox_margin";
            this.Textbox_margin.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_margin.Properties.Appearance.Options.UseFont = true;
            this.Textbox_margin.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_margin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_margin.Properties.MaxLength = 4;
            this.Textbox_margin.Size = new System.Drawing.Size(52, 18);
            this.Textbox_margin.TabIndex = 1;
            this.Textbox_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_margin_KeyPress);
            // 
            // Button_input
            // 
            this.Button_input.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Location = new System.Drawing.Point(8, 155);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(91, 25);
            this.Button_input.TabIndex = 4;
            this.Button_input.Text = "저 장(&S)";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Location = new System.Drawing.Point(206, 155);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(91, 25);
            this.Button_clear.TabIndex = 7;
            this.Button_clear.Text = "취 소(&Esc)";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // Button_addinput
            // 
            this.Button_addinput.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_addinput.Appearance.Options.UseFont = true;
            this.Button_addinput.Location = new System.Drawing.Point(107, 155);
            this.Button_addinput.Name = "Button_addinput";
            this.Button_addinput.Size = new System.Drawing.Size(91, 25);
            this.Button_addinput.TabIndex = 6;
            this.Button_addinput.Text = "저장후추가(&N)";
            this.Button_addinput.Click += new System.EventHandler(this.Button_addinput_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Label_option);
            this.groupControl1.Controls.Add(this.Label_name);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.Label_2);
            this.groupControl1.Controls.Add(this.Textbox_margin);
            this.groupControl1.Controls.Add(this.Label_code);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(8, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(289, 121);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "groupControl1";
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Location = new System.Drawing.Point(6, 99);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(0, 12);
            this.Label_option.TabIndex = 6;
            // 
            // ucTitleLbl1
            // 
            this.ucTitleLbl1.Appearance.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            this.ucTitleLbl1.Appearance.Options.UseBackColor = true;
            this.ucTitleLbl1.Bind_Text = "기본정보";
            this.ucTitleLbl1.Location = new System.Drawing.Point(8, 8);
            this.ucTitleLbl1.LookAndFeel.SkinName = "VS2010";
            this.ucTitleLbl1.Name = "ucTitleLbl1";
            this.ucTitleLbl1.Size = new System.Drawing.Size(60, 14);
            this.ucTitleLbl1.TabIndex = 8;
            // 
            // INPUT_M_CATE
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(305, 190);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ucTitleLbl1);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.Button_addinput);
            this.Controls.Add(this.Button_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUT_M_CATE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPUT_M_CATE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUT_M_CATE_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUT_M_CATE_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_margin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Walks every descendant control recursively. It sets FlatStyle on WinForms Button and
        /// Label instances and forces black text on every control that is not a GroupBox.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control item in parent.Controls)
                {
                    Button button = item as Button;
                    GroupBox group = item as GroupBox;
                    System.Windows.Forms.Label label = item as System.Windows.Forms.Label;

                    if (button != null)
                    {
                        button.FlatStyle = FlatStyle.System;
                    }
                    else if (label != null)
                    {
                        label.FlatStyle = FlatStyle.System;
                    }
                    if (group == null)
                    {
                        item.ForeColor = Color.Black;
                    }
                    style(item);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }            
        }

        /// <summary>
        /// Returns true only when every character satisfies Char.IsNumber. An empty string returns
        /// true, which is why both callers first test the trimmed text against "".
        /// </summary>
        private bool Check_int(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsNumber(str, i)) return false;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
            
            return true;
        }

        /// <summary>
        /// Leaves defalut unchanged; form_exit is already true when this runs from
        /// Button_addinput_Click, so the cleared box does not trigger the discard prompt.
        /// </summary>
        private void clear()
        {
            try
            {
                number = -1;
                Label_code.Text = "";
                Label_name.Text = "";
                Textbox_margin.Text = "";
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }            
        }


        /// <summary>
        /// Must run before either save button, since the update key comes from here. If no row
        /// matches, the labels keep their current text and defalut stays "0".
        /// </summary>
        public void update_setting(long keyindex)
        {
            try
            {
                System.Data.DataTable list = new System.Data.DataTable("cate");
                number = keyindex;
                if (type == "상품분류별마진정보")
                {
                    this.Label_2.Text = "상품분류명:";
                    list = Dbconn.Db_basic_m_cate(keyindex, "num");
                    
                }
                else if (type == "테마분류별마진정보")
                {
                    this.Label_2.Text = "테마분류명:";
                    list = Dbconn.Db_basic_m_tcate(keyindex, "num");
                }
                   
                // Only the first returned row is used; its "margin" text also becomes the new
                // baseline, so an untouched form closes without a prompt.
                if (list.Rows.Count != 0)
                {
                    Label_code.Text = list.Rows[0]["mg"].ToString();
                    Label_name.Text = list.Rows[0]["cate"].ToString();
                    Textbox_margin.Text = list.Rows[0]["margin"].ToString();
                    defalut = Textbox_margin.Text;
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Button_input_Click(object sender, EventArgs e)
        {
            save_data();
        }

        private void save_data()
        {
            try
            {
                // The untrimmed text is what gets written, although the trimmed text is what is
                // validated.
                if (Textbox_margin.Text.Trim() != "" && Check_int(Textbox_margin.Text.Trim()))
                {
                    if (type == "상품분류별마진정보")
                    {
                        Dbconn.Db_m_cate_update(number, Textbox_margin.Text, "Margin_cate");
                        // Setting DialogResult to OK before Close tells a ShowDialog caller that a
                        // save happened.
                        this.DialogResult = DialogResult.OK;
                        form_exit = true;
                        this.Close();
                    }
                    else if (type == "테마분류별마진정보")
                    {
                        Dbconn.Db_m_cate_update(number, Textbox_margin.Text, "Margin_tcate");
                        this.DialogResult = DialogResult.OK;
                        form_exit = true;
                        this.Close();
                    }
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Textbox_margin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus to the save button instead of saving directly.
            if (e.KeyChar == (char)13)
            {
                Button_input.Focus();
            }
        }

        private void INPUT_M_CATE_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "이지판매란");
            }
            // Checked separately from the Escape/F1 branch, so Ctrl+S and Ctrl+N reuse the button
            // handlers, with the same validation.
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    Button_input_Click(sender, e);
                }
                if (e.KeyCode == Keys.N)
                {
                    Button_addinput_Click(sender, e);
                }
            }

        }

        private void INPUT_M_CATE_Closing(object sender, FormClosingEventArgs e)
        {
            // Prompts only when Dbconn.message is false, the text differs from the baseline and no
            // save set form_exit. For example, load 15, type 20 and press Esc: the dialog appears,
            // and any answer but Yes cancels the close.
            if (!Dbconn.message && defalut != Textbox_margin.Text && !form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) e.Cancel = true;
            }
        }

        private void Button_addinput_Click(object sender, EventArgs e)
        {
            try
            {
                if (Textbox_margin.Text.Trim() != "" && Check_int(Textbox_margin.Text.Trim()))
                {
                    if (type == "상품분류별마진정보")
                    {
                        Dbconn.Db_m_cate_update(number, Textbox_margin.Text, "Margin_cate");
                    }
                    else if (type == "테마분류별마진정보")
                    {
                        Dbconn.Db_m_cate_update(number, Textbox_margin.Text, "Margin_tcate");
                    }

                    // When the owner is named INPUTBASIC, its search is rerun to show the new
                    // margin and this form stays open for the next row. Otherwise it closes
                    // without setting DialogResult.
                    if (this.Owner.Name == "INPUTBASIC")
                    {
                        ((INPUTBASIC)this.Owner).Button_search_Click(sender, e);
                        form_exit = true;
                        clear();
                    }
                    else
                    {
                        form_exit = true;
                        this.Close();
                    }

                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Button_clear_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the whole err.log as an XML DataSet, creating the log table and list column if
        /// absent. It appends one row with the current time, a newline and the message, then
        /// rewrites the file; any failure here is swallowed.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                System.Data.DataSet Dt = new System.Data.DataSet();
                System.IO.FileInfo file = new System.IO.FileInfo(Application.StartupPath + "\\err.log");
                if (file.Exists)
                {
                    Dt.ReadXml(Application.StartupPath + "\\err.log");
                }
                if (!Dt.Tables.Contains("log")) Dt.Tables.Add("log");
                if (!Dt.Tables["log"].Columns.Contains("list")) Dt.Tables["log"].Columns.Add("list");

                System.Data.DataRow row = Dt.Tables["log"].NewRow();

                row["list"] = System.DateTime.Now.ToString() + "\n" + ee;
                Dt.Tables["log"].Rows.Add(row);
                Dt.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {

            }
        }
    }
}
