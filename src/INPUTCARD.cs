/*
 * A WinForms dialog for adding or editing a credit card record: a code, a name and a rate, saved
 * through the shared DBCONN object. While the code is typed, a drop-down list under the code box
 * shows a status line and suggested next codes built from matching codes in the database. Save
 * (button or Ctrl+S) validates the input, rounds the rate to two decimals and calls Db_card_input.
 * That call gets the original code and a record number: -1 for a new card, or the number loaded by
 * update_fill. A form_exit flag, cleared by typing, makes closing ask for confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace selvalin
{
    public class INPUTCARD : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Set by the constructor and used for every load and save; the form does not open or close
        /// the connection itself.
        /// </summary>
        private DBCONN Dbconn = null;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private TextEdit Textbox_ba_num;
        private TextEdit Textbox_baname;
        private TextEdit Textbox_baamount;
        private ListBox Listbox__num;
        private SimpleButton Button_input;
        private SimpleButton Button_cancel;
        /// <summary>
        /// Record number passed to Db_card_input. -1 means a new card; update_fill sets the loaded
        /// record's number and clear resets it to -1. INPUTCARD_Activated also reads it to choose
        /// the first focused box.
        /// </summary>
        private int num;
        /// <summary>
        /// Code of the record as loaded by update_fill. It is passed with the edited code so the
        /// save can tell which row was edited; clear sets it to empty.
        /// </summary>
        private string _num;
        /// <summary>
        /// Lets INPUTCARD_Activated set the initial focus only on the first activation, not every
        /// time the dialog regains focus.
        /// </summary>
        private bool first = true;
        /// <summary>
        /// True means the form may close without asking. Any non-Enter key press in the three text
        /// boxes sets it to false, and a successful save sets it back to true.
        /// </summary>
        private bool form_exit = true;
        private GroupControl groupControl1;
        private LabelControl Label_option;
        private System.ComponentModel.Container components = null;

        public INPUTCARD(DBCONN Dbconn)
        {
            this.InitializeComponent();

            try
            {
                this.Dbconn = Dbconn;
                // If this call or any later step throws, the exception is only logged, so the form
                // still opens.
                Dbconn.dbConnectionCheck(false);
                this.Textbox_baamount.Focus();
                this.Listbox__num.Hide();
                this.num = -1;
                this.style(this);
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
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
        /// Walks the control tree depth-first, recursing into every child so that controls nested
        /// in containers such as the group box are reached too. Only standard WinForms Button and
        /// Label instances get FlatStyle.System.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                foreach (Control con in parent.Controls)
                {
                    Button b = con as Button;
                    Label l = con as Label;
                    if (b != null)
                    {
                        b.FlatStyle = FlatStyle.System;
                    }
                    else if (l != null)
                    {
                        l.FlatStyle = FlatStyle.System;
                    }
                    this.style(con);
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }


        /// <summary>
        /// The list box sits at y 0x27 (39), directly under the code box, which spans 20 to 38
        /// (height 0x12). It drops down over the name box. MaxLength limits the code to 12
        /// characters, the name to 20 and the rate to 7. KeyPreview lets the form see F1, Esc and
        /// Ctrl shortcuts before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new LabelControl();
            this.label2 = new LabelControl();
            this.label3 = new LabelControl();
            this.Textbox_ba_num = new TextEdit();
            this.Textbox_baname = new TextEdit();
            this.Button_input = new SimpleButton();
            this.Button_cancel = new SimpleButton();
            this.Textbox_baamount = new TextEdit();
            this.Listbox__num = new ListBox();
            this.groupControl1 = new GroupControl();
            this.Label_option = new LabelControl();
            this.Textbox_ba_num.Properties.BeginInit();
            this.Textbox_baname.Properties.BeginInit();
            this.Textbox_baamount.Properties.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            base.SuspendLayout();
            this.label1.Appearance.Font = new Font("굴림", 9f);
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = LabelAutoSizeMode.None;
            this.label1.Location = new Point(6, 0x17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "코드:";
            this.label2.Appearance.Font = new Font("굴림", 9f);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = LabelAutoSizeMode.None;
            this.label2.Location = new Point(6, 0x2d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "카드명:";
            this.label3.Appearance.Font = new Font("굴림", 9f);
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.AutoSizeMode = LabelAutoSizeMode.None;
            this.label3.Location = new Point(6, 0x43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "수수료율:";
            this.Textbox_ba_num.ImeMode = ImeMode.Alpha;
            this.Textbox_ba_num.Location = new Point(0x45, 20);
            this.Textbox_ba_num.Name = "Textbox_ba_num";
            this.Textbox_ba_num.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Textbox_ba_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ba_num.Properties.MaxLength = 12;
            this.Textbox_ba_num.Size = new Size(0xb8, 0x12);
            this.Textbox_ba_num.TabIndex = 0;
            this.Textbox_ba_num.TextChanged += new EventHandler(this.Textbox_ba_num_TextChanged);
            this.Textbox_ba_num.KeyDown += new KeyEventHandler(this.Textbox_ba_num_KeyDown);
            this.Textbox_ba_num.KeyPress += new KeyPressEventHandler(this.Textbox_ba_num_KeyPress);
            this.Textbox_ba_num.Leave += new EventHandler(this.Textbox_ba_num_Leave);
            this.Textbox_baname.ImeMode = ImeMode.Hangul;
            this.Textbox_baname.Location = new Point(0x45, 0x2a);
            this.Textbox_baname.Name = "Textbox_baname";
            this.Textbox_baname.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Textbox_baname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baname.Properties.MaxLength = 20;
            this.Textbox_baname.Size = new Size(0xb8, 0x12);
            this.Textbox_baname.TabIndex = 1;
            this.Textbox_baname.KeyPress += new KeyPressEventHandler(this.Textbox_baname_KeyPress);
            this.Button_input.Appearance.Font = new Font("굴림", 9f);
            this.Button_input.Appearance.ForeColor = Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new Point(0x6f, 150);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new Size(0x4b, 0x19);
            this.Button_input.TabIndex = 4;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new EventHandler(this.Button_input_Click);
            this.Button_cancel.Appearance.Font = new Font("굴림", 9f);
            this.Button_cancel.Appearance.ForeColor = Color.Black;
            this.Button_cancel.Appearance.Options.UseFont = true;
            this.Button_cancel.Appearance.Options.UseForeColor = true;
            this.Button_cancel.Location = new Point(0xc0, 150);
            this.Button_cancel.Name = "Button_cancel";
            this.Button_cancel.Size = new Size(0x4b, 0x19);
            this.Button_cancel.TabIndex = 5;
            this.Button_cancel.Text = "취소";
            this.Button_cancel.Click += new EventHandler(this.Button_cancel_Click);
            this.Textbox_baamount.EditValue = "0";
            this.Textbox_baamount.Location = new Point(0x45, 0x40);
            this.Textbox_baamount.Name = "Textbox_baamount";
            this.Textbox_baamount.Properties.Appearance.Font = new Font("굴림", 9f);
            this.Textbox_baamount.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baamount.Properties.Appearance.Options.UseTextOptions = true;
            this.Textbox_baamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Textbox_baamount.Properties.MaxLength = 7;
            this.Textbox_baamount.Size = new Size(60, 0x12);
            this.Textbox_baamount.TabIndex = 2;
            this.Textbox_baamount.KeyPress += new KeyPressEventHandler(this.Textbox_baamount_KeyPress);
            this.Listbox__num.BorderStyle = BorderStyle.FixedSingle;
            this.Listbox__num.Font = new Font("굴림", 9f);
            this.Listbox__num.ItemHeight = 12;
            this.Listbox__num.Location = new Point(0x45, 0x27);
            this.Listbox__num.Name = "Listbox__num";
            this.Listbox__num.Size = new Size(0xb8, 2);
            this.Listbox__num.TabIndex = 14;
            this.Listbox__num.Visible = false;
            this.Listbox__num.KeyPress += new KeyPressEventHandler(this.Listbox__num_KeyPress);
            this.Listbox__num.MouseUp += new MouseEventHandler(this.Listbox__num_MouseUp);
            this.groupControl1.Appearance.Font = new Font("굴림", 9f);
            this.groupControl1.Appearance.ForeColor = Color.FromArgb(0x1b, 0x29, 0x3e);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Font = new Font("굴림", 9f);
            this.groupControl1.AppearanceCaption.ForeColor = Color.FromArgb(0, 0x66, 0xcc);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.Listbox__num);
            this.groupControl1.Controls.Add(this.Textbox_ba_num);
            this.groupControl1.Controls.Add(this.Textbox_baname);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.Textbox_baamount);
            this.groupControl1.Controls.Add(this.Label_option);
            this.groupControl1.Location = new Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x103, 0x7e);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "신용카드등록";
            this.Label_option.Appearance.Font = new Font("굴림", 9f);
            this.Label_option.Location = new Point(6, 0x66);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new Size(0xc4, 12);
            this.Label_option.TabIndex = 5;
            this.Label_option.Text = "사용할 신용카드 정보를 등록합니다.";
            base.Appearance.Font = new Font("굴림", 9f);
            base.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new Size(6, 14);
            base.ClientSize = new Size(0x113, 0xb6);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.Button_cancel);
            base.Controls.Add(this.Button_input);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.LookAndFeel.SkinName = "VS2010";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "INPUTCARD";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "신용카드 등록";
            base.Activated += new EventHandler(this.INPUTCARD_Activated);
            base.FormClosing += new FormClosingEventHandler(this.INPUTCARD_Closing);
            base.KeyUp += new KeyEventHandler(this.INPUTCARD_KeyUp);
            this.Textbox_ba_num.Properties.EndInit();
            this.Textbox_baname.Properties.EndInit();
            this.Textbox_baamount.Properties.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            base.ResumeLayout(false);
        }
        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or non-numeric rate is saved as 0 rather than rejected.
                if ((this.Textbox_baamount.Text.Trim() == "") || (!this.num_check(this.Textbox_baamount.Text)))
                {
                    this.Textbox_baamount.Text = "0";
                }
                double amount = 0.0;
                try
                {
                    // MyRound rounds half away from zero to two decimals before the value reaches
                    // the database.
                    amount = this.MyRound(Convert.ToDouble(this.Textbox_baamount.Text), 2);
                }
                catch
                {
                }
                if ((this.Textbox_ba_num.Text != "") && (this.Textbox_baname.Text != ""))
                {
                    // The form closes only when the save reports success. On false it stays open
                    // with the input intact, and form_exit keeps its current value.
                    if (this.Dbconn.Db_card_input(this.Textbox_ba_num.Text, this.Textbox_baname.Text, amount, this.num, this._num))
                    {
                        base.DialogResult = DialogResult.OK;
                        this.form_exit = true;
                        base.Close();
                    }
                }
                else
                {
                    MessageBox.Show("입력값이 잘못되었습니다. 입력값을 확인해주십시요");
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Listbox__num_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Index 0 is the status line, not a code, so only index 1 and up is copied into
                // the code box. Any key press, not only Enter, accepts the selection.
                if ((this.Listbox__num.SelectedIndex != 0) && (this.Listbox__num.SelectedIndex != -1))
                {
                    this.Textbox_ba_num.Text = this.Listbox__num.SelectedItem.ToString();
                    this.Textbox_baname.Focus();
                    this.Listbox__num.Hide();
                }
                else
                {
                    this.Textbox_ba_num.Focus();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the suggestion list on every edit. Item 0 is a status line. Each database code
        /// that equals the text, ignoring case, turns it into the "exists" message. For the other
        /// codes, a purely numeric remainder after the typed prefix is incremented and zero-padded
        /// to its old width.
        /// </summary>
        private void Textbox_ba_num_TextChanged(object sender, EventArgs e)
        {
            // a holds the width of the numeric suffix; b first holds the incremented number, then
            // the length of its text.
            int a = 0, b = 0;
            this.Listbox__num.Items.Clear();
            this.Listbox__num.Hide();

            // A height of 20 shows only the status line; it grows to 50 when the database returns
            // rows.
            this.Listbox__num.Height = 20;

            if (this.Textbox_ba_num.Text.Trim() != "")
            {
                try
                {
                    this.Listbox__num.Items.Insert(0, "(입력가능한 코드입니다.)");
                    // Returned rows are read from column 0, and each is assumed to begin with the
                    // typed text, since Substring cuts at the typed length.
                    DataTable code = Dbconn.Db_load_num(this.Textbox_ba_num.Text.Trim(), "Card", "bacode");

                    if (code.Rows.Count != 0)
                    {
                        this.Listbox__num.Height = 50;
                        for (int i = 0; i < code.Rows.Count; i++)
                        {
                            if (this.Textbox_ba_num.Text.ToLower() == code.Rows[i][0].ToString().ToLower())
                            {
                                this.Listbox__num.Items[0] = "(존재하는 코드입니다.)";
                            }
                            else if(Check_int(code.Rows[i][0].ToString().Substring(this.Textbox_ba_num.Text.Length)))
                            {
                                a = code.Rows[i][0].ToString().Substring(this.Textbox_ba_num.Text.Length).Length;
                                // Example: text "AB" and row "AB007" give suffix "007", a=3, b=8
                                // and c="8", padded with 3-1=2 zeros to "AB008". Row "AB99" gives
                                // "100": a-b is -1, so no padding is added and "AB100" is listed.
                                b = Convert.ToInt32(code.Rows[i][0].ToString().Substring(this.Textbox_ba_num.Text.Length)) + 1;
                                string c = b.ToString();
                                b = c.Length;
                                for (int j = 0; j < a - b; j++)
                                {
                                    c = "0" + c;
                                }
                                this.Listbox__num.Items.Add(this.Textbox_ba_num.Text + c);
                            }
                        }
                    }
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                // The list is shown even when loading or parsing failed, so at least the status
                // line appears.
                this.Listbox__num.Show();
            }
        }

        /// <summary>
        /// Returns true only if every character is a Unicode number; an empty string also returns
        /// true because the loop never runs.
        /// </summary>
        private bool Check_int(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (char.IsNumber(str, i) == false)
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

        private bool num_check(string str)
        {
            try
            {
                try
                {
                    Convert.ToDouble(str);
                    return true;
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }

                int index = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    if (char.IsNumber(str, i) == false)
                    {
                        if (str.Substring(i, 1) == ".")
                        {
                            if (index >= 1)
                            {
                                return false;
                            }
                            index += 1;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ef)
            {
                exception(ef.ToString());
            }
            return true;
        }

        private void Textbox_ba_num_KeyDown(object sender, KeyEventArgs e)
        {
            // Switches the code box back to alphabetic input on every key, even if the user
            // changed the IME mode.
            if (((TextEdit)sender).ImeMode != ImeMode.Alpha)
            {
                ((TextEdit)sender).ImeMode = ImeMode.Alpha;
            }

            // The Down arrow moves focus into the visible list and selects the status line, so a
            // second Down is needed to reach a suggestion.
            if (e.KeyCode == Keys.Down && this.Listbox__num.Visible == true)
            {
                this.Listbox__num.Focus();
                if (this.Listbox__num.Items.Count != 0)
                {
                    this.Listbox__num.SelectedItem = this.Listbox__num.Items[0];
                }
            }
        }

        private void Textbox_ba_num_Leave(object sender, EventArgs e)
        {
            // Keeps the list open when focus moves from the code box into the list itself.
            if (this.Listbox__num.Focused == false)
            {
                this.Listbox__num.Hide();
            }
        }

        /// <summary>
        /// Puts the form into edit mode. Db_card_load returns code, name and rate as strings at
        /// indexes 0 to 2. Call it before the form is first activated so INPUTCARD_Activated
        /// focuses the rate box. The list is hidden last because setting the code text raises
        /// TextChanged, which shows it.
        /// </summary>
        public void update_fill(int number)
        {
            try {
                string[] info = new string[3];

                this.num = number;
                info = Dbconn.Db_card_load(number);

                this.Textbox_ba_num.Text = info[0];
                this._num = info[0];
                this.Textbox_baname.Text = info[1];
                this.Textbox_baamount.Text = info[2];
                this.Listbox__num.Visible = false;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        private void Button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Textbox_baname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_baamount.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void Textbox_baamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Button_input.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }

        private void INPUTCARD_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // Opens the keyword index of probe.chm in the application folder.
                Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "신용카드등록");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Checked separately from F1 and Esc, so Ctrl+Esc both closes the form and falls
            // through to this test.
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    this.Button_input_Click(sender, e);
                }
                else if (e.KeyCode == Keys.N)
                {
                    // Ctrl+N saves and, when the owner is INPUTBASIC, stays open for the next
                    // entry.
                    this.Button_conadd_Click(sender, e);
                }
            }
        }


        private void INPUTCARD_Closing(object sender, FormClosingEventArgs e)
        {
            // No prompt is shown when DBCONN's message flag is true or nothing has been typed
            // since opening or the last save; choosing anything but Yes cancels the close.
            if ((this.Dbconn.message == false) && (this.form_exit == false) &&
                (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes))
            {
                e.Cancel = true;
            }
        }
        private void Textbox_ba_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Textbox_baname.Focus();
            }
            else
            {
                this.form_exit = false;
            }
        }
        /// <summary>
        /// Returns the form to new-record mode. The rate is left empty here; a save turns empty
        /// into 0.
        /// </summary>
        private void clear()
        {
            try
            {
                this.num = -1;
                this.Textbox_ba_num.Text = "";
                this._num = "";
                this.Textbox_baname.Text = "";
                this.Textbox_baamount.Text = "";
                this.Listbox__num.Visible = false;
                this.Textbox_ba_num.Focus();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>
        /// Rounds half away from zero: scale, add 0.5 to the magnitude, floor, then restore the
        /// sign. Example with digits 2: -0.125 becomes 12.5, then 13, then 0.13, and is returned as
        /// -0.13.
        /// </summary>
        public double MyRound(double value, int digits)
        {
            int sign = Math.Sign(value);
            double factor = Math.Pow(10, digits);
            double v = Math.Floor(Math.Abs(value) * factor + 0.5);
            return sign * (v / factor);
        }

        private void Button_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.Textbox_baamount.Text.Trim() == "") || (!this.num_check(this.Textbox_baamount.Text)))
                {
                    this.Textbox_baamount.Text = "0";
                }
                double amount = 0.0;
                try
                {
                    amount = this.MyRound(Convert.ToDouble(this.Textbox_baamount.Text), 2);
                }
                catch (Exception ee)
                {
                    exception(ee.ToString());
                }
                if ((this.Textbox_ba_num.Text != "") && (this.Textbox_baname.Text != ""))
                {
                    if (this.Dbconn.Db_card_input(this.Textbox_ba_num.Text, this.Textbox_baname.Text, amount, this.num, this._num))
                    {
                        // After a successful save with an INPUTBASIC owner, that owner's search is
                        // rerun and the form is cleared for another card. Any other owner closes
                        // the form. Any exception here is swallowed without logging, including
                        // when Owner is null.
                        if (this.Owner.Name == "INPUTBASIC")
                        {
                            ((INPUTBASIC)this.Owner).Button_search_Click(sender, e);
                            this.clear();
                            this.form_exit = true;
                        }
                        else
                        {
                            this.form_exit = true;
                            base.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("입력값이 잘못되었습니다. 입력값을 확인해주십시요");
                }
            }
            catch
            {
            }
        }
        private void INPUTCARD_Activated(object sender, EventArgs e)
        {
            if (first)
            {
                this.first = false;
                // New records start in the code box; edited records start in the rate box.
                if (this.num == -1)
                {
                    this.Textbox_ba_num.Focus();
                }
                else
                {
                    this.Textbox_baamount.Focus();
                }
            }
        }

     /// <summary>
     /// Appends a timestamped entry to err.log in the application folder, stored as a DataSet XML
     /// file. It rereads the whole file, adds a row to table "log", column "list", and rewrites the
     /// file. Any failure while logging is ignored.
     /// </summary>
     private void exception(String ee)
        {
            try
            {
                DataSet ds = new DataSet();
                if (new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\err.log").Exists == true)
                {
                    ds.ReadXml(System.Windows.Forms.Application.StartupPath + "\\err.log");
                }
                if (!ds.Tables.Contains("log"))
                    ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list"))
                    ds.Tables["log"].Columns.Add("list");
                DataRow dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ee;
                ds.Tables["log"].Rows.Add(dr);
                ds.WriteXml(System.Windows.Forms.Application.StartupPath + "\\err.log");


            }
            catch
            {

            }
        }

     private void Listbox__num_MouseUp(object sender, MouseEventArgs e)
     {
         // Unlike the key handler, a click on the status line or on empty space also hides the
         // list and moves on to the name box.
         if ((this.Listbox__num.SelectedIndex != 0) && (this.Listbox__num.SelectedIndex != -1))
         {
             this.Textbox_ba_num.Text = this.Listbox__num.SelectedItem.ToString();
             this.Listbox__num.Visible = false;
             this.Textbox_baname.Focus();
         }
         else
         {
             this.Listbox__num.Visible = false;
             this.Textbox_baname.Focus();
         }
     }

    }
}
