/*
 * Collects one employee's details in a dialog and saves them as a single positional argument list
 * to Db_user_input. Db_user_load returns a string array; the shown slots fill the editors, and
 * every other slot stays in user so a save writes it back unchanged. Each constructor first calls
 * clear(), which installs default slots so a new entry can be saved. The editing constructor then
 * overwrites them through update_fill. form_exit drops to false on typing and returns to true
 * after a load, save or clear; the closing handler reads it to decide whether to ask.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// 부서별사원등록: enters or edits one employee and saves it through DBCONN.Db_user_input.
    /// The fields are the Users columns that method writes (and Db_user_load reads back, in the same order).
    /// </summary>
    public class INPUTUSER : DevExpress.XtraEditors.XtraForm
    {
        private DBCONN Dbconn;
        /// <summary>-1 marks a new employee; update_fill sets the loaded employee's number.</summary>
        private int num = -1;
        /// <summary>The loaded employee's code, passed on to the save as Db_user_input's code.</summary>
        private string _num = "";
        /// <summary>The slots of the loaded employee that no field shows (payroll settings).</summary>
        private string[] user;
        /// <summary>True means nothing unsaved; while false, closing asks first.</summary>
        private bool form_exit = true;

        private TextEdit Textbox_ucode, Textbox_uname, Textbox_upass, Textbox_uphone, Textbox_ucellphone, Textbox_email;
        private TextEdit Textbox_zipcode, Textbox_uaddress1, Textbox_uaddress2, Textbox_uresno, Textbox_udate, Textbox_odate;
        private TextEdit Textbox_bank_nm, Textbox_account, Textbox_base_pay;
        private ComboBoxEdit Combobox_ustatus;
        private LookUpEdit Combobox_part;
        private MemoEdit Textbox_umemo;
        private SimpleButton Button_part, Button_input, Button_addinput, Button_clear;

        public INPUTUSER(DBCONN Dbconn)
        {
            // Runs before the try block because Load_part and clear both set properties on
            // controls created here.
            InitializeComponent();
            try
            {
                this.Dbconn = Dbconn;
                Dbconn.dbConnectionCheck(false);
                Load_part();
                // Without this call user would stay null, and save_user would fail on its first
                // read of u[10].
                clear();
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>Opens on the given employee for editing.</summary>
        public INPUTUSER(int num, DBCONN Dbconn) : this(Dbconn)
        {
            // Runs after the chained constructor, so the loaded values replace clear's defaults.
            update_fill(num);
        }

        /// <summary>Shows or hides "save and continue" (hidden where only one employee is edited).</summary>
        public bool Button_addinput_visible
        {
            get { return Button_addinput.Visible; }
            set { Button_addinput.Visible = value; }
        }

        /// <summary>
        /// Stacks each row with its label at x 12 and its editor at x 100, moving y down by height
        /// + 6. Seventeen 21-pixel rows take y from 12 to 471; the 50-pixel memo ends at 527, the
        /// buttons sit at 533, and the client height is 571.
        /// </summary>
        private void InitializeComponent()
        {
            Textbox_ucode = new TextEdit(); Textbox_uname = new TextEdit(); Textbox_upass = new TextEdit(); Textbox_uphone = new TextEdit();
            Textbox_ucellphone = new TextEdit(); Textbox_email = new TextEdit(); Textbox_zipcode = new TextEdit(); Textbox_uaddress1 = new TextEdit();
            Textbox_uaddress2 = new TextEdit(); Textbox_uresno = new TextEdit(); Textbox_udate = new TextEdit(); Textbox_odate = new TextEdit();
            Textbox_bank_nm = new TextEdit(); Textbox_account = new TextEdit(); Textbox_base_pay = new TextEdit();
            Combobox_ustatus = new ComboBoxEdit(); Combobox_part = new LookUpEdit(); Textbox_umemo = new MemoEdit();
            Button_part = new SimpleButton(); Button_input = new SimpleButton(); Button_addinput = new SimpleButton(); Button_clear = new SimpleButton();
            SuspendLayout();
            int y = 12;
            foreach (object[] row in new object[][] {
                new object[] { "사원코드", Textbox_ucode }, new object[] { "사원명", Textbox_uname },
                new object[] { "부서", Combobox_part }, new object[] { "암호", Textbox_upass },
                new object[] { "전화번호", Textbox_uphone }, new object[] { "휴대폰", Textbox_ucellphone },
                new object[] { "이메일", Textbox_email }, new object[] { "우편번호", Textbox_zipcode },
                new object[] { "주소", Textbox_uaddress1 }, new object[] { "상세주소", Textbox_uaddress2 },
                new object[] { "주민번호", Textbox_uresno }, new object[] { "입사일", Textbox_udate },
                new object[] { "퇴사일", Textbox_odate }, new object[] { "재직상태", Combobox_ustatus },
                new object[] { "은행", Textbox_bank_nm }, new object[] { "계좌번호", Textbox_account },
                new object[] { "기본급", Textbox_base_pay }, new object[] { "메모", Textbox_umemo } })
            {
                Controls.Add(new LabelControl { Text = (string)row[0], Location = new Point(12, y + 3), AutoSize = true });
                Control c = (Control)row[1];
                c.Location = new Point(100, y);
                c.Size = new Size(c == Combobox_part ? 150 : 180, c == Textbox_umemo ? 50 : 21);
                c.KeyPress += Textbox_KeyPress;
                Controls.Add(c);
                y += c.Height + 6;
            }
            Textbox_upass.PasswordChar = '*';
            Combobox_ustatus.Properties.Items.AddRange(new object[] { "재직", "휴직", "퇴직" });
            Combobox_part.Properties.ValueMember = "num";
            Combobox_part.Properties.DisplayMember = "code_nm1";
            Button_part.Text = "...";
            Button_part.Location = new Point(254, Combobox_part.Top);
            Button_part.Size = new Size(26, 21);
            Button_part.Click += Button_part_Click;
            Button_input.Text = "저장(Ctrl+S)";
            Button_input.Location = new Point(12, y + 6);
            Button_input.Size = new Size(88, 26);
            Button_input.Click += Button_input_Click;
            Button_addinput.Text = "계속입력(Ctrl+N)";
            Button_addinput.Location = new Point(104, y + 6);
            Button_addinput.Size = new Size(100, 26);
            Button_addinput.Click += Button_addinput_Click;
            Button_clear.Text = "닫기";
            Button_clear.Location = new Point(208, y + 6);
            Button_clear.Size = new Size(72, 26);
            Button_clear.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { Button_part, Button_input, Button_addinput, Button_clear });
            ClientSize = new Size(294, y + 44);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "부서별사원등록";
            KeyUp += INPUTUSER_KeyUp;
            FormClosing += INPUTUSER_Closing;
            ResumeLayout(false);
        }

        /// <summary>The departments: common codes of group Part, as the employee list joins them.</summary>
        private void Load_part()
        {
            // ValueMember is num, so the department's EditValue is that row's num and not its
            // displayed name.
            Combobox_part.Properties.DataSource = DB_Comcode.Select("where group_code_id = 'Part' ORDER BY sort, code_id");
        }

        /// <summary>Loads an employee for editing.</summary>
        public void update_fill(int number)
        {
            try
            {
                num = number;
                user = Dbconn.Db_user_load(number);
                // Null columns become "" so the Text assignments, the date() call and save_user's
                // "" checks never see null.
                for (int i = 0; i < user.Length; i++)
                {
                    user[i] = user[i] ?? "";
                }
                // Holds the code as loaded, so a save passes the original code even after the code
                // box is edited.
                _num = user[0];
                Textbox_ucode.Text = user[0];
                Textbox_upass.Text = user[1];
                Combobox_part.EditValue = user[2];
                Textbox_uname.Text = user[3];
                Textbox_uphone.Text = user[4];
                Textbox_ucellphone.Text = user[5];
                Textbox_uaddress1.Text = user[6];
                Textbox_uaddress2.Text = user[7];
                Textbox_uresno.Text = user[8];
                // Slots 10, 11, 15–18, 20, 21 and 26–31 have no editor; they pass through
                // save_user unchanged.
                Textbox_udate.Text = date(user[9]);
                Combobox_ustatus.Text = user[12];
                Textbox_umemo.Text = user[13];
                Textbox_zipcode.Text = user[14];
                Textbox_odate.Text = date(user[19]);
                Textbox_account.Text = user[22];
                Textbox_email.Text = user[23];
                Textbox_bank_nm.Text = user[24];
                Textbox_base_pay.Text = user[25];
                Text = "사원수정";
                form_exit = true;
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>A stored date as yyyy-MM-dd (the column may come back as a date with a time).</summary>
        private static string date(string text)
        {
            DateTime value;
            // "2020-03-05 00:00:00" gives "2020-03-05"; text that does not parse, including "",
            // comes back unchanged.
            return DateTime.TryParse(text, out value) ? value.ToString("yyyy-MM-dd") : text;
        }

        /// <summary>Saves the fields through Db_user_input; false when code or name is missing or the save fails.</summary>
        private bool save_user()
        {
            // Trim makes a code or name of only spaces count as missing.
            if (Textbox_ucode.Text.Trim() == "" || Textbox_uname.Text.Trim() == "")
            {
                MessageBox.Show("최소한의 정보(사원코드, 사원명)를 입력하지 않았습니다.");
                return false;
            }
            DateTime udate, odate;
            // Both dates must parse. clear fills the leave date with 9999-12-31 so a new entry
            // passes this check.
            if (!DateTime.TryParse(Textbox_udate.Text, out udate) || !DateTime.TryParse(Textbox_odate.Text, out odate))
            {
                MessageBox.Show("입사일과 퇴사일을 yyyy-MM-dd 형식으로 입력해주십시요.");
                return false;
            }
            // Same array as user, so the slots with no editor go out as they were loaded or
            // defaulted.
            string[] u = user;
            long base_pay;
            // "1,500,000" becomes 1500000. Text that still does not parse leaves base_pay at 0.
            long.TryParse(Textbox_base_pay.Text.Replace(",", ""), out base_pay);
            string part = Combobox_part.EditValue == null ? "0" : Combobox_part.EditValue.ToString();
            // Arguments are positional and must stay in Db_user_input's order; num is -1 for a new
            // employee. An exception thrown here reaches the click handler's catch.
            if (!Dbconn.Db_user_input(Textbox_ucode.Text, Textbox_upass.Text, part, Textbox_uname.Text, Textbox_uphone.Text,
                Textbox_ucellphone.Text, Textbox_uaddress1.Text, Textbox_uaddress2.Text, Textbox_uresno.Text, udate.ToString("yyyy-MM-dd"),
                int_of(u[10], 1), u[11], num, _num, Combobox_ustatus.Text, Textbox_umemo.Text, Textbox_zipcode.Text, u[15],
                int_of(u[16], 0), Convert.ToDecimal(u[17] == "" ? "0" : u[17]), int_of(u[18], 0), odate.ToString("yyyy-MM-dd"),
                int_of(u[20], 1), int_of(u[21], 1), Textbox_account.Text, Textbox_email.Text, Textbox_bank_nm.Text,
                base_pay, int_of(u[26], 0), int_of(u[27], 0), u[28], u[29], u[30], u[31]))
            {
                return false;
            }
            form_exit = true;
            // The caller sees OK only after a successful save.
            DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Parses as decimal and truncates, so "1.0" gives 1 and "2.7" gives 2. Empty or
        /// non-numeric text returns the slot's default.
        /// </summary>
        private static int int_of(string text, int empty)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? (int)value : empty;
        }

        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                if (save_user())
                {
                    // form_exit is already true here, so closing does not prompt.
                    Close();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>Saves and stays open for the next employee.</summary>
        private void Button_addinput_Click(object sender, EventArgs e)
        {
            try
            {
                if (save_user())
                {
                    // Keeps the form open with fresh defaults for the next employee.
                    clear();
                }
            }
            catch (Exception ee)
            {
                exception(ee.ToString());
            }
        }

        /// <summary>A new employee: payroll settings at the defaults of the Users columns.</summary>
        private void clear()
        {
            num = -1;
            _num = "";
            // Thirty-two slots, indexed 0–31 as save_user reads them; the non-empty ones are the
            // payroll defaults.
            user = new string[] { "", "", "", "", "", "", "", "", "", "", "1", "", "", "", "", "a", "0", "0", "0", "", "1", "1", "", "", "", "0", "0", "0", "1", "1", "1", "1" };
            foreach (Control c in Controls)
            {
                // Only editors are emptied; labels and buttons keep their text.
                if (c is BaseEdit) c.Text = "";
            }
            // A null department makes save_user send "0".
            Combobox_part.EditValue = null;
            Combobox_ustatus.Text = "재직";
            Textbox_udate.Text = DateTime.Today.ToString("yyyy-MM-dd");
            Textbox_odate.Text = "9999-12-31";
            Text = "부서별사원등록";
            form_exit = true;
            Textbox_ucode.Focus();
        }

        /// <summary>The department list (frmComCode, group Part): the row chosen there becomes the employee's department.</summary>
        private void Button_part_Click(object sender, EventArgs e)
        {
            DB_Comcode.group_code_id = "Part";
            // Reset so that closing the list without choosing a row keeps the current department.
            DB_Comcode.num = null;
            using (frmComCode frm = new frmComCode())
            {
                frm.ShowDialog(this);
            }
            // Read before Load_part, which replaces the data source with a list the dialog may
            // have changed.
            object part = DB_Comcode.num ?? Combobox_part.EditValue;
            Load_part();
            Combobox_part.EditValue = part;
        }

        private void Textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter moves to the next control; every other key marks the form as having
                // unsaved input.
                SelectNextControl((Control)sender, true, true, true, true);
            }
            else
            {
                form_exit = false;
            }
        }

        private void INPUTUSER_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            // KeyPreview lets the form see these keys from any editor; the shortcuts run the same
            // handlers as the buttons.
            if (e.Control && e.KeyCode == Keys.S) Button_input_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.N) Button_addinput_Click(sender, e);
        }

        private void INPUTUSER_Closing(object sender, FormClosingEventArgs e)
        {
            // Asks only when Dbconn.message is false and input is unsaved; any answer but Yes
            // cancels the close.
            if (!Dbconn.message && !form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void exception(String ee)
        {
            SelvaLin_Common.exception(ee);
        }
    }
}
