/*
 * A dialog that enters or edits one bank account: a code, bank name, account number, holder, memo
 * and a hidden check flag. Typing in the code box looks up matching codes through Dbconn and lists
 * suggested next codes below it, with a status line at index 0. Enter moves focus along the fields
 * toward the save button. Both save buttons pass the fields, plus the edit state that update_fill
 * loads (num, _num, number), to Dbconn.Db_bank_input. form_exit records whether anything was typed
 * since the last save, load or reset, and the Closing handler uses it to decide whether to ask for
 * confirmation. Exceptions are appended to err.log instead of being shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
    /// <summary>
    /// INPUTBANK에 대한 요약 설명입니다.
    /// </summary>
    public class INPUTBANK : DevExpress.XtraEditors.XtraForm
    {
        private DBCONN Dbconn;  // SQL CONNECT 불러 오기
        /// <summary>
        /// Set to false by any non-Enter key press in the wired input handlers. Set back to true by
        /// a successful save, by clear and by update_fill.
        /// </summary>
        private bool form_exit = true;  // 폼을 닫을 때 메시지박스 호출 여부
        /// <summary>
        /// Stays -1 until update_fill stores the record number. Db_bank_input receives it together
        /// with _num and number on every save.
        /// </summary>
        private int num;    // 은행계좌 수정시 사용될 넘버값...
        private string _num;  // 은행계좌 수정시 기존 은행코드...
        private string number;  // 은행계좌 수정시 기존 계좌번호...
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private System.Windows.Forms.CheckBox Checkbox_baact;
        private DevExpress.XtraEditors.TextEdit Textbox_ba_num;
        private DevExpress.XtraEditors.TextEdit Textbox_banumber;
        private DevExpress.XtraEditors.TextEdit Textbox_baurl;
        private DevExpress.XtraEditors.SimpleButton Button_input;
        private DevExpress.XtraEditors.SimpleButton Button_clear;
        private System.Windows.Forms.ListBox Listbox__num;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.TextEdit Textbox_baname;
        private DevExpress.XtraEditors.LabelControl Label_option;
        private DevExpress.XtraEditors.SimpleButton Button_conadd;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit Textbox_person;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Sets num to -1 before anything else, so a form that update_fill is never called on saves
        /// with -1 and empty edit state.
        /// </summary>
        public INPUTBANK(DBCONN Dbconn)
        {
            //
            // Windows 양식 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            num = -1;
            try
            {
                style(this);
                this.Dbconn = Dbconn;
                Dbconn.dbConnectionCheck(false);
                Textbox_ba_num.Focus();
                Listbox__num.Hide();
            }
            catch (Exception e) { exception(e.ToString()); }
        }
        /// <summary>
        /// Walks the whole control tree depth-first through the recursive call at the end of the
        /// loop. Each WinForms Button or Label gets the System flat style. Every control except a
        /// GroupControl is turned black, so groupControl1 keeps its designer colors.
        /// </summary>
        private void style(Control parent)
        {
            try
            {
                //모든 컨트롤러를 탐색하여 버튼만 스타일을 변경시킨다.
                foreach (Control ctrl in parent.Controls)
                {
                    if (ctrl as Button != null)
                        ((Button)ctrl).FlatStyle = System.Windows.Forms.FlatStyle.System;
                    else if (ctrl as Label != null)
                        ((Label)ctrl).FlatStyle = System.Windows.Forms.FlatStyle.System;

                    if (ctrl as GroupControl == null)
                        ctrl.ForeColor = Color.Black;

                    style(ctrl);
                }
            }
            catch (Exception e) { exception(e.ToString()); }
        }
        /// <summary>
        /// True when every character passes Char.IsNumber. For example, "007" gives true and "1a"
        /// gives false. An empty string also gives true because the loop never runs. On null, the
        /// exception is logged and true is returned.
        /// </summary>
        private bool Check_int(string str)
        {
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!(Char.IsNumber(str, i)))
                        return false;
                }
            }
            catch (Exception e) { exception(e.ToString()); }
            return true;
        }
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// 
		#region Windows Form Designer generated code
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
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.Checkbox_baact = new System.Windows.Forms.CheckBox();
            this.Textbox_ba_num = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_banumber = new DevExpress.XtraEditors.TextEdit();
            this.Textbox_baurl = new DevExpress.XtraEditors.TextEdit();
            this.Button_input = new DevExpress.XtraEditors.SimpleButton();
            this.Button_clear = new DevExpress.XtraEditors.SimpleButton();
            this.Listbox__num = new System.Windows.Forms.ListBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Textbox_person = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.Textbox_baname = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.Label_option = new DevExpress.XtraEditors.LabelControl();
            this.Button_conadd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ba_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_banumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baurl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_person.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label1.Location = new System.Drawing.Point(-8, -19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "계좌코드";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "은행코드:";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label3.Location = new System.Drawing.Point(6, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "계좌번호:";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label4.Location = new System.Drawing.Point(6, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "간단메모:";
            // 
            // Checkbox_baact
            // 
            this.Checkbox_baact.Font = new System.Drawing.Font("굴림", 9F);
            this.Checkbox_baact.Location = new System.Drawing.Point(69, 130);
            this.Checkbox_baact.Name = "Checkbox_baact";
            this.Checkbox_baact.Size = new System.Drawing.Size(76, 20);
            this.Checkbox_baact.TabIndex = 5;
            this.Checkbox_baact.Text = "휴면계좌";
            this.Checkbox_baact.Visible = false;
            this.Checkbox_baact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Checkbox_baact_KeyPress);
            // 
            // Textbox_ba_num
            // 
            this.Textbox_ba_num.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Textbox_ba_num.Location = new System.Drawing.Point(69, 20);
            this.Textbox_ba_num.Name = "Textbox_ba_num";
            this.Textbox_ba_num.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_ba_num.Properties.Appearance.Options.UseFont = true;
            this.Textbox_ba_num.Properties.MaxLength = 12;
            this.Textbox_ba_num.Size = new System.Drawing.Size(184, 18);
            this.Textbox_ba_num.TabIndex = 0;
            this.Textbox_ba_num.TextChanged += new System.EventHandler(this.Textbox_ba_num_TextChanged);
            this.Textbox_ba_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Textbox_ba_num_KeyDown);
            this.Textbox_ba_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_ba_num_KeyPress);
            this.Textbox_ba_num.Leave += new System.EventHandler(this.Textbox_ba_num_Leave);
            // 
            // Textbox_banumber
            // 
            this.Textbox_banumber.Location = new System.Drawing.Point(69, 64);
            this.Textbox_banumber.Name = "Textbox_banumber";
            this.Textbox_banumber.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_banumber.Properties.Appearance.Options.UseFont = true;
            this.Textbox_banumber.Properties.MaxLength = 20;
            this.Textbox_banumber.Size = new System.Drawing.Size(184, 18);
            this.Textbox_banumber.TabIndex = 2;
            this.Textbox_banumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_banumber_KeyPress_1);
            // 
            // Textbox_baurl
            // 
            this.Textbox_baurl.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_baurl.Location = new System.Drawing.Point(69, 108);
            this.Textbox_baurl.Name = "Textbox_baurl";
            this.Textbox_baurl.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_baurl.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baurl.Properties.MaxLength = 50;
            this.Textbox_baurl.Size = new System.Drawing.Size(184, 18);
            this.Textbox_baurl.TabIndex = 4;
            this.Textbox_baurl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_baurl_KeyPress_1);
            // 
            // Button_input
            // 
            this.Button_input.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_input.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_input.Appearance.Options.UseFont = true;
            this.Button_input.Appearance.Options.UseForeColor = true;
            this.Button_input.Location = new System.Drawing.Point(111, 218);
            this.Button_input.Name = "Button_input";
            this.Button_input.Size = new System.Drawing.Size(75, 25);
            this.Button_input.TabIndex = 7;
            this.Button_input.Text = "저 장";
            this.Button_input.Click += new System.EventHandler(this.Button_input_Click);
            // 
            // Button_clear
            // 
            this.Button_clear.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_clear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_clear.Appearance.Options.UseFont = true;
            this.Button_clear.Appearance.Options.UseForeColor = true;
            this.Button_clear.Location = new System.Drawing.Point(192, 218);
            this.Button_clear.Name = "Button_clear";
            this.Button_clear.Size = new System.Drawing.Size(75, 25);
            this.Button_clear.TabIndex = 8;
            this.Button_clear.Text = "취 소";
            this.Button_clear.Click += new System.EventHandler(this.Button_clear_Click);
            // 
            // Listbox__num
            // 
            this.Listbox__num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Listbox__num.Font = new System.Drawing.Font("굴림", 9F);
            this.Listbox__num.ItemHeight = 12;
            this.Listbox__num.Location = new System.Drawing.Point(69, 39);
            this.Listbox__num.Name = "Listbox__num";
            this.Listbox__num.Size = new System.Drawing.Size(184, 2);
            this.Listbox__num.TabIndex = 13;
            this.Listbox__num.Visible = false;
            this.Listbox__num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Listbox__num_KeyPress);
            this.Listbox__num.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listb_MouseUp);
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
            this.groupControl1.Controls.Add(this.Textbox_person);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.Listbox__num);
            this.groupControl1.Controls.Add(this.Textbox_baname);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.Checkbox_baact);
            this.groupControl1.Controls.Add(this.Textbox_banumber);
            this.groupControl1.Controls.Add(this.Textbox_baurl);
            this.groupControl1.Controls.Add(this.Textbox_ba_num);
            this.groupControl1.Controls.Add(this.Label_option);
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(259, 194);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "은행계좌등록";
            // 
            // Textbox_person
            // 
            this.Textbox_person.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_person.Location = new System.Drawing.Point(69, 86);
            this.Textbox_person.Name = "Textbox_person";
            this.Textbox_person.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_person.Properties.Appearance.Options.UseFont = true;
            this.Textbox_person.Properties.MaxLength = 20;
            this.Textbox_person.Size = new System.Drawing.Size(108, 18);
            this.Textbox_person.TabIndex = 3;
            this.Textbox_person.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_person_KeyPress);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label5.Location = new System.Drawing.Point(6, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "예금주:";
            // 
            // Textbox_baname
            // 
            this.Textbox_baname.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Textbox_baname.Location = new System.Drawing.Point(69, 42);
            this.Textbox_baname.Name = "Textbox_baname";
            this.Textbox_baname.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Textbox_baname.Properties.Appearance.Options.UseFont = true;
            this.Textbox_baname.Properties.MaxLength = 20;
            this.Textbox_baname.Size = new System.Drawing.Size(184, 18);
            this.Textbox_baname.TabIndex = 1;
            this.Textbox_baname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Textbox_baname_KeyPress_1);
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label7.Location = new System.Drawing.Point(6, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "은행명:";
            // 
            // Label_option
            // 
            this.Label_option.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Label_option.Location = new System.Drawing.Point(6, 170);
            this.Label_option.Name = "Label_option";
            this.Label_option.Size = new System.Drawing.Size(168, 12);
            this.Label_option.TabIndex = 7;
            this.Label_option.Text = "사용할 계좌정보를 등록합니다.";
            // 
            // Button_conadd
            // 
            this.Button_conadd.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Button_conadd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Button_conadd.Appearance.Options.UseFont = true;
            this.Button_conadd.Appearance.Options.UseForeColor = true;
            this.Button_conadd.Location = new System.Drawing.Point(30, 218);
            this.Button_conadd.Name = "Button_conadd";
            this.Button_conadd.Size = new System.Drawing.Size(75, 25);
            this.Button_conadd.TabIndex = 6;
            this.Button_conadd.Text = "저장후추가";
            this.Button_conadd.Click += new System.EventHandler(this.Button_conadd_Click);
            // 
            // INPUTBANK
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(275, 250);
            this.Controls.Add(this.Button_conadd);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.Button_clear);
            this.Controls.Add(this.Button_input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "VS2010";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "INPUTBANK";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "은행계좌 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INPUTBANK_Closing);
            this.Load += new System.EventHandler(this.INPUTBANK_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.INPUTBANK_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_ba_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_banumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baurl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_person.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Textbox_baname.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region 버튼 클릭 메소드
        /// <summary>
        /// Only the code, bank name and account number are required; the memo and holder may be
        /// empty. If Db_bank_input returns false, the form stays open with its contents.
        /// </summary>
        private void Button_input_Click(object sender, EventArgs e)
        {
            try
            {
                if (Textbox_ba_num.Text != "" && Textbox_baname.Text != "" && Textbox_banumber.Text != "")
                {
                    if (Dbconn.Db_bank_input(Textbox_ba_num.Text, Textbox_baname.Text, Textbox_banumber.Text, Textbox_baurl.Text, Checkbox_baact.Checked
                        , num, _num, number,Textbox_person.Text))
                    {
                        this.DialogResult = DialogResult.OK;
                        // Must come before Close, so that INPUTBANK_Closing sees no pending edits
                        // and skips the confirmation.
                        form_exit = true;
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show("은행계좌가 입력되지 않았습니다. 다시 한번 입력값을 확인해 주십시요");
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }
        /// <summary>
        /// Index 0 is the status line, so it is never copied into the code box; a key press there
        /// returns focus to the code box.
        /// </summary>
        private void Listbox__num_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Listbox__num.SelectedIndex != 0)
                {
                    Textbox_ba_num.Text = Listbox__num.SelectedItem.ToString();
                    Textbox_baname.Focus();
                    Listbox__num.Hide();
                }
                else
                {
                    Textbox_ba_num.Focus();
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }
        /// <summary>
        /// Rebuilds the suggestion list on every change. For each returned code that is not an
        /// exact match, the part after the typed text is read as a number, incremented, and
        /// zero-padded to its old width. For example, typing "KB" with rows "KB01" and "KB09" lists
        /// "KB02" and "KB10". This assumes each returned code is at least as long as the typed
        /// text.
        /// </summary>
        private void Textbox_ba_num_TextChanged(object sender, EventArgs e)
        {
            int not_num = 0;
            // This local shadows the field num, so the record number from update_fill is untouched
            // here.
            int num = 0;
            Listbox__num.Items.Clear();
            Listbox__num.Hide();
            // Kept small when there are no rows and enlarged to 50 only when codes were found.
            Listbox__num.Height = 20;
            if (Textbox_ba_num.Text.Trim() != "")
            {
                try
                {
                    Listbox__num.Items.Insert(0, "(입력가능한 코드입니다.)");
                    DataTable numt = Dbconn.Db_load_num(Textbox_ba_num.Text.Trim(), "Bank", "bacode");
                    if (numt.Rows.Count != 0)
                    {
                        Listbox__num.Height = 50;
                        for (int a = 0; a < numt.Rows.Count; a++)
                        {
                            // The comparison ignores case, so "kb01" typed against "KB01" still
                            // reports an existing code.
                            if (Textbox_ba_num.Text.ToLower() == numt.Rows[a][0].ToString().ToLower())
                            {
                                Listbox__num.Items[0] = "(존재하는 코드입니다.)";
                            }
                            else if (Check_int(numt.Rows[a][0].ToString().Substring(Textbox_ba_num.Text.Length)))
                            {
                                // not_num is the suffix width used for padding. After the
                                // increment, num is reused as the new digit count. When the
                                // increment adds a digit ("99" to 100), not_num - num is negative,
                                // so no zeros are added and "KB99" becomes "KB100".
                                not_num = numt.Rows[a][0].ToString().Substring(Textbox_ba_num.Text.Length).Length;
                                num = Convert.ToInt32(numt.Rows[a][0].ToString().Substring(Textbox_ba_num.Text.Length)) + 1;
                                string index_num = num.ToString();
                                num = index_num.Length;
                                for (int b = 0; b < not_num - num; b++)
                                {
                                    index_num = "0" + index_num;
                                }
                                Listbox__num.Items.Add(Textbox_ba_num.Text + index_num);
                            }
                        }
                    }
                }
                catch (Exception ee) { exception(ee.ToString()); }
                // Runs after the try block, so the list still appears, possibly holding only the
                // status line, even when the lookup failed.
                Listbox__num.Show();
            }
        }

        /// <summary>
        /// Forces alphabetic IME on every key down. The Down arrow moves focus into the suggestion
        /// list so it can be browsed by keyboard.
        /// </summary>
        private void Textbox_ba_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (((TextEdit)sender).ImeMode != ImeMode.Alpha)
                ((TextEdit)sender).ImeMode = ImeMode.Alpha;
            if (e.KeyCode == Keys.Down)
            {
                Listbox__num.Focus();
            }
        }

        /// <summary>
        /// Keeps the list visible when focus left the box for the list itself, by Down arrow or by
        /// click; otherwise hides it.
        /// </summary>
        private void Textbox_ba_num_Leave(object sender, EventArgs e)
        {
            if (!Listbox__num.Focused)
                Listbox__num.Hide();
        }

        /// <summary>
        /// Only closes the form. Whether to confirm is decided in INPUTBANK_Closing from form_exit.
        /// </summary>
        private void Button_clear_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Textbox_baname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_banumber.Focus();
            }
            else
                form_exit = false;
        }
        private void Textbox_banumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_baurl.Focus();
            }
            else
                form_exit = false;
        }
        private void Textbox_baurl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Checkbox_baact.Focus();
            }
            else
                form_exit = false;
        }
        /// <summary>
        /// The check box is hidden by the designer, so this only runs if it is made visible again.
        /// </summary>
        private void Checkbox_baact_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Button_conadd.Focus();
            }
            else
                form_exit = false;
        }
        /// <summary>
        /// Focuses the code box again once the form is loading, because the constructor's Focus
        /// call ran before the form was shown.
        /// </summary>
        private void INPUTBANK_Load(object sender, EventArgs e)
        {
            Textbox_ba_num.Focus();
        }
        #endregion
        /// <summary>
        /// 단축키외에 다른 입력 방식 검역 함수
        /// 단축키 : F1, ESC, Ctrl + S, Ctrl + N
        /// </summary>
        private void INPUTBANK_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form from any focused child. Ctrl+S and
            // Ctrl+N reuse the two save handlers and pass the KeyEventArgs along as plain
            // EventArgs.
            if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, Application.StartupPath + "\\probe.chm", HelpNavigator.KeywordIndex, "은행계좌등록");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                    Button_input_Click(sender, e);
                else if (e.KeyCode == Keys.N)
                    Button_conadd_Click(sender, e);
            }
        }
        /// <summary>
        /// 폼 닫기 메소드
        /// </summary>
        private void INPUTBANK_Closing(object sender, FormClosingEventArgs e)
        {
            // The confirmation is shown only when Dbconn.message is false and form_exit is false.
            // Answering anything but Yes cancels the close.
            if (!Dbconn.message && !form_exit)
            {
                if (MessageBox.Show("입력하신 정보는 저장되지 않습니다.\n\n 그래도 닫으시겠습니까?", "정보", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Enter chains focus: code, bank name, account number, holder, memo, then the save button.
        /// </summary>
        private void Textbox_ba_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Textbox_baname.Focus();
            }
            else
                form_exit = false;
        }

        /// <summary>
        /// Saves like Button_input_Click. If the owner form is named INPUTBASIC, it refreshes that
        /// form's search and resets this form for the next entry; otherwise it closes. This handler
        /// never sets DialogResult.
        /// </summary>
        private void Button_conadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (Textbox_ba_num.Text != "" && Textbox_baname.Text != "" && Textbox_banumber.Text != "")
                {
                    if (Dbconn.Db_bank_input(Textbox_ba_num.Text, Textbox_baname.Text, Textbox_banumber.Text, Textbox_baurl.Text, Checkbox_baact.Checked, num, _num, number, Textbox_person.Text))
                    {
                        if (this.Owner.Name == "INPUTBASIC")
                        {
                            ((INPUTBASIC)Owner).Button_search_Click(sender, e);

                            // Also resets num, _num and number, so the next save carries no edit
                            // state from a record loaded by update_fill.
                            clear();
                            form_exit = true;
                        }
                        else
                        {
                            form_exit = true;
                            this.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("은행계좌가 입력되지 않았습니다. 다시 한번 입력값을 확인해 주십시요");
                }
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }

        private void Textbox_person_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Textbox_baurl.Focus();
            }
            else
                form_exit = false;
        }

        /// <summary>
        /// Moves to the holder box, so the holder is entered between the account number and the
        /// memo.
        /// </summary>
        private void Textbox_banumber_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Textbox_person.Focus();
            }
            else
                form_exit = false;
        }

        private void Textbox_baname_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Textbox_banumber.Focus();
            }
            else
                form_exit = false;
        }

        /// <summary>
        /// Goes straight to the save button, skipping the hidden check box.
        /// </summary>
        private void Textbox_baurl_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                Button_input.Focus();
            }
            else
                form_exit = false;
        }

        /// <summary>
        /// 화면 초기화(칸 비우기) 메서드
        /// </summary>
        private void clear()
        {
            try
            {
                num = -1;
                Textbox_ba_num.Text = "";
                _num = "";
                Textbox_baname.Text = "";
                number = "";
                Textbox_banumber.Text = "";
                Textbox_baurl.Text = "";
                Textbox_person.Text = "";
                Checkbox_baact.Checked = false;
                Listbox__num.Visible = false;
                Textbox_ba_num.Focus();

                // Clearing the code box fires TextChanged, which hides the list but does not touch
                // form_exit. Setting form_exit here marks the blank form as unchanged.
                form_exit = true;
            }
            catch (Exception ee) { exception(ee.ToString()); }
        }
        /// <summary>
        /// 은행계좌 조회로 부터 받아 수정하는 메서드
        /// </summary>
        public void update_fill(int num1)
        {
            // Db_bank_load is expected to return six strings in this order: code, bank name,
            // account number, memo, flag and holder. The original code and account number are kept
            // in _num and number, which are passed to every later save.
            try
            {
                // This array is replaced by the one Db_bank_load returns, so only the indexes 0 to
                // 5 that are read below matter.
                string[] text = new string[6];
                num = num1;
                text = Dbconn.Db_bank_load(num);
                Textbox_ba_num.Text = text[0];
                _num = text[0];
                Textbox_baname.Text = text[1];
                number = text[2];
                Textbox_banumber.Text = text[2];
                Textbox_baurl.Text = text[3];
                // The check box is only ever checked here. It is left as it was for any value
                // other than "1".
                if (text[4] == "1")
                    Checkbox_baact.Checked = true;
                Textbox_person.Text = text[5];
                // Setting the code text above fired TextChanged, which shows the suggestion list;
                // it is hidden again here.
                Listbox__num.Visible = false;
                form_exit = true;
            }
            catch (Exception e) { exception(e.ToString()); }
        }
        /// <summary>
        /// Reads err.log back into a DataSet if the file exists and makes sure the "log" table has
        /// a "list" column. It then adds a row holding the current time, a newline and the error
        /// text, and rewrites the whole file. Any failure while logging is swallowed, so logging
        /// never raises an error.
        /// </summary>
        private void exception(string ee)
        {
            try
            {
                DataSet exDataset = new DataSet();

                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                    exDataset.ReadXml(Application.StartupPath + "\\err.log");
                if (!exDataset.Tables.Contains("log"))
                    exDataset.Tables.Add("log");
                if (!exDataset.Tables["log"].Columns.Contains("list"))
                    exDataset.Tables["log"].Columns.Add("list");
                DataRow newRow = exDataset.Tables["log"].NewRow();
                newRow["list"] = DateTime.Now.ToString() + "\n" + ee;
                exDataset.Tables["log"].Rows.Add(newRow);
                exDataset.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// A click on a suggestion (index above 0) copies it into the code box. A click on the
        /// status line, or with nothing selected, only hides the list. Both paths move focus to the
        /// bank name box.
        /// </summary>
        private void listb_MouseUp(object sender, MouseEventArgs e)
        {
            if (Listbox__num.SelectedIndex > 0)
            {
                Textbox_ba_num.Text = Listbox__num.SelectedItem.ToString();
                Listbox__num.Visible = false;
                Textbox_baname.Focus();
            }
            else
            {
                Listbox__num.Visible = false;
                Textbox_baname.Focus();
            }
        }
    }
}
